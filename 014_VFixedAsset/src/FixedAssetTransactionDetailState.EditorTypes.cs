using System;
using VarCom10;

namespace VFixedAsset
{
    /// <summary>
    /// The cells of the area grids of a transaction that are chosen from a list.
    /// </summary>
    public abstract partial class FixedAssetTransactionDetailState
    {
        /// <summary>
        /// Full disposal: until when the area still depreciates.
        /// </summary>
        public TEditorType DepreciationAreasGrid1GetEditorType(int col, int row)
        {
            return ComboEditor(this.mFrame.DepreciationAreasGrid1, col == PART_DEPR_COL ? this.mFullDisposDeprecUntilEnumStringList : null);
        }

        /// <summary>
        /// Partial disposal: from or until when the disposed part depreciates.
        /// </summary>
        public TEditorType DepreciationAreasGrid1PartialGetEditorType(int col, int row)
        {
            return ComboEditor(this.mFrame.DepreciationAreasGrid1Partial, col == PART_DEPR_COL ? this.mDepreciationFromUntilEnumStringList : null);
        }

        /// <summary>
        /// Additions: the increase of the life, the new method (of the row's area) and from when
        /// the addition depreciates.
        /// </summary>
        public TEditorType DepreciationAreasGrid2GetEditorType(int col, int row)
        {
            TTntStringList items = null;
            if (col == INCREASE_COL)
            {
                items = this.mIncreaseLifeEnumStringList;
            }
            else if (col == DEPRMETHOD_COL)
            {
                items = this.InitDepreciationComboBox(row);
            }
            else if (col == PROCESSING_TIME_COL)
            {
                items = this.mDepreciationFromUntilEnumStringList;
            }
            return ComboEditor(this.mFrame.DepreciationAreasGrid2, items);
        }

        /// <summary>
        /// Credit notes: when the credit note is processed.
        /// </summary>
        public TEditorType DepreciationAreasGrid5GetEditorType(int col, int row)
        {
            return ComboEditor(this.mFrame.DepreciationAreasGrid5, col == PROCESSING_COL ? this.mProcessingTimeEnumStringList : null);
        }

        /// <summary>
        /// The user leaves a started transaction unsaved: its entries are dropped and the next
        /// entry starts afresh.
        /// </summary>
        protected void NotSaved()
        {
            this.SetChanged(false);
            this.mNewInitialize = true;
        }

        /// <summary>
        /// An amount of the base currency in toCurrency at the transaction date.
        /// </summary>
        protected decimal ValueExchange(decimal acquValue, FrameworkWrapper.VCurrency toCurrency)
        {
            DateTime date = this.TransactionDate();
            return this.ValueExchange(acquValue, toCurrency, ref date);
        }

        /// <summary>
        /// An amount of fromCurrency in toCurrency at the transaction date.
        /// </summary>
        protected decimal ValueExchange(decimal acquValue, FrameworkWrapper.VCurrency fromCurrency, FrameworkWrapper.VCurrency toCurrency)
        {
            DateTime date = this.TransactionDate();
            return this.ValueExchange(acquValue, fromCurrency, toCurrency, ref date);
        }

        private DateTime TransactionDate()
        {
            BaseWrapper.VDate date = null;
            this.GetTransactionDate(ref date);
            using (date)
            {
                return date.ToDateTime();
            }
        }

        private static TEditorType ComboEditor(VGrid grid, TTntStringList items)
        {
            if (items == null)
            {
                return TEditorType.String;
            }
            grid.AssignComboItems(items);
            return TEditorType.ComboList;
        }
    }
}
