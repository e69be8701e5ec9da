using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using BaseWrapper;
using VarCom10;
using BasicCostingWrapper;

using VAssetaccountingComponents;
using VNomledgerComponents;
using PersonalAccWrapper;
using FrameworkWrapper;
using AssetAccountingWrapper;
using CostingStringLists;
using VAssetAccountingDialogs;
using VAssetAccountingStringLists;
using VPersonalAccountDialogs;
using VCostingHelper;

namespace VFixedAsset
{
    /// <summary>
    /// Summary description for FixedAssetTransactionDetailState.
    /// </summary>
    public abstract partial class FixedAssetTransactionDetailState : FixedAssetTransactionBaseDetailState<TVFixedAssetTransactionDetailFrame>
    {
        /// <summary>
        /// GetId returns this value as the key used to attach translations to this state.
        /// </summary>
        public static string STATE_ID = "FixedAssetTransactionDetailState";

        /// <summary>
        /// Queries the license information on every read and caches nothing. FillData and
        /// InitFromGroup use the result to force the disposal-depreciation check box off.
        /// </summary>
        public bool IsVelvitra
        {
            // Marshals the bool result as a single byte; the other bool-returning members in this
            // class carry the same attribute.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return LicenseAndISWInfo.GetLicenseAndISWInfo().IsVelvitra();
            }
        }

        /// <summary>
        /// Several grids reuse the same indices, so a number means a different column in each grid:
        /// 2 is PART_DEPR_COL in Grid1, CURRENCY2_COL in Grid2 and Grid5, and ACQUVALUE_COL in
        /// Grid3. These fields are static but neither const nor readonly, so they cannot be used as
        /// case labels, which is why the switch statements below spell out literal column numbers.
        /// </summary>
        public static int AREA_COL = 0,
            ACTIVATE_COL = 1,
            PART_DEPR_COL = 2,
            CURR_COL = 3,
            PARTDISP_COL = 4,
            NBVALUE_COL = 5,
            SALESVALUE_COL = 6,
            CURRENCY2_COL = 2,
            AMOUNT2_COL = 3,
            PROCESSING_COL = 4,
            CURRENCY_COL = 1,
            ACQUVALUE_COL = 2,
            INPUTNET_COL = 3,
            TOTALDEPR_COL = 4,
            TOTALSPECDEPR_COL = 5,
            GRANT_COL = 6,
            NETBOOKVALUE_COL = 7,
            NETBOOKVALUEFY_COL = 8,
            INCREASE_COL = 4,
            LIFEMONTHS_COL = 5,
            DEPRMETHOD_COL = 6,
            PROCESSING_TIME_COL = 7;

        public static int FULLDISP_ROWS = 2,
            PARTDISP_ROWS = 6;

        /// <summary>
        /// One list instance backs both QuantityUnitComboBox and PartialQuantityUnitComboBox.
        /// Because both combos share it, a single GetIndex or GetObject result is valid for either
        /// combo, and index 0 is treated everywhere as "no unit".
        /// </summary>
        protected FrameworkStringLists.QuantityUnitStringList mQuantityUnitStringList;
        protected VAssetAccountingStringLists.ReserveCreationEnumStringList mReserveCreationEnumStringList;
        protected VAssetAccountingStringLists.DeterminationDisposalValueEnumStringList mDeterminationDisposalValueEnumStringList;
        protected VAssetAccountingStringLists.CreditNoteProcessingTimeEnumStringList mProcessingTimeEnumStringList;
        protected VAssetAccountingStringLists.IncreaseLifeEnumStringList mIncreaseLifeEnumStringList;
        protected VAssetAccountingStringLists.FullDisposDeprecUntilEnumStringList mFullDisposDeprecUntilEnumStringList;
        protected VAssetAccountingStringLists.DepreciationFromUntilEnumStringList mDepreciationFromUntilEnumStringList;
        /// <summary>
        /// Holds a copy of the asset picked in the preset search. SearchPresetFixedAsset and
        /// ResetPresetAsset dispose it and replace it, and GetPresetAsset hands out this reference
        /// itself.
        /// </summary>
        protected AssetAccountingWrapper.FixedAsset mPresetAsset;
        /// <summary>
        /// Holds this state's own copy of the supplier. A null value means no supplier, and
        /// RetrieveData then calls ClearSupplierAccount on every transaction it builds.
        /// </summary>
        protected PersonalAccWrapper.PersonalAccountShort mSupplierAccount;
        /// <summary>
        /// Holds the unit chosen in a quantity combo or taken from the group, the asset or the
        /// accounting transaction. RetrieveData copies it into each transaction, or clears the unit
        /// when it is null.
        /// </summary>
        protected BasicCostingWrapper.QuantityUnit mQuantityUnit;
        /// <summary>
        /// Readonly, so it is updated in place with op_Assign and never replaced. Dispose releases
        /// it last, after base.Dispose has run.
        /// </summary>
        protected readonly BaseWrapper.VFixed mQuantity = new BaseWrapper.VFixed();
        /// <summary>
        /// After InitTransaction this list holds one entry per area, in the same order as the grid
        /// rows. After RetrieveData it holds only the ticked areas, so an index no longer matches a
        /// row; for that reason FillData looks transactions up by area. Entry 0 supplies the header
        /// fields.
        /// </summary>
        protected List<AssetAccountingWrapper.FixedAssetTransaction> mTransactions;
        /// <summary>
        /// Row i of SubAssetsDisposalGrid shows mSubAssets[i], and Save reads the tick in column 1
        /// of that same row to decide which sub-assets are posted.
        /// </summary>
        protected List<AssetAccountingWrapper.FixedAssetShort> mSubAssets;
        /// <summary>
        /// Holds the accounting transaction that a split addition comes from. It is null unless one
        /// is set for the split page, and most readers test for null before they use it.
        /// </summary>
        protected AssetAccountingWrapper.FATransactionFromAccounting mAccTa;
        /// <summary>
        /// Filled in Initialize when IsZRKCheckEnabled holds. When it is present, FillData shows
        /// the matching accumulated amount for an area in place of the transaction amount.
        /// </summary>
        protected List<AssetAccountingWrapper.FATransactionAccumAmount> mAccumAounts;
        /// <summary>
        /// Records the transaction type that InitTransaction derived for the first area from the
        /// accounting transaction.
        /// </summary>
        protected AssetAccountingWrapper.TransactionEnum mOldTransactionType;
        /// <summary>
        /// Index into mMessages that a validator sets before it calls PostGridDetailInvoked.
        /// DepreciationAreasGridMessages shows that entry, and a value of -1 or any index out of
        /// range shows nothing.
        /// </summary>
        protected int mMessageInt;
        /// <summary>
        /// Holds local texts in a fixed order: entry 0 is the prefix of the maximum-quantity
        /// tooltip and entry 1 is the message shown for single allocation.
        /// </summary>
        protected VarCom10.TTntStringList mText;
        /// <summary>
        /// mCodeEditEnabled records whether the asset code may be typed, which is false under
        /// automatic numbering. mDisposalDateChanged becomes true once the user edits the disposal
        /// date; until then DocumentDateFieldExit copies the document date into the disposal date.
        /// </summary>
        protected bool mCodeEditEnabled,
            mDisposalDateChanged;
        /// <summary>
        /// Each array is indexed by area position, which is also the grid row. The arrays are null
        /// until InitStatusNoDepr, InitFullDisposal and InitPeriodClosed create them, and
        /// IsAreaActive returns false while mFullDisposal or mPeriodClosed is null.
        /// </summary>
        protected bool[] mStatusNoDepr,
            mFullDisposal,
            mPeriodClosed;
        /// <summary>
        /// Set to true only when Initialize takes the fresh-start path. ChangeBo reads it to decide
        /// whether a cleared unit combo should also clear the quantity unit on the asset.
        /// </summary>
        protected bool mInitialized;
        /// <summary>
        /// Grid row of the area with BelongsToBalanceSheet set. CheckCompany resets it to -1, and
        /// FillData sets it while it walks the areas; if more than one area qualifies, the last one
        /// wins.
        /// </summary>
        protected int mRowBalanceSheet;
        private VAssetAccountingDialogs.TVFASelectFixedAssetForm mTVFASelectFixedAssetForm;
        private VPersonalAccountDialogs.TVSelectPersonalAccountForm mTVSelectPersonalAccountForm;
        /// <summary>
        /// Quantity of the group or asset, which is the upper bound for a partial disposal
        /// quantity. A value of 0 means no unit was found, and DeterminationValueComboBoxChange
        /// then refuses quantity-based determination.
        /// </summary>
        private decimal mMaxPartialQuantity;
        /// <summary>
        /// GetFixedAssetValues sets these two values from the balance-sheet area. They bound what
        /// may be entered for a partial disposal, and the net book value stored here is reduced by
        /// DepResValue.
        /// </summary>
        private decimal mAcquistionValue;
        private decimal mReducedNetBookValue;
        /// <summary>
        /// Becomes true once a row other than 0 has been validated. While it stays false, a value
        /// entered in row 0 is also copied, converted to each area's currency, into the later rows.
        /// InitTransaction resets it.
        /// </summary>
        private bool mInput;
        /// <summary>
        /// Width of Grid3 at construction. CheckCompany needs it so it can shrink the grid when it
        /// hides the special depreciation column and restore the full width when the column is
        /// shown again.
        /// </summary>
        private int mGrid3Width;
        private int mDispPageControlHeight;
        /// <summary>
        /// Selects the page variant. NEW_ADDITION_SPLIT, NEW_ADDITION and TYPE_ALLTRANSACTIONS
        /// change validation, saving and which rows may be unticked.
        /// </summary>
        private AssetAccountingWrapper.AssetExistingEnum mBaseType;

        /// <summary>
        /// Creates the selection dialogs and the enum string lists and binds them to the combos.
        /// The reserve and determination combos receive the list strings in list order, so a combo
        /// index equals a list index; GetEnum(SelectedIndex) and GetIndex both depend on that.
        /// </summary>
        protected FixedAssetTransactionDetailState(TVFixedAssetTransactionDetailFrame frame, FixedAssetBaseController controller, DataSource<AssetAccountingWrapper.FixedAsset, AssetAccountingWrapper.FATransactionFromAccounting> dataSource, AssetAccountingWrapper.AssetExistingEnum baseType)
            : base(ref frame, controller, dataSource)
        {
            this.mBaseType = baseType;
            this.mTVFASelectFixedAssetForm = new VAssetAccountingDialogs.TVFASelectFixedAssetForm();
            this.mTVSelectPersonalAccountForm = new VPersonalAccountDialogs.TVSelectPersonalAccountForm(controller);
            this.mQuantityUnitStringList = new FrameworkStringLists.QuantityUnitStringList(true);
            this.mReserveCreationEnumStringList = new VAssetAccountingStringLists.ReserveCreationEnumStringList();
            this.mDeterminationDisposalValueEnumStringList = new VAssetAccountingStringLists.DeterminationDisposalValueEnumStringList();
            this.mProcessingTimeEnumStringList = new VAssetAccountingStringLists.CreditNoteProcessingTimeEnumStringList();
            this.mIncreaseLifeEnumStringList = new VAssetAccountingStringLists.IncreaseLifeEnumStringList();
            this.mFullDisposDeprecUntilEnumStringList = new VAssetAccountingStringLists.FullDisposDeprecUntilEnumStringList();
            this.mDepreciationFromUntilEnumStringList = new VAssetAccountingStringLists.DepreciationFromUntilEnumStringList();
            this.mText = new VarCom10.TTntStringList();
            // The order of these two entries must not change, because later code reads
            // mText.Strings[0] and [1] by position.
            this.mText.Add("Maximum quantity:");
            this.mText.Add("The transaction is settled for this fixed asset alone and is not allocated to its sub-assets");
            // The width is captured before CheckCompany can hide column 5 and shrink the grid.
            this.mGrid3Width = this.mFrame.DepreciationAreasGrid3.Width;
            this.mFrame.QuantityUnitComboBox.VItems = this.mQuantityUnitStringList;
            this.mFrame.PartialQuantityUnitComboBox.VItems = this.mQuantityUnitStringList;
            // TranslationStarted refills both combos from the same lists and keeps the selected
            // index, so this order must stay unchanged.
            this.mFrame.ReserveCreationComboBox.Items.AddRange(this.mReserveCreationEnumStringList.Strings.ToArray());
            this.mFrame.DeterminationValueComboBox.Items.AddRange(this.mDeterminationDisposalValueEnumStringList.Strings.ToArray());
        }

        /// <summary>
        /// Used by ShowPartialAcquisitionValue, which wraps the returned date in a using block; the
        /// caller therefore owns and disposes the date.
        /// </summary>
        protected abstract void GetTransactionDate(ref BaseWrapper.VDate date);

        /// <summary>
        /// Supplies the financial year that CheckDateForCorrectFY validates against and that
        /// ShowPartialAcquisitionValue passes to the server.
        /// </summary>
        protected abstract AssetAccountingWrapper.FAFinancialYearShort GetFinancialYearShort();

        #region System.IDisposable

        /// <summary>
        /// The nested try/finally blocks make base.Dispose(true) and mQuantity.Dispose() run even
        /// when ReleaseResources throws, with mQuantity released last. The finalizer path
        /// (disposing false) touches no managed members.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        this.mQuantity.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Disposes the dialogs, lists and wrapper objects this state created. Each object is
        /// checked for null first, so a partly built or already released state does not throw here.
        /// </summary>
        private void ReleaseResources()
        {
            this.IsWritingTranslation();

            if (this.mTVSelectPersonalAccountForm != null)
            {
                this.mTVSelectPersonalAccountForm.Dispose();
            }

            if (this.mQuantityUnitStringList != null)
            {
                this.mQuantityUnitStringList.Dispose();
            }
            if (this.mReserveCreationEnumStringList != null)
            {
                this.mReserveCreationEnumStringList.Dispose();
            }
            if (this.mDeterminationDisposalValueEnumStringList != null)
            {
                this.mDeterminationDisposalValueEnumStringList.Dispose();
            }
            if (this.mProcessingTimeEnumStringList != null)
            {
                this.mProcessingTimeEnumStringList.Dispose();
            }
            if (this.mIncreaseLifeEnumStringList != null)
            {
                this.mIncreaseLifeEnumStringList.Dispose();
            }
            if (this.mFullDisposDeprecUntilEnumStringList != null)
            {
                this.mFullDisposDeprecUntilEnumStringList.Dispose();
            }
            if (this.mDepreciationFromUntilEnumStringList != null)
            {
                this.mDepreciationFromUntilEnumStringList.Dispose();
            }

            // The "as IDisposable" tests dispose a field only when it is non-null and its type
            // implements IDisposable.
            if (this.mText as IDisposable != null)
            {
                (this.mText as IDisposable).Dispose();
            }
            if (this.mPresetAsset as IDisposable != null)
            {
                (this.mPresetAsset as IDisposable).Dispose();
            }
            if (this.mSupplierAccount != null)
            {
                this.mSupplierAccount.Dispose();
            }
            if (this.mQuantityUnit as IDisposable != null)
            {
                (this.mQuantityUnit as IDisposable).Dispose();
            }

            // With these arrays set to null, IsAreaActive returns false for every row.
            this.mStatusNoDepr = null;
            this.mFullDisposal = null;
            this.mPeriodClosed = null;

            NetHelpers.delVec(ref this.mTransactions);
            NetHelpers.delVec(ref this.mSubAssets);
        }
        #endregion

        /// <summary>
        /// Fills this control with data.
        /// Assumes that the connection to the server is ok.
        /// </summary>
        public override void FillData()
        {
            // Copies mTransactions into the header fields and into the six area grids. It makes
            // one pass per area: the pass for area 0 also fills the header and empties the grids,
            // and later passes append one row each. Each row is first reset to zero and then
            // overwritten by the transaction that belongs to the same area.
            FixedAssetTransaction transaction = null;
            DepreciationAreaShort depreciationAreaShort = null;
            DepreciationArea depreciationArea = null;
            string creationString = null;
            int i,
                j;
            DepreciationArea depr = null;
            decimal amount;

            using (Guard guard = new Guard(this.mDocumentController))
            {
                // Row i of every grid represents area i of mDepreciationAreaStringList;
                // DepreciationAreasGridCheckBoxClick, RetrieveData and every validator rely on
                // that mapping.
                for (i = 0; i < this.mDepreciationAreaStringList.Count; i++)
                {
                    if (i == 0)
                    {
                        // The header fields come from the first transaction. Initialize throws
                        // before this point when there are no areas, so the list has at least one
                        // entry here.
                        transaction = this.mTransactions[0];

                        this.ShowSupplier();

                        using (BaseWrapper.VDate date = new BaseWrapper.VDate(transaction.DocumentDate))
                        {
                            mFrame.VTransactionReferencePanel_1.SetDocumentDate(date);
                        }

                        mFrame.VTransactionReferencePanel_1.SetReferenceNumber(transaction.ReferenceNumber);
                        mFrame.VTransactionReferencePanel_1.SetPostingText(transaction.PostingText);

                        this.ShowQuantity();

                        // Split transactions leave AmountNumberField untouched; only non-split
                        // transactions show the transaction amount there.
                        if (!this.IsSplitTransaction())
                        {
                            decimal num = transaction.Amount;
                            mFrame.AmountNumberField.SetDecimal(num);
                        }

                        ((TextBox)this.mFrame.CurrencyEdit).Text = this.mStateHelper.GetBaseCurrency().Code;

                        DateTime commissioningDate = transaction.CommissioningDate;
                        mFrame.CommissioningDateField.SetDate(commissioningDate);
                        DateTime processingDate = transaction.ProcessingDate;
                        mFrame.DisposalDateField.SetDate(processingDate);
                        decimal salesAmount = transaction.SalesAmount;
                        mFrame.FullSalesNumberField.SetDecimal(salesAmount);
                        ((TextBox)this.mFrame.FullSalesCurrencyEdit).Text = ((TextBox)this.mFrame.CurrencyEdit).Text;
                        // Runs after the sales amount is set, so a sales amount of zero disables
                        // the reserve combo and selects NONE. The stored reserve choice is
                        // restored just below and takes precedence, but the combo keeps the
                        // enabled state set here.
                        this.FullSalesNumberFieldChange();

                        // A transaction without a reserve creation falls back to combo entry 0.
                        if (transaction.HasReserveCreation)
                        {
                            mFrame.ReserveCreationComboBox.SelectedIndex = this.mReserveCreationEnumStringList.GetIndex(transaction.ReserveCreation);
                        }
                        else
                        {
                            mFrame.ReserveCreationComboBox.SelectedIndex = 0;
                        }
                        // Enables the reserve amount field or disables and zeroes it. The stored
                        // reserve amount is written after this call, so the saved value is the one
                        // that remains.
                        this.ReserveCreationComboBoxChange();

                        decimal reserveAmount = transaction.ReserveAmount;
                        // Both the reserve and the full-sales currency fields repeat the base
                        // currency code shown in CurrencyEdit.
                        mFrame.ReserveNumberField.SetDecimal(reserveAmount);
                        ((TextBox)this.mFrame.ReserveCurrencyEdit).Text = ((TextBox)this.mFrame.CurrencyEdit).Text;

                        if (transaction.HasDeterminationDisposalValue)
                        {
                            mFrame.DeterminationValueComboBox.SelectedIndex = this.mDeterminationDisposalValueEnumStringList.GetIndex(transaction.DeterminationDisposalValue);
                        }
                        else
                        {
                            mFrame.DeterminationValueComboBox.SelectedIndex = 0;
                        }
                        // This handler zeroes the row-0 net book value of the partial grid and may
                        // clear the percentage. PartialPercentNumberField is set right after it,
                        // so the stored percentage takes precedence.
                        this.DeterminationValueComboBoxChange();

                        decimal partDisposalPercent = transaction.PartDisposalPercent;
                        // Both license branches depend on the current company, so the check is
                        // repeated on every fill.
                        mFrame.PartialPercentNumberField.SetDecimal(partDisposalPercent);
                        // Under IsVelvitra, or IsDalbeza with a MALAYSIA company, the
                        // disposal-depreciation box is always unchecked, whatever the stored
                        // transaction says.
                        if (this.IsVelvitra
                            || ((LicenseAndISWInfo.GetLicenseAndISWInfo().IsDalbeza() && (this.mDocumentController.GetCurrentCompany().Jurisdiction == BaseWrapper.JurisdictionEnum.MALAYSIA))))
                        {
                            ((CheckBox)this.mFrame.CalculateDisposalDeprCheckBox).Checked = false;
                        }
                        else
                        {
                            ((CheckBox)this.mFrame.CalculateDisposalDeprCheckBox).Checked = transaction.CalculateDisposalDepr;
                        }
                        ((CheckBox)this.mFrame.SingleAllocationCheckBox).Checked = transaction.SingleAllocation;
                        ((CheckBox)this.mFrame.ExternalAuditCheckBox).Checked = transaction.BasedOnExternalAudit;
                        mFrame.NoteMemo.Text = transaction.Note;

                        // Fills the analysis code grid from the codes stored on the first
                        // transaction.
                        this.mStateHelper.SetAnalysisCodes(transaction.AnalysisCodesObj, mFrame.AnalysisCodesGrid);

                        // The grids are emptied here; row 0 is written straight after, and every
                        // later row is appended by the else branch below.
                        mFrame.DepreciationAreasGrid1.Empty();
                        mFrame.DepreciationAreasGrid1Partial.Empty();
                        mFrame.DepreciationAreasGrid2.Empty();
                        mFrame.DepreciationAreasGrid3.Empty();
                        mFrame.DepreciationAreasGrid4.Empty();
                        mFrame.DepreciationAreasGrid5.Empty();

                        // At this point only row 0 exists, so ShowIfAreaIsActive inside this call
                        // sets ticks for row 0 alone. The call also rebuilds mPeriodClosed, and it
                        // copies the document date into the disposal date unless the user has
                        // changed the disposal date.
                        this.DocumentDateFieldExit();
                    }
                    else
                    {
                        // AppendRow receives true only for the row of the last area.
                        bool should = (i == (this.mDepreciationAreaStringList.Count - 1)) ? true : false;
                        mFrame.DepreciationAreasGrid1.AppendRow(should);
                        mFrame.DepreciationAreasGrid1Partial.AppendRow(should);
                        mFrame.DepreciationAreasGrid2.AppendRow(should);
                        mFrame.DepreciationAreasGrid3.AppendRow(should);
                        mFrame.DepreciationAreasGrid4.AppendRow(should);
                        mFrame.DepreciationAreasGrid5.AppendRow(should);
                    }

                    // Every row starts from zeroed depreciation, special depreciation, grant and
                    // amount cells before a matching transaction fills it, so areas that have no
                    // transaction show zeros.
                    this.ResetValues(i);
                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(PARTDISP_COL, i, 0);
                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(NBVALUE_COL, i, 0);
                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(SALESVALUE_COL, i, 0);
                    mFrame.DepreciationAreasGrid2.SetCellValue(CURR_COL, i, 0);
                    mFrame.DepreciationAreasGrid3.SetCellValue(ACQUVALUE_COL, i, 0);
                    mFrame.DepreciationAreasGrid4.SetCellValue(2, i, 0);
                    mFrame.DepreciationAreasGrid5.SetCellValue(CURR_COL, i, 0);

                    depreciationAreaShort = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
                    // When several areas belong to the balance sheet, the later rows overwrite
                    // this value and the last one wins.
                    if (depreciationAreaShort.BelongsToBalanceSheet)
                    {
                        this.mRowBalanceSheet = i;
                    }

                    mFrame.DepreciationAreasGrid1.SetCellValue(AREA_COL, i, depreciationAreaShort.Code);
                    // Grid1, Grid2 and Grid5 start unticked and are ticked only when a transaction
                    // for the area exists. Grid1Partial starts ticked.
                    mFrame.DepreciationAreasGrid1.SetCellValue(ACTIVATE_COL, i, false);
                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(AREA_COL, i, depreciationAreaShort.Code);
                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(ACTIVATE_COL, i, true);
                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(CURR_COL, i, depreciationAreaShort.Currency.Code);
                    mFrame.DepreciationAreasGrid2.SetCellValue(AREA_COL, i, depreciationAreaShort.Code);
                    mFrame.DepreciationAreasGrid2.SetCellValue(ACTIVATE_COL, i, false);
                    mFrame.DepreciationAreasGrid2.SetCellValue(CURRENCY2_COL, i, depreciationAreaShort.Currency.Code);
                    mFrame.DepreciationAreasGrid3.SetCellValue(AREA_COL, i, depreciationAreaShort.Code);
                    mFrame.DepreciationAreasGrid3.SetCellValue(CURRENCY_COL, i, depreciationAreaShort.Currency.Code);
                    mFrame.DepreciationAreasGrid4.SetCellValue(AREA_COL, i, depreciationAreaShort.Code);
                    mFrame.DepreciationAreasGrid4.SetCellValue(CURRENCY_COL, i, depreciationAreaShort.Currency.Code);
                    mFrame.DepreciationAreasGrid5.SetCellValue(AREA_COL, i, depreciationAreaShort.Code);
                    mFrame.DepreciationAreasGrid5.SetCellValue(ACTIVATE_COL, i, false);
                    mFrame.DepreciationAreasGrid5.SetCellValue(CURRENCY2_COL, i, depreciationAreaShort.Currency.Code);

                    creationString = null;

                    // Transactions are matched to the area by IsEqual rather than by index,
                    // because after RetrieveData the list holds only the ticked areas. If more
                    // than one transaction matches, the later one overwrites the row.
                    for (j = 0; j < this.mTransactions.Count; j++)
                    {
                        transaction = this.mTransactions[j];
                        if (transaction.DepreciationAreaShort.IsEqual(depreciationAreaShort))
                        {
                            amount = transaction.Amount;

                            // When accumulated amounts exist, the first one for the same area
                            // replaces transaction.Amount in Grid2, Grid3, Grid4 and Grid5.
                            if (this.mAccumAounts != null)
                            {
                                int k;

                                for (k = 0; k < this.mAccumAounts.Count; k++)
                                {
                                    if (transaction.DepreciationAreaShort.IsEqual(this.mAccumAounts[k].DeprAreaShort))
                                    {
                                        amount = this.mAccumAounts[k].Amount;

                                        break;
                                    }
                                }
                            }

                            mFrame.DepreciationAreasGrid1.SetCellValue(ACTIVATE_COL, i, this.IsAreaActive(i));
                            // For a new transaction, the tick handler is called with state true so
                            // that the area's CompleteRetirement default fills column 2. A saved
                            // transaction shows its stored FullDisposDepreciation instead.
                            if (this.IsFullDisposal() && this.IsAreaActive(i))
                            {
                                if (transaction.IsNew())
                                {
                                    this.DepreciationAreasGridCheckBoxClick(this.mFrame.DepreciationAreasGrid1, 1, i, true);
                                }
                                else
                                {
                                    mFrame.DepreciationAreasGrid1.SetCellValue(PART_DEPR_COL, i, this.mFullDisposDeprecUntilEnumStringList.GetString(transaction.FullDisposDepreciation));
                                }
                            }

                            // For a partial disposal, a new transaction takes its defaults through
                            // the tick handler. A saved one shows its stored "up to" choice, the
                            // disposed acquisition value, the net book value and the sales amount
                            // in columns 4 to 6.
                            if (this.IsPartialDisposal() && this.IsAreaActive(i))
                            {
                                if (transaction.IsNew())
                                {
                                    this.DepreciationAreasGridCheckBoxClick(this.mFrame.DepreciationAreasGrid1Partial, 1, i, true);
                                }
                                else
                                {
                                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(PART_DEPR_COL, i, this.mDepreciationFromUntilEnumStringList.GetString(transaction.PartialDisposDepreciation));
                                    decimal num = transaction.Amount;
                                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(4, i, num);
                                    num = transaction.PartDisposalNetBookValue;
                                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(5, i, num);
                                    num = transaction.SalesAmount;
                                    mFrame.DepreciationAreasGrid1Partial.SetCellValue(6, i, num);
                                }
                            }

                            // Column 7 of Grid2 holds the "from/until" choice. A new transaction
                            // uses the area's AddAcquisitions default, and a saved one uses
                            // PartialDisposDepreciation, the field RetrieveData writes this column
                            // into.
                            if (this.IsPostCapitalization())
                            {
                                if (transaction.IsNew())
                                {
                                    depr = mDepreciationAreaStringList.GetObjectByOid(transaction.DepreciationAreaShort.ObjectID);
                                    mFrame.DepreciationAreasGrid2.SetCellValue(7, i, mDepreciationFromUntilEnumStringList.GetString(depr.AddAcquisitions));
                                }
                                else
                                {
                                    mFrame.DepreciationAreasGrid2.SetCellValue(7, i, mDepreciationFromUntilEnumStringList.GetString(transaction.PartialDisposDepreciation));
                                }
                            }
                            mFrame.DepreciationAreasGrid2.SetCellValue(ACTIVATE_COL, i, this.IsAreaActive(i));
                            mFrame.DepreciationAreasGrid2.SetCellValue(CURR_COL, i, amount);
                            // An active area without a stored life increase shows NONE, so Grid2's
                            // column 5 cannot be edited until another choice is made.
                            if (transaction.HasIncreaseLife)
                            {
                                mFrame.DepreciationAreasGrid2.SetCellValue(INCREASE_COL, i, this.mIncreaseLifeEnumStringList.GetString(transaction.IncreaseLife));
                            }
                            else if (this.IsAreaActive(i))
                            {
                                mFrame.DepreciationAreasGrid2.SetCellValue(INCREASE_COL, i, this.mIncreaseLifeEnumStringList.GetString(IncreaseLifeEnum.NONE));
                            }
                            mFrame.DepreciationAreasGrid2.SetCellValue(LIFEMONTHS_COL, i, (int)transaction.IncreasePeriodInMonths);
                            // A missing method, or a VException while reading its code, leaves a
                            // single space. RetrieveData trims that space away and clears the
                            // method.
                            if (transaction.HasDepreciationMethod)
                            {
                                try
                                {
                                    creationString = transaction.DepreciationMethodShort.Code;
                                }
                                catch (VException)
                                {
                                    creationString = " ";
                                }
                            }
                            else
                            {
                                creationString = " ";
                            }
                            mFrame.DepreciationAreasGrid2.SetCellValue(DEPRMETHOD_COL, i, creationString);

                            mFrame.DepreciationAreasGrid3.SetCellValue(2, i, amount);
                            decimal num2 = transaction.DepreciationAmount;
                            mFrame.DepreciationAreasGrid3.SetCellValue(4, i, num2);
                            num2 = transaction.SpecDepreciationAmount;
                            mFrame.DepreciationAreasGrid3.SetCellValue(5, i, num2);
                            num2 = transaction.Grant;
                            mFrame.DepreciationAreasGrid3.SetCellValue(6, i, num2);
                            decimal num3 = 0M;
                            decimal num4 = 0M;
                            decimal num5 = 0M;
                            decimal num6 = 0M;
                            // The net book value is recomputed from the grid cells just written,
                            // not read from the transaction. Example: acquisition 1000,
                            // depreciation 300, special depreciation 0 and grant 100 give 1000 -
                            // 300 - 0 - 100 = 600.
                            this.GetValues(i, ref num3, ref num4, ref num5, ref num6);
                            num2 = num3 - num4 - num5 - num6;
                            mFrame.DepreciationAreasGrid3.SetCellValue(7, i, num2);
                            // The net book value at the start of the financial year is taken as
                            // stored and is not derived.
                            num2 = transaction.NetBookValueBeginFY;
                            mFrame.DepreciationAreasGrid3.SetCellValue(8, i, num2);

                            mFrame.DepreciationAreasGrid4.SetCellValue(2, i, amount);

                            mFrame.DepreciationAreasGrid5.SetCellValue(ACTIVATE_COL, i, this.IsAreaActive(i));
                            mFrame.DepreciationAreasGrid5.SetCellValue(CURR_COL, i, amount);
                            if (transaction.HasProcessingTime)
                            {
                                mFrame.DepreciationAreasGrid5.SetCellValue(PROCESSING_COL, i, this.mProcessingTimeEnumStringList.GetString(transaction.ProcessingTime));
                            }

                            // Fallback for a row whose column 7 is still empty: the area's
                            // AddAcquisitions default is shown.
                            if (string.IsNullOrEmpty(mFrame.DepreciationAreasGrid2.GetCellValueAsString(7, i)))
                            {
                                depreciationArea = this.mDepreciationAreaStringList.GetObjectByOid(transaction.DepreciationAreaShort.ObjectID);
                                mFrame.DepreciationAreasGrid2.SetCellValue(7, i, mDepreciationFromUntilEnumStringList.GetString(depreciationArea.AddAcquisitions));
                            }
                            if (string.IsNullOrEmpty(mFrame.DepreciationAreasGrid5.GetCellValueAsString(PROCESSING_COL, i)))
                            {
                                depreciationArea = this.mDepreciationAreaStringList.GetObjectByOid(transaction.DepreciationAreaShort.ObjectID);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds mTransactions from the grids and the header fields. It creates one new
        /// transaction for each included area, and which grid's tick decides inclusion depends on
        /// the transaction kind. Save and GetTransactions call it, and the selected business object
        /// is handed back to the data source at the end.
        /// </summary>
        public override void RetrieveData()
        {
            BaseWrapper.VDate date = null;
            FixedAssetTransaction ta;
            int i;
            FrameworkWrapper.VCurrency currency;
            VException error = null;

            // In-place editing on Grid2 is ended before any of its cells are read.
            this.mFrame.DepreciationAreasGrid2.HideInplaceEdit();
            this.mFrame.DepreciationAreasGrid2.EditorMode = false;
            // The old entries are not reused; each transaction is created fresh from what the
            // screen shows.
            this.mTransactions = new List<FixedAssetTransaction>();
            for (i = 0; i < this.mDepreciationAreaStringList.Count; i++)
            {
                // Post-capitalization reads the ticks of Grid2, full disposal those of Grid1,
                // partial disposal those of Grid1Partial, and the remaining kinds those of Grid5.
                // New and existing additions skip the tick test, so every area is included.
                if (this.IsPostCapitalization())
                {
                    if (!this.mFrame.DepreciationAreasGrid2.GetCellValueAsBool(ACTIVATE_COL, i))
                    {
                        continue;
                    }
                }
                else if (this.IsFullDisposal())
                {
                    if (!this.mFrame.DepreciationAreasGrid1.GetCellValueAsBool(ACTIVATE_COL, i))
                    {
                        continue;
                    }
                }
                else if (this.IsPartialDisposal())
                {
                    if (!this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsBool(ACTIVATE_COL, i))
                    {
                        continue;
                    }
                }
                else if (!(this.IsNewAddition() || this.IsExistingAddition()))
                {
                    if (!this.mFrame.DepreciationAreasGrid5.GetCellValueAsBool(ACTIVATE_COL, i))
                    {
                        continue;
                    }
                }

                ta = new FixedAssetTransaction();
                // Single allocation is taken from the check box only for new additions, partial
                // additions and credit notes; every other kind stores false.
                if (this.IsNewAddition() || this.IsPartialAddition() || this.IsCreditNote())
                {
                    ta.SingleAllocation = ((CheckBox)this.mFrame.SingleAllocationCheckBox).Checked;
                }
                else
                {
                    ta.SingleAllocation = false;
                }

                ta.DepreciationAreaShort = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
                ta.TransactionType = this.mTransactionType;

                if (this.mSupplierAccount != null)
                {
                    ta.SupplierAccount = this.mSupplierAccount;
                }
                else
                {
                    ta.ClearSupplierAccount();
                }

                // Each loop pass asks the panel for a new date and disposes it with using, so each
                // transaction gets its own copy of the document date.
                this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref date);
                using (date)
                {
                    ta.DocumentDate = (System.DateTime)date.ToDateTime();
                }
                ta.ReferenceNumber = mFrame.VTransactionReferencePanel_1.GetReferenceNumber();
                ta.PostingText = mFrame.VTransactionReferencePanel_1.GetPostingText();

                if (this.mQuantityUnit != null)
                {
                    ta.QuantityUnit = this.mQuantityUnit;
                }
                else
                {
                    ta.ClearQuantityUnit();
                }

                // The same quantity goes into every area's transaction.
                decimal quantity = this.mQuantity.ToDecimal();
                ta.Quantity = quantity;

                // The target currency of the area, used only by the full-disposal branch to
                // convert amounts entered in base currency.
                currency = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject.Currency;

                // New additions take the amount from Grid4 column 2. Existing additions take all
                // of Grid3's values for the row, including the net book value columns.
                if (this.IsNewAddition())
                {
                    decimal amount = this.mFrame.DepreciationAreasGrid4.GetCellValueAsFixed(2, i).ToDecimal();
                    ta.Amount = amount;
                }
                else if (this.IsExistingAddition())
                {
                    /* acquisition value */
                    decimal amount = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(ACQUVALUE_COL, i).ToDecimal();
                    ta.Amount = amount;

                    /* total depreciation */
                    amount = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(TOTALDEPR_COL, i).ToDecimal();
                    ta.DepreciationAmount = amount;

                    /* special depreciation */
                    amount = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(TOTALSPECDEPR_COL, i).ToDecimal();
                    ta.SpecDepreciationAmount = amount;

                    /* grant */
                    amount = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(GRANT_COL, i).ToDecimal();
                    ta.Grant = amount;

                    /* net book value begin period */
                    amount = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(NETBOOKVALUE_COL, i).ToDecimal();
                    ta.NetBookValue = amount;

                    /* net book value begin financial year */
                    amount = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(NETBOOKVALUEFY_COL, i).ToDecimal();
                    ta.NetBookValueBeginFY = amount;
                }
                else if (this.IsFullDisposal())
                {  /* processing date */
                    ta.ProcessingDate = (System.DateTime)this.mFrame.DisposalDateField.GetDate();

                    /* sales amount */
                    decimal amount = this.mFrame.FullSalesNumberField.GetDecimal();
                    // FullSalesCurrencyEdit shows the base currency, so the typed sales amount is
                    // converted into the area's currency. The reserve amount below is converted
                    // the same way.
                    decimal salesAmount = this.ValueExchange(amount, currency);
                    ta.SalesAmount = salesAmount;

                    /* reserve creation */
                    ta.ReserveCreation = this.mReserveCreationEnumStringList.GetEnum(mFrame.ReserveCreationComboBox.SelectedIndex);

                    /* reserve amount */
                    amount = mFrame.ReserveNumberField.GetDecimal();
                    decimal reserveAmount = this.ValueExchange(amount, currency);
                    ta.ReserveAmount = reserveAmount;

                    /* depr. until */
                    ta.FullDisposDepreciation = this.mFullDisposDeprecUntilEnumStringList.GetEnum(mFrame.DepreciationAreasGrid1.GetCellValueAsString(2, i));
                }
                else if (this.IsPartialDisposal())
                {
                    /* determination of acquisition value */
                    ta.DeterminationDisposalValue = this.mDeterminationDisposalValueEnumStringList.GetEnum(this.mFrame.DeterminationValueComboBox.SelectedIndex);

                    /* percentage */
                    decimal percentage = mFrame.PartialPercentNumberField.GetDecimal();
                    // Percentage and determination apply to the whole disposal, so every area gets
                    // the same values. The per-area amounts below come from the row's own cells.
                    ta.PartDisposalPercent = percentage;

                    /* depr. up to */
                    ta.PartialDisposDepreciation = this.mDepreciationFromUntilEnumStringList.GetEnum(mFrame.DepreciationAreasGrid1Partial.GetCellValueAsString(2, i));

                    /* acquisition value */
                    decimal amount = this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsFixed(4, i).ToDecimal();
                    // These amounts were made negative by
                    // DepreciationAreasGrid1PartialValueValidate, except the sales amount, which
                    // that method keeps positive.
                    ta.Amount = amount;

                    /* net book value */
                    amount = this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsFixed(5, i).ToDecimal();
                    ta.PartDisposalNetBookValue = amount;

                    /* sales amount */
                    amount = this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsFixed(6, i).ToDecimal();
                    ta.SalesAmount = amount;
                }
                else
                {
                    // Credit notes and partial additions read the amount and the processing time
                    // from Grid5 columns 3 and 4.
                    if (this.IsCreditNote() || this.IsPartialAddition())
                    {
                        /* acquisition value */
                        decimal amount = this.mFrame.DepreciationAreasGrid5.GetCellValueAsFixed(3, i).ToDecimal();
                        ta.Amount = amount;

                        /* processing time */
                        ta.ProcessingTime = this.mProcessingTimeEnumStringList.GetEnum(mFrame.DepreciationAreasGrid5.GetCellValueAsString(4, i));
                    }

                    // Only credit notes store the disposal-depreciation choice.
                    if (this.IsCreditNote())
                    {
                        /* based on disposal depreciation */
                        ta.CalculateDisposalDepr = ((CheckBox)this.mFrame.CalculateDisposalDeprCheckBox).Checked;
                    }
                    // Post-capitalization reads the amount, life increase, months and method from
                    // Grid2 and takes the commissioning date from the header.
                    if (this.IsPostCapitalization())
                    {
                        /* acquisition value */
                        decimal amount = this.mFrame.DepreciationAreasGrid2.GetCellValueAsFixed(3, i).ToDecimal();
                        ta.Amount = amount;

                        /* commissioning date */
                        ta.CommissioningDate = (System.DateTime)mFrame.CommissioningDateField.GetVDate().ToDateTime();

                        /* depr. from/until */
                        ta.PartialDisposDepreciation = this.mDepreciationFromUntilEnumStringList.GetEnum(this.mFrame.DepreciationAreasGrid2.GetCellValueAsString(7, i));

                        // An empty or unmatched increase-life string makes GetEnum throw a
                        // VException, and the catch clears the life increase instead of failing
                        // the save.
                        try
                        {
                            /* increase life */
                            ta.IncreaseLife = this.mIncreaseLifeEnumStringList.GetEnum(this.mFrame.DepreciationAreasGrid2.GetCellValueAsString(INCREASE_COL, i));
                        }
                        catch (VException)
                        {
                            // The month count is cast to Int16 on the next statement, so
                            // GetCellValueAsInt must return a value within the Int16 range.
                            ta.ClearIncreaseLife();
                        }

                        /* increase life in months */
                        ta.IncreasePeriodInMonths = (System.Int16)this.mFrame.DepreciationAreasGrid2.GetCellValueAsInt(LIFEMONTHS_COL, i);

                        // A blank cell, including the single space FillData writes, means no
                        // method. Otherwise the code is looked up in a method list built for this
                        // row's area; a lookup that fails is reported and the method cleared.
                        if (string.IsNullOrEmpty(this.mFrame.DepreciationAreasGrid2.GetCellValueAsString(DEPRMETHOD_COL, i).Trim()))
                        {
                            ta.ClearDepreciationMethod();
                        }
                        else
                        {
                            try
                            {
                                ta.DepreciationMethodShort = this.InitDepreciationComboBox(i).GetObject(this.mFrame.DepreciationAreasGrid2.GetCellValueAsString(DEPRMETHOD_COL, i));
                            }
                            catch (VException error2)
                            {
                                error = error2;
                                this.GeneralExceptionHandler(error);
                                ta.ClearDepreciationMethod();
                            }
                        }

                        ta.BasedOnExternalAudit = ((CheckBox)this.mFrame.ExternalAuditCheckBox).Checked;
                    }
                }

                ta.Note = mFrame.NoteMemo.Text;
                ta.AnalysisCodesObj = this.mStateHelper.GetAnalysisCodes(mFrame.AnalysisCodesGrid);

                // The asset account is copied from the business object into each transaction, or
                // cleared when the asset has none.
                if (this.mBo.FixedAssetShort.HasAssetAccount)
                {
                    ta.AssetAccount = this.mBo.FixedAssetShort.AssetAccount;
                }
                else
                {
                    ta.ClearAssetAccount();
                }

                /* add transaction */
                this.mTransactions.Add(ta);
            }

            // Hands the business object back to the data source.
            this.mDataSource.SetSelectedBo(this.mBo);
        }

        /// <summary>
        /// Prepares the page on entry. It checks the company, reloads the business object and, on a
        /// fresh start, rebuilds the transactions and the per-area arrays before FillData shows
        /// them. When the page is re-entered through Back, or after a refused save, the values
        /// already entered are kept.
        /// </summary>
        public override void Initialize()
        {
            List<FATransactionFromAccounting> accTransactions = null;

            // The frame is bound to this state before any handler can fire.
            this.mFrame.SetState(this);
            this.mInitialized = false;

            try
            {
                // CheckCompany may replace mDepreciationAreaStringList and reset mRowBalanceSheet,
                // so it has to run before anything below reads them.
                this.CheckCompany();

                this.mBo = this.mDataSource.GetSelected();
                this.mBo.Reload();

                this.mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());

                this.mFrame.CodeEditPanel.ButtonControl.Visible = false;
                this.mFrame.GroupEditPanel.ButtonControl.Visible = false;

                // With no areas there would be no row 0 and no mTransactions[0], so the method
                // aborts through VExceptionMgr.
                if (this.mDepreciationAreaStringList.Count == 0)
                {
                    VExceptionMgr.ThrowException("DepreciationArea", 10003);
                }

                // A full rebuild happens only when the Back button was not used and mNewInitialize
                // is set. Save clears mNewInitialize after a refused or failed save, so the
                // entered values survive the next Initialize.
                if (!this.mController.IsBackToolButtonPressed() && this.mNewInitialize)
                {
                    this.mInitialized = true;

                    // InitTransaction runs before the arrays are created. While it runs,
                    // IsAreaActive therefore still sees the previous arrays, or null arrays on a
                    // first entry.
                    this.InitTransaction();
                    this.InitFullDisposal();
                    this.InitPeriodClosed();
                    this.InitStatusNoDepr();

                    this.SetChanged(false);

                    this.mCodeEditEnabled = false;
                    this.mDisposalDateChanged = false;

                    this.mFrame.GroupEditPanel.Text = "";
                    ((TextBox)this.mFrame.GroupShortEdit).Text = "";
                    this.mFrame.CodeEditPanel.Text = "";
                    ((TextBox)this.mFrame.CodeShortEdit).Text = "";

                    // New additions take their type from the first prepared transaction, which for
                    // a split may have been derived from the accounting transaction; every other
                    // kind asks the controller.
                    if ((this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION)
                        || (this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT))
                    {
                        this.mTransactionType = this.mTransactions[0].TransactionType;
                    }
                    else
                    {
                        this.mTransactionType = this.mController.GetSelectedTransactionType();
                    }

                    // Split additions skip the page layout, the group defaults and the
                    // full-disposal scan.
                    if (this.mBaseType != AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                    {
                        this.SetVisible();
                        this.InitFromGroup();
                        this.WhichAreaIsFullDisposed();
                    }
                }

                // The accumulated amounts are computed from a one-element list that holds only the
                // current accounting transaction.
                if (this.IsZRKCheckEnabled() && (this.mAccTa != null))
                {
                    accTransactions = new List<FATransactionFromAccounting>();
                    accTransactions.Add(this.mAccTa);
                    this.mAccumAounts = FATransactionFromAccounting.GetAccumulatedAmounts(accTransactions, this.mStateHelper.GetCompanyShort().ObjectID);
                }

                // Runs on every entry, fresh or not, so the grids are refilled from mTransactions
                // in both cases.
                this.FillData();

                // Set so that the next entry rebuilds from scratch, unless Save clears the flag
                // again.
                this.mNewInitialize = true;
            }
            catch (VException)
            {
                // On a VException the helper's company is replaced by a new, empty CompanyShort
                // before the exception is rethrown.
                this.mStateHelper.SetCompanyShort(new BaseWrapper.CompanyShort());
                throw;
            }
        }

        /// <returns>
        /// Whether the state should delete on close or not.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsDeleteable()
        {
            bool should = false;
            return should;
        }

        /// <returns>
        /// Whether the state can respond to a print command on the toolbar.
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsPrintable()
        {
            bool can = false;
            return can;
        }

        /// <summary>
        /// Get an identifier which can be used to add translations automatically.
        /// </summary>
        public override string GetId()
        {
            string id = STATE_ID;
            return id;
        }

        /// <summary>
        /// The base result is computed first and then replaced by the user's Yes/No answer whenever
        /// an addition has been started.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool OnClose()
        {
            bool what = base.OnClose();

            if (this.IsAdditionTransactionStarted())
            {
                what = this.ShouldLeave();
            }

            return what;
        }

        /// <summary>
        /// Decides whether leaving should trigger a save. If the user refuses to leave a started
        /// addition while Back or New was pressed, an InternalException is thrown, which stops the
        /// navigation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool ShouldSave()
        {
            bool newState,
                should = false;

            newState = this.mController.IsBackToolButtonPressed();

            if (this.IsAdditionTransactionStarted())
            {
                // NotSaved runs only after the user has agreed to leave.
                if (newState || this.mController.IsNewToolButtonPressed())
                {
                    if (!this.ShouldLeave())
                    {
                        throw new InternalException();
                    }

                    this.NotSaved();
                }
            }

            // For NEW_ADDITION pages the base decision is consulted only when Back was pressed;
            // otherwise the method returns false.
            if (newState
                || (this.mBaseType != AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION))
            {
                should = base.ShouldSave();
            }

            return should;
        }

        /// <summary>
        /// Saves the transactions with the ticked sub-assets, reloads the asset and returns to the
        /// previous state, only after CheckInput passes. On a refused input or a VException,
        /// mNewInitialize is cleared so the next Initialize keeps the entered values.
        /// </summary>
        public override void Save()
        {
            int i;
            System.Collections.Generic.List<FixedAssetShort> subs = null;

            using (VWaitCursor wait = new VWaitCursor())
            {
                // When CheckInput fails, mNewInitialize is cleared so the next Initialize keeps
                // the entered values, and nothing is posted.
                if (!this.CheckInput())
                {
                    this.mNewInitialize = false;
                    return;
                }
                subs = null;
                try
                {
                    this.RetrieveData();
                    // A sub-asset is included when the tick in column 1 of its row is set; it is
                    // copied because subs is released after posting.
                    if (this.mSubAssets != null)
                    {
                        subs = new List<FixedAssetShort>();

                        for (i = 0; i < this.mSubAssets.Count; i++)
                        {
                            if (this.mFrame.SubAssetsDisposalGrid.GetCellValueAsBool(1, i))
                            {
                                subs.Add(new FixedAssetShort(this.mSubAssets[i]));
                            }
                        }
                    }

                    // This check runs only for post-capitalization when the balance-sheet row is
                    // ticked and no method was typed, but the asset's group area for that row has
                    // a method. The cached method's type is then inspected.
                    if (this.IsPostCapitalization()
                        && (this.mRowBalanceSheet > -1)
                        && this.mFrame.DepreciationAreasGrid2.GetCellValueAsBool(ACTIVATE_COL, this.mRowBalanceSheet)
                        && string.IsNullOrEmpty(this.mFrame.DepreciationAreasGrid2.GetCellValueAsString(DEPRMETHOD_COL, this.mRowBalanceSheet).Trim())
                        && this.mBo.FixedAssetData.FixedAssetAreasList[this.mRowBalanceSheet].FixedAssetGroupArea.HasDepreciationMethod)
                    {
                        /* check if changes occure in the balance sheet area without a depreciation method */
                        CalculationMethod method = this.mController.GetCachedMethod(this.mBo.FixedAssetData.FixedAssetAreasList[this.mRowBalanceSheet].FixedAssetGroupArea.DepreciationMethodOid);
                        if (method.CalculationMethodShortObject.DepreciationType == AssetAccountingWrapper.DepreciationTypeEnum.NONE)
                        {
                            // When the group's method has depreciation type NONE, a Yes answer
                            // aborts the save by throwing InternalException before anything is
                            // posted.
                            var dlgResult = TVMessageDialog.MessageDlg(this.mMessages.Strings[38], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);

                            if (dlgResult == System.Windows.Forms.DialogResult.Yes)
                            {
                                throw new InternalException();
                            }
                        }
                    }

                    // Posts every prepared transaction together with the ticked sub-assets. The
                    // asset is then reloaded so that later reads see the posted state.
                    FixedAssetTransaction.SetFixedAssetTransactions(this.mBo, this.mTransactions, null, subs);
                    this.mBo.ForceReload();

                    this.mNewInitialize = true;
                    // Marks the transaction list state as not loaded, so it reads again when it is
                    // shown.
                    this.mFixedAssetTransactionsState.SetLoaded(false);

                    // Returns to the previous state only after posting succeeded.
                    this.mDocumentController.SetState(this.GetState(StateNavigation.PREVIOUS_STATE));

                    NetHelpers.delVec(ref subs);
                }
                catch (VException)
                {
                    NetHelpers.delVec(ref subs);
                    this.mNewInitialize = false;
                    throw;
                }
            }
        }

        /// <summary>
        /// This function will be invoked when the translation gets started.
        /// You won't need to call translate on any warp control, all other 
        /// components get updated automatically. Use it only if you have
        /// non-warp controls that need translation, for example TreeView.
        /// </summary>
		public override void TranslationStarted()
        {
            // Refilling with translated strings resets the selection, so the index is saved and
            // restored. This works only because the strings stay in the same order as the enum
            // list.
            int row = this.mFrame.ReserveCreationComboBox.SelectedIndex;
            this.mFrame.ReserveCreationComboBox.Items.Clear();
            this.mFrame.ReserveCreationComboBox.Items.AddRange(this.mReserveCreationEnumStringList.Strings.ToArray());
            this.mFrame.ReserveCreationComboBox.SelectedIndex = row;

            row = this.mFrame.DeterminationValueComboBox.SelectedIndex;
            this.mFrame.DeterminationValueComboBox.Items.Clear();
            this.mFrame.DeterminationValueComboBox.Items.AddRange(this.mDeterminationDisposalValueEnumStringList.Strings.ToArray());
            this.mFrame.DeterminationValueComboBox.SelectedIndex = row;
        }

        /// <summary>
        /// The posting text is handed to the controller before the base navigation, so the next
        /// state can read it.
        /// </summary>
        public override void NextState(int id)
        {
            this.FillControllerPostText();
            base.NextState(id);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsZRKCheckEnabled()
        {
            // Any VException from the license lookup counts as "not enabled".
            try
            {
                return LicenseAndISWInfo.GetLicenseAndISWInfo().IsDalbeza();
            }
            catch (VException)
            {
                return false;
            }
        }

        /// <summary>
        /// Takes the data source's selected object again without reloading it, unlike Initialize.
        /// </summary>
        public void ReloadBoFromDetail()
        {
            this.mBo = this.mDataSource.GetSelected();
        }

        /// <summary>
        /// The caller receives a date from the panel and is responsible for disposing it, as every
        /// caller in this class does with using.
        /// </summary>
        public void GetDocumentDate(ref VDate date)
        {
            this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref date);
        }

        /// <summary>
        /// Writes the header fields into the business object: code, supplier, quantity unit and
        /// quantity, and acquisition date. For a split addition it also writes the asset accounts
        /// and the analysis codes taken from the accounting transaction. The object is then handed
        /// back to the data source.
        /// </summary>
        public void ChangeBo()
        {
            BaseWrapper.VDate date = null;
            bool initSubstitute;
            List<FrameworkWrapper.AnalysisCodeTable> acTableList,
                methodAcTableList;
            List<PersonalAccWrapper.PersonalAccountShort> tmp = null;
            int i,
                j;
            int scaleFactor = 1;
            FrameworkWrapper.AnalysisCodeTable acTable;
            VException error = null;

            methodAcTableList = null;
            acTableList = null;
            acTable = null;

            // The code is copied even when empty; CheckInput is what rejects a blank code.
            this.mBo.FixedAssetShort.Code = this.mFrame.CodeEditPanel.Text;

            // Suppliers becomes a one-element list holding a copy of the chosen supplier, or an
            // empty list when none is chosen. The temporary list is released once its contents
            // have been copied.
            tmp = new List<PersonalAccountShort>();
            if (this.mSupplierAccount != null)
            {
                tmp.Add(new PersonalAccountShort(this.mSupplierAccount));
                this.mBo.FixedAssetData.FixedAssetCommona.SupplierAccount = new PersonalAccountShort(this.mSupplierAccount);
            }
            else
            {
                this.mBo.FixedAssetData.FixedAssetCommona.SupplierAccount = null;
            }
            this.mBo.FixedAssetData.Suppliers = new List<PersonalAccountShort>(tmp);
            NetHelpers.delVec(ref tmp);

            /* quantity unit */
            if (this.mFrame.QuantityUnitComboBox.SelectedIndex > 0)
            {
                // Index 0 is the empty entry, so only a real unit is stored together with the
                // typed quantity. A VException is reported and leaves the asset with no unit.
                try
                {
                    int indexQ = this.mFrame.QuantityUnitComboBox.SelectedIndex;
                    this.mBo.FixedAssetData.FixedAssetCommona.QuantityUnit = (BasicCostingWrapper.QuantityUnit)this.mQuantityUnitStringList.GetObject(ref indexQ);
                    decimal quantity = this.mFrame.QuantityNumberField.GetDecimal();
                    this.mBo.FixedAssetData.FixedAssetCommona.Quantity = quantity;
                }
                catch (VException error2)
                {
                    error = error2;
                    this.GeneralExceptionHandler(error);

                    this.mBo.FixedAssetData.FixedAssetCommona.QuantityUnit = null;
                }
            }
            else if (this.mInitialized)
            {
                // Before the first fresh Initialize, an empty combo does not clear a unit the
                // asset may already carry.
                this.mBo.FixedAssetData.FixedAssetCommona.QuantityUnit = null;
            }

            // For split transactions with a unit, the asset quantity is set to 1 (scaleFactor).
            if (this.IsSplitTransaction()
                && this.mBo.FixedAssetData.FixedAssetCommona.HasQuantityUnit)
            {
                decimal lQuantity = scaleFactor;
                this.mBo.FixedAssetData.FixedAssetCommona.Quantity = lQuantity;
            }
            // Existing additions keep their own acquisition date; every other kind uses the
            // document date.
            if (!this.IsExistingAddition())
            {
                mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref date);
                using (date)
                {
                    this.mBo.FixedAssetShort.FixedAssetShortData.AcquisitionDate = (System.DateTime)(date.ToDateTime());
                }
            }

            // Account and analysis-code defaults come from the accounting transaction only for
            // split additions that have one.
            if ((this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                       && (this.mAccTa != null))
            {
                // When the setup uses an offset account, the accounting account becomes the
                // new-addition offset, and the second split's account, when present, becomes the
                // asset account. Otherwise the accounting account is used directly as the asset
                // account.
                if (this.mStateHelper.GetAssetaccountingSetup().IsNewAdditionOffsetAccount)
                {
                    this.mBo.FixedAssetData.FixedAssetCommona.AccNewAddOffset = new NomledgerWrapper.NominalLedgerItemShort(this.mAccTa.AssetAccount);
                    if (this.IsNewAdditionSplit() && (this.mAccTa.FATransactionSplits.Count > 1) && this.mAccTa.FATransactionSplits[1].HasAssetAccount)
                    {
                        this.mBo.FixedAssetShort.AssetAccount = new NomledgerWrapper.NominalLedgerItemShort(this.mAccTa.FATransactionSplits[1].AssetAccount);
                    }
                }
                else
                {
                    this.mBo.FixedAssetShort.AssetAccount = new NomledgerWrapper.NominalLedgerItemShort(this.mAccTa.AssetAccount);
                }

                // Codes are looked up by table: the accounting transaction's codes are ordered
                // like the acquisition method tables, while the asset's codes follow the
                // depreciation method tables.
                methodAcTableList = FrameworkWrapper.AnalysisCodeCategory.GetAnalysisCodeCategory(
                    this.mStateHelper.GetCompanyShort(),
                    FrameworkWrapper.AnalysisCodeCategoryEnum.ACQUISITIONCALCMETHOD)
                    .GetAnalysisCodeTables();
                acTableList = FrameworkWrapper.AnalysisCodeCategory.GetAnalysisCodeCategory(
                    this.mStateHelper.GetCompanyShort(),
                    FrameworkWrapper.AnalysisCodeCategoryEnum.DEPRECIATIONCALCMETHOD)
                    .GetAnalysisCodeTables();

                initSubstitute = false;
                this.mBo.FixedAssetData.FixedAssetCommona.AnalysisCodes.Clear();

                /* initialize analysis codes with values from accounting transaction */
                for (i = 0; i < acTableList.Count; i++)
                {
                    // Example: acquisition tables [A, B, C] and depreciation tables [B, D] give
                    // the codes [AnalysisCodes[1], empty], because only B appears in both lists.
                    initSubstitute = false;
                    acTable = acTableList[i];

                    for (j = 0; j < methodAcTableList.Count; j++)
                    {
                        if (acTable.IsEqual(methodAcTableList[j]))
                        {
                            this.mBo.FixedAssetData.FixedAssetCommona.AnalysisCodes.Add(new VString(this.mAccTa.AnalysisCodes[j]));
                            initSubstitute = true;

                            break;
                        }
                    }

                    if (!initSubstitute)
                    {
                        this.mBo.FixedAssetData.FixedAssetCommona.AnalysisCodes.Add(new VString());
                    }
                }

                // Both table lists are released here, inside the split branch.
                NetHelpers.delVec(ref methodAcTableList);
                NetHelpers.delVec(ref acTableList);
            }

            this.mDataSource.SetSelectedBo(this.mBo);
        }

        /// <summary>
        /// Rebuilds the list from the grids on every call and returns the field itself, so a later
        /// RetrieveData replaces what an earlier caller received.
        /// </summary>
        public List<FixedAssetTransaction> GetTransactions()
        {
            this.RetrieveData();
            return this.mTransactions;
        }

        /// <summary>
        /// The same text is used as both the reference number and the posting text. The method
        /// takes ownership of date and disposes it in the finally block, so callers must not use
        /// date afterwards.
        /// </summary>
        public virtual void SetDefaultValues(string value, VDate date)
        {
            try
            {
                this.mFrame.VTransactionReferencePanel_1.SetReferenceNumber(value);
                this.mFrame.VTransactionReferencePanel_1.SetPostingText(value);
                this.mFrame.VTransactionReferencePanel_1.SetDocumentDate(date);
            }
            finally
            {
                if (date != null)
                {
                    date.Dispose();
                }
            }
        }

        /// <summary>
        /// Looks up a preset asset by the typed code, or opens the dialog when mustShow is set. It
        /// keeps a backup of the previous asset so that a cancelled dialog restores the previous
        /// code. At the end mPresetAsset is rebuilt from backup when an asset remains chosen, and
        /// left null otherwise.
        /// </summary>
        public void SearchPresetFixedAsset([MarshalAs(UnmanagedType.U1)] bool mustShow)
        {
            bool found;
            AssetAccountingWrapper.FixedAssetShort selectedFAShort = null;
            TVFASelectFixedAssetForm form;
            FixedAssetFilter filter = null;
            form = null;
            VException error = null;
            AssetAccountingWrapper.FixedAsset backup = null;

            // Without mustShow, nothing happens unless the preset panel was edited.
            if (!mustShow && !(this.mFrame.PresetEditPanel.IsChanged()))
            {
                return;
            }

            // found starts as "an asset was chosen before" and ends as "an asset is chosen now".
            found = (this.mPresetAsset != null);

            /* save original asset */
            backup = null;

            // A copy is kept because the current asset is disposed next.
            if (found)
            {
                backup = new AssetAccountingWrapper.FixedAsset(this.mPresetAsset);
            }

            /* delete asset */
            if (this.mPresetAsset as IDisposable != null)
            {
                (this.mPresetAsset as IDisposable).Dispose();
            }
            this.mPresetAsset = null;

            selectedFAShort = null;

            /* show assets of group */
            /* initialize filter */
            filter = new FixedAssetFilter();
            // The filter restricts the search to the current company and to the typed code,
            // trimmed.
            filter.Company = this.mStateHelper.GetCompanyShort();
            filter.Code = this.mFrame.PresetEditPanel.Text.Trim();

            try
            {
                // When the panel is empty and mustShow is false, no dialog opens; the blank check
                // further down then clears the selection.
                if (mustShow || !string.IsNullOrEmpty(this.mFrame.PresetEditPanel.Text))
                {
                    form = new TVFASelectFixedAssetForm();
                    // The form is created for each search and disposed once the dialog has
                    // returned.
                    if (form.ShowFixedAssets(filter, mustShow, false) == DialogResult.OK)
                    {
                        selectedFAShort = form.GetSelectedFixedAssetShort();
                        mFrame.PresetEditPanel.Text = selectedFAShort.Code;
                        // Only a different asset, or a first choice, is loaded and counted as a
                        // change. Choosing the same asset again leaves backup as it is.
                        if (!found || !selectedFAShort.IsEqual(backup.FixedAssetShort))
                        {
                            mFrame.PresetShortEdit.Text = selectedFAShort.LocalizedShortName;

                            backup = AssetAccountingWrapper.FixedAsset.GetFixedAsset(selectedFAShort.ObjectID);

                            found = true;
                            this.FieldChange();
                        }
                    }
                    else
                    {
                        // Cancel restores the previous asset's code, or blanks the panel when
                        // there was none.
                        if (found)
                        {
                            this.mFrame.PresetEditPanel.Text = backup.FixedAssetShort.Code;
                        }
                        else
                        {
                            this.mFrame.PresetEditPanel.Text = "";
                        }
                    }

                    if (form != null)
                    {
                        form.Dispose();
                    }
                }
            }
            catch (VException error2)
            {
                // After a VException the panel is blanked and found is set to true, so the block
                // below clears the short name, resets found and reports a field change.
                error = error2;
                this.GeneralExceptionHandler(error);

                found = true;
                this.mFrame.PresetEditPanel.Text = "";
            }

            // An emptied panel removes a previous choice and counts as a change.
            if (string.IsNullOrEmpty(this.mFrame.PresetEditPanel.Text) && found)
            {
                found = false;
                this.mFrame.PresetShortEdit.Text = "";

                this.FieldChange();
            }

            // Example: typing the code of the asset already chosen keeps found true, so
            // mPresetAsset becomes a new copy of backup.
            if (found)
            {
                this.mPresetAsset = new FixedAsset(backup);
            }
        }

        /// <summary>
        /// Same flow as SearchPresetFixedAsset, for creditor accounts of the current company. For
        /// split transactions the search runs even when the panel was not edited.
        /// </summary>
        public void SearchSupplierAccount([MarshalAs(UnmanagedType.U1)] bool mustShow)
        {
            bool found;
            PersonalAccWrapper.PersonalAccountFilter filter;
            PersonalAccWrapper.PersonalAccountShort selected = null;
            filter = null;
            string pattern = null;

            // Without mustShow, a split transaction or an edited panel, the call returns and
            // leaves the supplier as it is.
            if (!(mustShow || this.IsSplitTransaction() || mFrame.SupplierEditPanel.IsChanged()))
            {
                return;
            }

            // selected holds a copy of the current supplier, because mSupplierAccount is disposed
            // before the search.
            found = (this.mSupplierAccount != null);

            selected = null;
            if (found)
            {
                selected = new PersonalAccWrapper.PersonalAccountShort(this.mSupplierAccount);
            }

            /* delete supplier account */
            if (this.mSupplierAccount != null)
            {
                this.mSupplierAccount.Dispose();
            }
            this.mSupplierAccount = null;

            filter = new PersonalAccWrapper.PersonalAccountFilter();

            try
            {
                pattern = this.mFrame.SupplierEditPanel.Text;
                filter.SetCompany(this.mStateHelper.GetCompanyShort());
                // Only personal accounts of type CRED are offered.
                filter.SetPersonalAccountType(PersonalAccWrapper.PersonalAccountTypeEnum.CRED);
                using (BaseWrapper.VString pattern2 = new BaseWrapper.VString(pattern))
                {
                    filter.SetCode(pattern2);
                }

                if (mustShow || !string.IsNullOrEmpty(this.mFrame.SupplierEditPanel.Text))
                {
                    // The dialog is the member form created in the constructor and is reused for
                    // each search.
                    if (this.mTVSelectPersonalAccountForm.ShowForm(filter, false, mustShow, true) == DialogResult.OK)
                    {
                        this.mFrame.SupplierEditPanel.Text = this.mTVSelectPersonalAccountForm.GetSelectedAccount().GetCode().ToString();
                        // Only a different account, or a first choice, updates the short address
                        // and counts as a change.
                        if (!found || !this.mTVSelectPersonalAccountForm.GetSelectedAccount().IsEqual(selected))
                        {
                            this.mFrame.SupplierShortEdit.Text = this.mTVSelectPersonalAccountForm.GetSelectedAccount().GetShortAddress().ToString();
                            selected = new PersonalAccountShort(this.mTVSelectPersonalAccountForm.GetSelectedAccount());

                            found = true;
                            this.FieldChange();
                        }
                    }
                    else
                    {
                        if (found)
                        {
                            this.mFrame.SupplierEditPanel.Text = selected.GetCode().ToString();
                        }
                        else
                        {
                            this.mFrame.SupplierEditPanel.Text = "";
                        }
                    }
                }

                // An emptied panel removes the supplier and counts as a change.
                if (string.IsNullOrEmpty(this.mFrame.SupplierEditPanel.Text) && found)
                {
                    found = false;
                    this.mFrame.SupplierShortEdit.Text = "";

                    this.FieldChange();
                }

                // The field receives its own copy of the chosen account. The filter is disposed in
                // the finally block whether the search succeeds or throws.
                if (found)
                {
                    /* copy object */
                    this.mSupplierAccount = new PersonalAccountShort(selected);
                }
            }
            finally
            {
                ((IDisposable)filter).Dispose();
            }
        }

        /// <summary>
        /// Controls editing in Grid1, the full-disposal grid.
        /// </summary>
        public void DepreciationAreasGrid1VOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            // An invalid row or column returns before CanEdit is set, leaving the caller's value
            // unchanged.
            if (!this.mFrame.DepreciationAreasGrid1.IsRowIndexValid(row) || !this.mFrame.DepreciationAreasGrid1.IsColumnIndexValid(col))
            {
                return;
            }

            CanEdit = false;

            if (!this.IsFixedAssetSelected())
            {
                return;
            }

            if ((this.mDepreciationAreaStringList != null)
                && (this.mDepreciationAreaStringList.Count > 0))
            {
                if (col == ACTIVATE_COL)
                {
                    // The tick can be changed only for an active area. In a split addition the
                    // balance-sheet row cannot be unticked.
                    CanEdit = (this.IsAreaActive(row) && 
                        (!(this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT
                            && row == this.mRowBalanceSheet)));
                }
                else if (col == PART_DEPR_COL)
                {
                    // The "depr. until" column is editable only on ticked rows.
                    CanEdit = this.mFrame.DepreciationAreasGrid1.GetCellValueAsBool(ACTIVATE_COL, row);
                }
            }
        }

        /// <summary>
        /// Only the tick column of Grid1 gets a special format; the other columns keep the grid's
        /// default.
        /// </summary>
        public void DepreciationAreasGrid1GetFormat(int col, int row, ref VarCom10.VFormatType Format, ref int DecimalPlaces)
        {
            if (col != ACTIVATE_COL)
            {
                return;
            }

            Format = VFormatType.Checkbox;
        }

        /// <summary>
        /// Controls editing in Grid1Partial. The determination is read from its combo on each call,
        /// so a change in the combo takes effect at once.
        /// </summary>
        public void DepreciationAreasGrid1PartialVOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            AssetAccountingWrapper.DeterminationDisposalValueEnum determination;

            if (!this.mFrame.DepreciationAreasGrid1Partial.IsRowIndexValid(row) || !this.mFrame.DepreciationAreasGrid1Partial.IsColumnIndexValid(col))
            {
                return;
            }

            CanEdit = false;

            if (!this.IsFixedAssetSelected())
            {
                return;
            }

            if ((this.mDepreciationAreaStringList != null)
                && (this.mDepreciationAreaStringList.Count > 0))
            {
                /* get determination */
                determination = this.mDeterminationDisposalValueEnumStringList.GetEnum(this.mFrame.DeterminationValueComboBox.SelectedIndex);

                // The tick column follows the same rule as in Grid1 and Grid2.
                if (col == ACTIVATE_COL)
                {
                    CanEdit = (this.IsAreaActive(row) && 
                        (!(this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT
                            && row == this.mRowBalanceSheet)));
                }
                else if (col == PART_DEPR_COL)
                {
                    CanEdit = this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsBool(ACTIVATE_COL, row);
                }
                else if (col == 4)
                {
                    // The disposed acquisition value can be typed only for MANUAL and BOTH_MANUAL;
                    // the other determinations fill it from the server.
                    if (this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsBool(ACTIVATE_COL, row) && ((determination == AssetAccountingWrapper.DeterminationDisposalValueEnum.MANUAL) || (determination == AssetAccountingWrapper.DeterminationDisposalValueEnum.BOTH_MANUAL)))
                    {
                        CanEdit = true;
                    }
                    else
                    {
                        CanEdit = false;
                    }
                }
                else if (col == 5)
                {
                    // The net book value can be typed only for BOTH_MANUAL.
                    if (this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsBool(ACTIVATE_COL, row) && (determination == AssetAccountingWrapper.DeterminationDisposalValueEnum.BOTH_MANUAL))
                    {
                        CanEdit = true;
                    }
                    else
                    {
                        CanEdit = false;
                    }
                }
                else if (col == 6)
                {
                    // The sales amount can be typed on any ticked row.
                    CanEdit = this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsBool(ACTIVATE_COL, row);
                }
            }
        }

        /// <summary>
        /// The three amount columns are numeric with 2 decimal places, and column 1 is a check box.
        /// </summary>
        public void DepreciationAreasGrid1PartialGetFormat(int col, int row, ref VarCom10.VFormatType Format, ref int DecimalPlaces)
        {
            switch (col)
            {
                case 1:
                    Format = VarCom10.VFormatType.Checkbox;
                    break;
                case 4:
                case 5:
                case 6:
                    Format = VarCom10.VFormatType.Numeric;
                    DecimalPlaces = 2;
                    break;
            }
        }

        /// <summary>
        /// Enforces signs in Grid1Partial: disposed acquisition value and net book value are stored
        /// as negative, the sales amount as positive. It writes each value back into the cell.
        /// Out-of-range entries show a message but are still written.
        /// </summary>
        public void DepreciationAreasGrid1PartialValueValidate(int col, int row, decimal Value)
        {
            string mesg = null;
            decimal position = -1,
                lowerThan = 0;
            decimal lValue;

            switch (col)
            {
                // Column 4 is the disposed acquisition value.
                case 4:
                    {
                        if (Value > lowerThan)
                        {
                            // A positive entry is negated. Example: typing 500 stores -500.
                            Value = Value * position;
                        }

                        this.mFrame.DepreciationAreasGrid1Partial.SetCellValue(4, row, Value);

                        /* check if the given acquisition value is lower than 
                         * -mAcquistionValue
                         */
                        if (Value < -(this.mAcquistionValue))
                        {
                            // Message when more is disposed than the balance-sheet acquisition
                            // value, for example -2500 against an acquisition value of 2000. The
                            // value stays in the cell.
                            mesg = string.Format(this.mMessages.Strings[11], this.mFrame.DepreciationAreasGrid1Partial.GetHeaderText(4));
                            TVMessageDialog.ShowMessage(mesg);
                        }

                        // Flips the value back to a positive amount for the steps below; the cell
                        // keeps the negative value.
                        lValue = position;
                        Value *= lValue;

                        /* limit the value to the reduced net book value */
                        if (Value > mReducedNetBookValue)
                        {
                            // The cap applies only to the net book value default prepared below.
                            // Example: 500 with a reduced net book value of 300 becomes 300.
                            Value = mReducedNetBookValue;
                        }

                        /* calculate net value after partial disposal depending on determination of
                           acquisition value */
                        AssetAccountingWrapper.DeterminationDisposalValueEnum determinationObj = this.mDeterminationDisposalValueEnumStringList.GetEnum(mFrame.DeterminationValueComboBox.SelectedIndex);

                        // With BOTH_MANUAL, a ticked row and a net book value cell still at 0,
                        // column 5 receives the negated, capped amount; in the example above that
                        // is -300.
                        if (this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsBool(1, row)
                            && (determinationObj == AssetAccountingWrapper.DeterminationDisposalValueEnum.BOTH_MANUAL)
                            && (mFrame.DepreciationAreasGrid1Partial.GetCellValueAsFixed(5, row).ToDecimal() == 0))
                        {
                            lValue = -Value;
                            this.mFrame.DepreciationAreasGrid1Partial.SetCellValue(5, row, lValue);
                        }
                        break;
                    }
                // Column 5 is the disposed net book value and is also stored as negative.
                case 5:
                    {
                        // A positive entry is negated here as well. Example: typing 600 stores
                        // -600.
                        if (Value > lowerThan)
                        {
                            Value = Value * position;
                        }
                        this.mFrame.DepreciationAreasGrid1Partial.SetCellValue(5, row, Value);

                        decimal acqValue = this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsFixed(4, row).ToDecimal();

                        /* check if the given net book value is lower than the acquisition value
                         * or lower than the reduced net book value
                         */
                        if ((Value < acqValue) || (Value < -(this.mReducedNetBookValue)))
                        {
                            // Message when the net book value is more negative than the row's
                            // disposed acquisition value or than the negated reduced net book
                            // value. Example: -600 against an acquisition value of -500 is
                            // reported. The value stays in the cell.
                            mesg = string.Format(this.mMessages.Strings[21], this.mFrame.DepreciationAreasGrid1Partial.GetHeaderText(5));
                            TVMessageDialog.ShowMessage(mesg);
                        }
                        break;
                    }
                // Column 6, the sales amount, is kept positive: -200 becomes 200.
                case 6:
                    {
                        if (Value < lowerThan)
                        {
                            Value = Value * position;
                        }
                        this.mFrame.DepreciationAreasGrid1Partial.SetCellValue(6, row, Value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Validates one cell and, when row 0 is edited, repeats the value in every other ticked
        /// row after converting it from row 0's area currency to that row's area currency.
        /// </summary>
        public void DepreciationAreasGrid1PartialRowValidate(int col, int row, decimal Value)
        {
            int i1 = 0;
            FrameworkWrapper.VCurrency previousCurrency = null,
                currentCurrency = null;

            /* validate value */
            DepreciationAreasGrid1PartialValueValidate(col, row, Value);

            /* set values for other rows */
            if (row == 0)
            {
                // The source currency is row 0's area currency.
                currentCurrency = this.mDepreciationAreaStringList.GetObject(ref row).DepreciationAreaShortObject.Currency;

                /* set values for other rows */
                for (int i = 1; i < this.mFrame.DepreciationAreasGrid1Partial.GetRowCount(); i++)
                {
                    // Unticked rows are skipped.
                    if (!this.mFrame.DepreciationAreasGrid1Partial.GetCellValueAsBool(ACTIVATE_COL, i))
                    {
                        continue;
                    }

                    // A value of 0 is written into row 0 only and is not copied.
                    // DeterminationValueComboBoxChange and ShowPartialAcquisitionValue use this to
                    // clear row 0's net book value without touching the other rows.
                    if (Value == i1)
                    {
                        continue;
                    }

                    // Despite its name, previousCurrency is the target currency: the currency of
                    // row i.
                    previousCurrency = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject.Currency;

                    // Each converted value passes through the same sign and limit rules as a typed
                    // value.
                    this.DepreciationAreasGrid1PartialValueValidate(col, i, this.ValueExchange(Value, currentCurrency, previousCurrency));
                }
            }
        }

        /// <summary>
        /// Grid callback: acts only while the cell is in edit mode, so values set by code do not
        /// start a recursive validation.
        /// </summary>
        public void DepreciationAreasGrid1PartialRowValidate(int col, int row, ref string Value, ref bool valid)
        {
            decimal d;

            if (!mFrame.DepreciationAreasGrid1Partial[col, row].IsInEditMode)
            {
                return;
            }

            // The string is parsed with MAStringHelper before validation and copying.
            d = VCostingHelper.MAStringHelper.ToDecimal(Value);

            this.DepreciationAreasGrid1PartialRowValidate(col, row, d);
        }

        /// <summary>
        /// Controls editing in Grid2, the post-capitalization grid. The amount, life-increase and
        /// method columns require a ticked row.
        /// </summary>
        public void DepreciationAreasGrid2VOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            if (!this.mFrame.DepreciationAreasGrid2.IsRowIndexValid(row) || !this.mFrame.DepreciationAreasGrid2.IsColumnIndexValid(col))
            {
                return;
            }

            CanEdit = false;

            if (!this.IsFixedAssetSelected())
            {
                return;
            }

            if ((this.mDepreciationAreaStringList != null)
                && (this.mDepreciationAreaStringList.Count > 0))
            {
                switch (col)
                {
                    case 1:
                        // The tick column follows the same rule as in Grid1, so a split addition's
                        // balance-sheet row stays ticked.
                        CanEdit = (this.IsAreaActive(row) && 
                            (!(this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT
                                && row == this.mRowBalanceSheet)));
                        break;
                    // Columns 3, 4 and 6 are the amount, the life-increase choice and the method.
                    case 3:
                    case 4:
                    case 6:
                        CanEdit = this.mFrame.DepreciationAreasGrid2.GetCellValueAsBool(ACTIVATE_COL, row);
                        break;
                    // The month count can be typed only when a life increase other than NONE is
                    // chosen. An empty or unmatched string makes GetEnum throw, which also blocks
                    // editing.
                    case 5:
                        try
                        {
                            if (this.mFrame.DepreciationAreasGrid2.GetCellValueAsBool(ACTIVATE_COL, row)
                                && (this.mIncreaseLifeEnumStringList.GetEnum(this.mFrame.DepreciationAreasGrid2.GetCellValueAsString(INCREASE_COL, row)) != IncreaseLifeEnum.NONE))
                            {
                                CanEdit = true;
                            }
                            else
                            {
                                CanEdit = false;
                            }
                        }
                        catch (VException)
                        {
                            CanEdit = false;
                        }
                        break;
                    // The "from/until" column is editable on ticked rows.
                    case 7:
                        CanEdit = this.mFrame.DepreciationAreasGrid2.GetCellValueAsBool(ACTIVATE_COL, row);
                        break;
                }
            }
        }

        /// <summary>
        /// Column 3 is the amount with 2 decimal places. Column 5 is numeric but its decimal places
        /// are left as the caller passed them.
        /// </summary>
        public void DepreciationAreasGrid2GetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            switch (col)
            {
                case 1:
                    Format = VFormatType.Checkbox;
                    break;
                case 3:
                    Format = VFormatType.Numeric;
                    DecimalPlaces = 2;
                    break;
                case 5:
                    Format = VFormatType.Numeric;
                    break;
            }
        }

        /// <summary>
        /// A life-increase choice may change the month count, so that count is cleared or
        /// recomputed here.
        /// </summary>
        public void DepreciationAreasGrid2ComboChange(int col, int row, int index)
        {
            if (col == INCREASE_COL)
            {
                // Choosing NONE blanks the month count.
                if (index == this.mIncreaseLifeEnumStringList.GetIndex(IncreaseLifeEnum.NONE))
                {
                    this.mFrame.DepreciationAreasGrid2.SetCellValue(LIFEMONTHS_COL, row, "");
                }

                // Recomputes the months for this row when REM_LIFE applies; for other choices the
                // method returns without changing anything.
                this.SetRemainingLifeIncreaseInMonths(row);
            }
        }

        /// <summary>
        /// Controls editing in Grid3, the existing-addition grid. Nothing beyond the acquisition
        /// value opens until it is non-zero, and the "input net" tick in column 3 selects between
        /// entering the depreciation columns and entering the net book value directly.
        /// </summary>
        public void DepreciationAreasGrid3VOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            VException error = null;

            // CanEdit is cleared before any check, so every early return leaves the cell
            // read-only.
            CanEdit = false;

            if (!this.IsFixedAssetSelected())
            {
                return;
            }

            if ((this.mDepreciationAreaStringList == null)
                || (this.mDepreciationAreaStringList.Count == 0))
            {
                return;
            }

            if (!this.mFrame.DepreciationAreasGrid3.IsRowIndexValid(row) || !this.mFrame.DepreciationAreasGrid3.IsColumnIndexValid(col))
            {
                return;
            }

            switch (col) 
            {
                // The acquisition value can be typed in every valid row.
                case 2: /* acquisition value */
                    CanEdit = true;
                    break;
                // The "input net" tick becomes editable once an acquisition value exists.
                case 3: /* integrate net book value in the balance sheet */
                    CanEdit = (this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(2, row) != 0);
                    break;
                case 4: /* total depreciation */

                    // Depreciation can be typed only with an acquisition value, for an area not
                    // set to no-depreciation, and while "input net" is off. mStatusNoDepr must
                    // already exist, which Initialize ensures on a fresh start.
                    if ((this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(2, row) != 0)
                        && !this.mStatusNoDepr[row]
                        && !this.mFrame.DepreciationAreasGrid3.GetCellValueAsBool(INPUTNET_COL, row))
                    {
                        CanEdit = true;
                    }
                    else
                    {
                        CanEdit = false;
                    }
                    break;
                case 5: /* total special depreciation */

                    /* check if special depreciation is active */
                    try
                    {
                        // Special depreciation additionally requires the area's SpecialDep flag. A
                        // VException from the lookup is reported and leaves the cell read-only.
                        if ((this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(2, row) != 0)
                            && this.mDepreciationAreaStringList.GetObject(ref row).DepreciationAreaShortObject.SpecialDep
                            && !this.mStatusNoDepr[row]
                            && !this.mFrame.DepreciationAreasGrid3.GetCellValueAsBool(INPUTNET_COL, row))
                        {
                            CanEdit = true;
                        }
                        else
                        {
                            CanEdit = false;
                        }
                    }
                    catch (VException error2)
                    {
                        error = error2;
                        this.GeneralExceptionHandler(error);
                    }
                    break;
                // The grant is editable under the same conditions as depreciation, except that the
                // no-depreciation status is not checked.
                case 6: /* grant */
                    if ((this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(2, row) != 0)
                        && !this.mFrame.DepreciationAreasGrid3.GetCellValueAsBool(INPUTNET_COL, row))
                    {
                        CanEdit = true;
                    }
                    else
                    {
                        CanEdit = false;
                    }
                    break;
                // The net book value can be typed only while "input net" is ticked, the reverse of
                // the depreciation columns.
                case 7: /* net book value */
                    if ((this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(2, row) != 0)
                        && this.mFrame.DepreciationAreasGrid3.GetCellValueAsBool(INPUTNET_COL, row))
                    {
                        CanEdit = true;
                    }
                    else
                    {
                        CanEdit = false;
                    }
                    break;
                // The net book value at the start of the financial year needs only an acquisition
                // value.
                case 8: /* net book value in financial year */
                    CanEdit = (this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(2, row) != 0);
                    break;
            }
        }

        /// <summary>
        /// Every amount column of Grid3 has 2 decimal places, and column 3 is the "input net" check
        /// box.
        /// </summary>
        public void DepreciationAreasGrid3GetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            switch (col)
            {
                case 2:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    Format = VFormatType.Numeric;
                    DecimalPlaces = 2;
                    break;
                case 3:
                    Format = VFormatType.Checkbox;
                    break;
            }
        }

        /// <summary>
        /// Ticking "input net" resets depreciation, special depreciation and grant to 0, so the net
        /// book value equals the acquisition value. Unticking only refreshes the grid.
        /// </summary>
        public void DepreciationAreasGrid3CheckBoxClick(object Sender, int col, int row, [MarshalAs(UnmanagedType.U1)] bool state)
        {
            if (state)
            {
                this.ResetValues(row);
            }

            this.mFrame.DepreciationAreasGrid3.Refresh();
        }

        /// <summary>
        /// Validates a grid-3 edit and keeps the row consistent: net book value = acquisition value
        /// - depreciation - special depreciation - grant. Negative entries are made positive,
        /// except a net book value in areas that are both calculative and allowed below zero.
        /// Failures set mMessageInt, post the message and set valid to false; a valid edit is a
        /// field change.
        /// </summary>
        public void DepreciationAreasGrid3CellValidate(int col, int row, ref string value, ref bool valid)
        {
            decimal acquValue,
                totalDepr,
                totalSpecDepr,
                grant,
                netBookValue,
                l1;
            int i;
            FrameworkWrapper.VCurrency currency = null;

            // An edit in any row other than 0 stops the copying from row 0 to later rows for the
            // rest of this entry.
            if (row != 0)
            {
                this.mInput = true;
            }

            acquValue = 0;
            totalDepr = 0;
            totalSpecDepr = 0;
            grant = 0;
            netBookValue = 0;

            switch (col)
            {
                // Column 2 is the acquisition value and drives every other cell of the row.
                case 2:   /* acquisition value */
                    // The edit is closed first so that GetValues reads the row as it stands, and
                    // the typed text is then taken from value.
                    this.mFrame.DepreciationAreasGrid3.EndEdit();   /* set content of cell (value) */

                    this.GetValues(row, ref acquValue, ref totalDepr, ref totalSpecDepr, ref grant);

                    decimal l2 = VCostingHelper.MAStringHelper.ToDecimal(value);

                    acquValue = l2;

                    // A zero acquisition value on a row whose tick reads true is handled
                    // separately from normal values.
                    if ((acquValue == 0)
                        && (this.mFrame.DepreciationAreasGrid3.GetCellValueAsBool(ACTIVATE_COL, row)))
                    {
                        // For the balance-sheet row, a message index is stored and posted. In
                        // split additions it is message 8 and the entry is rejected; in other
                        // modes message 1 is shown and the row is cleared anyway.
                        if (row == this.mRowBalanceSheet)
                        {
                            if (this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                            {
                                this.mMessageInt = 8;
                            }
                            else
                            {
                                this.mMessageInt = 1;
                            }
                            this.mFrame.DepreciationAreasGrid3.PostGridDetailInvoked(col, row, false);
                            if (this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                            {
                                valid = false;
                                break;
                            }
                        }
                        // Other rows with a zero value get their depreciation, special
                        // depreciation, grant and net book value columns set to 0.
                        this.EraseGrid3Line(row);
                        this.mFrame.DepreciationAreasGrid3.Refresh();
                        break;
                    }

                    // A negative acquisition value is made positive: -1000 becomes 1000.
                    if (acquValue < 0)
                    {
                        l2 = -1;
                        acquValue *= l2;
                    }

                    // Depreciation must not exceed the acquisition value unless the area is
                    // calculative and allowed below zero. The net book value is then recomputed.
                    if (this.IsTotalDeprOk(col, row, ref valid, acquValue, totalDepr))
                    {
                        this.SetNetBookValue(col, row, ref valid, acquValue, totalDepr, totalSpecDepr, grant);

                        if (!this.mInput)
                        {
                            // While mInput is false, each later row receives the acquisition value
                            // converted to its area currency in columns 2, 7 and 8. In those rows
                            // the net book value equals the acquisition value, whatever
                            // depreciation they hold.
                            for (i = 1; i < this.mFrame.DepreciationAreasGrid3.GetRowCount(); i++)
                            {
                                currency = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject.Currency;

                                netBookValue = this.ValueExchange(acquValue, currency);

                                this.mFrame.DepreciationAreasGrid3.SetCellValue(2, i, netBookValue);
                                this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUE_COL, i, netBookValue);
                                this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUEFY_COL, i, netBookValue);
                            }
                        }
                    }

                    // A rejected value leaves the acquisition cell unchanged.
                    if (valid)
                    {
                        this.mFrame.DepreciationAreasGrid3.SetCellValue(2, row, acquValue);
                    }

                    this.mFrame.DepreciationAreasGrid3.Refresh();

                    break;
                // Column 4, total depreciation. Example: acquisition 1000 with -300 entered gives
                // 300, which is allowed, and a net book value of 700 minus any special
                // depreciation and grant.
                case 4:  /* total depreciation */

                    /* initialize parameters */
                    this.GetValues(row, ref acquValue, ref totalDepr, ref totalSpecDepr, ref grant);

                    /* set total depreciation */
                    l1 = VCostingHelper.MAStringHelper.ToDecimal(value);

                    totalDepr = l1;

                    // Negative depreciation is made positive.
                    if (totalDepr < 0)
                    {
                        l2 = -1;
                        totalDepr *= l2;
                    }

                    // The net book value is updated only when the depreciation passed
                    // IsTotalDeprOk; SetNetBookValue can still reject the result.
                    if (IsTotalDeprOk(col, row, ref valid, acquValue, totalDepr))
                    {
                        /* set net book value */
                        this.SetNetBookValue(col, row, ref valid, acquValue, totalDepr, totalSpecDepr, grant);
                    }

                    /* set total depreciation */
                    if (valid)
                    {
                        this.mFrame.DepreciationAreasGrid3.SetCellValue(TOTALDEPR_COL, row, totalDepr);
                    }
                    break;
                case 5:    /* total special depreciation */

                    /* initialize parameters */
                    this.GetValues(row, ref acquValue, ref totalDepr, ref totalSpecDepr, ref grant);

                    /* set total special depreciation */
                    decimal l3 = VCostingHelper.MAStringHelper.ToDecimal(value);

                    totalSpecDepr = l3;

                    decimal temp = 0;

                    if (totalSpecDepr < temp)
                    {
                        l2 = -1;
                        totalSpecDepr *= l2;
                    }

                    /* check if total special depreciation is greater than acquisition value */
                    if (totalSpecDepr > acquValue)
                    {
                        // Special depreciation above the acquisition value is rejected with
                        // message index 5, and the value is not written. An amount equal to the
                        // acquisition value is allowed.
                        this.mMessageInt = 5;
                        this.mFrame.DepreciationAreasGrid3.PostGridDetailInvoked(col, row, false);
                        this.mFrame.DepreciationAreasGrid3.Focus();

                        valid = false;
                        break;
                    }

                    /* set net book value */
                    this.SetNetBookValue(col, row, ref valid, acquValue, totalDepr, totalSpecDepr, grant);

                    /* set total special depreciation */
                    if (valid)
                    {
                        this.mFrame.DepreciationAreasGrid3.SetCellValue(TOTALSPECDEPR_COL, row, totalSpecDepr);
                    }
                    break;
                case 6:    /* grant */

                    /* initialize parameters */
                    this.GetValues(row, ref acquValue, ref totalDepr, ref totalSpecDepr, ref grant);

                    /* set grant */
                    decimal li3 = VCostingHelper.MAStringHelper.ToDecimal(value);

                    grant = li3;

                    temp = 0;
                    if (grant < temp)
                    {
                        l2 = -1;
                        grant *= l2;
                    }

                    /* check if grant is greater than acquisition value */
                    if (grant > acquValue)
                    {
                        // The grant follows the same rule: it must not exceed the acquisition
                        // value.
                        this.mMessageInt = 5;
                        this.mFrame.DepreciationAreasGrid3.PostGridDetailInvoked(col, row, false);
                        this.mFrame.DepreciationAreasGrid3.Focus();

                        valid = false;
                        break;
                    }

                    /* set net book value */
                    this.SetNetBookValue(col, row, ref valid, acquValue, totalDepr, totalSpecDepr, grant);

                    /* set grant */
                    if (valid)
                    {
                        this.mFrame.DepreciationAreasGrid3.SetCellValue(GRANT_COL, row, grant);
                    }
                    break;
                // Column 7 is the net book value typed directly in "input net" mode. The
                // depreciation and the start-of-year value are derived from it.
                case 7:   /* net book value */

                    /* initialize parameters */
                    this.GetValues(row, ref acquValue, ref totalDepr, ref totalSpecDepr, ref grant);

                    /* set net book value */
                    decimal nlNetBookValue = VCostingHelper.MAStringHelper.ToDecimal(value);

                    netBookValue = nlNetBookValue;

                    /* net book value may not be lower than 0 for non-calculative areas and for 
                     * balance sheet area
                     */
                    temp = 0;
                    // The sign is kept only for areas that are both calculative and allowed below
                    // zero; everywhere else -400 becomes 400.
                    if (!this.IsAreaCalculativeBelowZero(row))
                    {
                        if (netBookValue < temp)
                        {
                            l2 = -1;
                            netBookValue *= l2;
                        }
                    }

                    /* check if net book value is greater than acquisition value */
                    if (netBookValue > acquValue)
                    {
                        // A net book value above the acquisition value is rejected with message
                        // index 20.
                        this.mMessageInt = 20;
                        this.mFrame.DepreciationAreasGrid3.PostGridDetailInvoked(col, row, false);
                        this.mFrame.DepreciationAreasGrid3.Focus();

                        valid = false;
                    }

                    if (valid)
                    {
                        /* set net book value after current financial year */
                        this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUE_COL, row, netBookValue);

                        /* set total depreciation value in current period */
                        decimal l = acquValue - netBookValue;
                        // Depreciation is set to acquisition minus net book value. Example:
                        // acquisition 1000 and net book value 400 give depreciation 600 and a
                        // start-of-year value of 400. Special depreciation and grant are left
                        // unchanged.
                        this.mFrame.DepreciationAreasGrid3.SetCellValue(TOTALDEPR_COL, row, (decimal)l);
                        /* set net value at the beginning of current financial year */
                        this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUEFY_COL, row, (decimal)netBookValue);
                    }
                    break;
                // Column 8 is the net book value at the start of the financial year. It must lie
                // between the current net book value and the acquisition value.
                case 8:    /* net book value in financial year */

                    /* initialize parameters */
                    this.GetValues(row, ref acquValue, ref totalDepr, ref totalSpecDepr, ref grant);

                    /* set net book value */
                    decimal nlNetBookValueFY = VCostingHelper.MAStringHelper.ToDecimal(value);

                    netBookValue = nlNetBookValueFY;

                    /* net book value may not be lower than 0 for non-calculative areas and for 
                     * balance sheet area
                     */
                    temp = 0;

                    if (!this.IsAreaCalculativeBelowZero(row))
                    {
                        if (netBookValue < temp)
                        {
                            l2 = -1;
                            netBookValue *= l2;
                        }
                    }

                    /* check if net book value is out of range */
                    decimal diff = acquValue - totalDepr - totalSpecDepr - grant;

                    // -1 marks "no error"; each failing check overwrites it, and the later check
                    // wins.
                    this.mMessageInt = -1;

                    // Example: acquisition 1000, depreciation 300 and grant 100 give a lower bound
                    // of 600, so 550 is rejected with 15, and 1100 is rejected with 20.
                    if (netBookValue < diff)
                    {
                        this.mMessageInt = 15;
                    }

                    if (netBookValue > acquValue)
                    {
                        this.mMessageInt = 20;
                    }

                    if (this.mMessageInt != -1)
                    {
                        this.mFrame.DepreciationAreasGrid3.PostGridDetailInvoked(col, row, false);
                        this.mFrame.DepreciationAreasGrid3.Focus();

                        valid = false;
                    }

                    if (valid)
                    {
                        /* set net book value in financial year */
                        this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUEFY_COL, row, netBookValue);
                    }

                    break;
            }

            // Only accepted edits count as a change for the save button.
            if (valid)
            {
                this.FieldChange();
            }
        }

        public void DepreciationAreasGrid3Enter()
        {
            this.mFrame.DepreciationAreasGrid3.SelectCellAt(0, 0);
            this.mFrame.DepreciationAreasGrid3.EndEdit();
        }

        /// <summary>
        /// Controls editing in Grid4, the new-addition grid. Only the amount in column 2 is
        /// editable, and only in rows that belong to an area.
        /// </summary>
        public void DepreciationAreasGrid4VOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            CanEdit = false;

            if (!this.IsFixedAssetSelected())
            {
                return;
            }

            if ((this.mDepreciationAreaStringList == null)
                || (this.mDepreciationAreaStringList.Count == 0))
            {
                return;
            }

            // Rows beyond the area count are also refused, in addition to invalid indices.
            if (!this.mFrame.DepreciationAreasGrid4.IsRowIndexValid(row) || !this.mFrame.DepreciationAreasGrid4.IsColumnIndexValid(col)
                || (row >= this.mDepreciationAreaStringList.Count))
            {
                return;
            }

            if (col == 2)
            {
                CanEdit = true;
            }
        }

        /// <summary>
        /// Only the amount column gets a format, numeric with 2 decimal places.
        /// </summary>
        public void DepreciationAreasGrid4GetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            if (col != 2)
            {
                return;
            }

            Format = VFormatType.Numeric;
            DecimalPlaces = 2;
        }

        /// <summary>
        /// DepreciationAreasGrid4 Cell Validation
        /// </summary>
        public void DepreciationAreasGrid4CellValidate(int col, int row, ref string value, ref bool valid)
        {
            // Validates a Grid4 amount: the sign is set by transaction type, the balance-sheet row
            // is synchronised with the header amount field, and a row-0 entry is copied into later
            // rows while mInput is false.
            decimal totalValue = 0;
            int i;
            FrameworkWrapper.VCurrency currency = null;

            // Runs only for real edits, not for values set by code.
            if (!this.mFrame.DepreciationAreasGrid4[col, row].IsInEditMode)
            {
                return;
            }

            // Any edit in a row other than 0 stops the copying from row 0 for the rest of this
            // entry.
            if (row != 0)
            {
                this.mInput = true;
            }

            decimal l1;

            switch (col)
            {
                case 2:
                    totalValue = VCostingHelper.MAStringHelper.ToDecimal(value);

                    // Example: for a credit note 250 becomes -250; for other kinds -250 becomes
                    // 250.
                    totalValue = this.AmountSign(totalValue);

                    // The balance-sheet amount also drives the header amount field. The field's
                    // exit handler runs again, which reapplies the sign and recomputes the
                    // remaining life months, and the result is read back.
                    if (row == this.mRowBalanceSheet)
                    {
                        this.mFrame.AmountNumberField.SetDecimal(totalValue);
                        this.AmountNumberFieldExit();

                        totalValue = this.mFrame.AmountNumberField.GetDecimal();
                    }

                    // Each later row receives the value converted to its area currency, whether or
                    // not the area is active.
                    if (!this.mInput)
                    {
                        for (i = 1; i < this.mFrame.DepreciationAreasGrid4.GetRowCount(); i++)
                        {
                            currency = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject.Currency;
                            l1 = this.ValueExchange(totalValue, currency);
                            this.mFrame.DepreciationAreasGrid4.SetCellValue(2, i, l1);
                        }
                    }

                    // The edited row itself is written only when valid is still true.
                    if (valid)
                    {
                        this.mFrame.DepreciationAreasGrid4.SetCellValue(2, row, totalValue);
                    }

                    this.mFrame.DepreciationAreasGrid4.Refresh();
                    break;
            }
        }

        public void DepreciationAreasGrid4Enter()
        {
            this.mFrame.DepreciationAreasGrid4.SelectCellAt(0, 0);
            this.mFrame.DepreciationAreasGrid4.EndEdit();
        }

        /// <summary>
        /// Controls editing in Grid5, the credit-note and partial-addition grid: the tick, then the
        /// amount and processing time on ticked rows.
        /// </summary>
        public void DepreciationAreasGrid5VOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            if (!this.mFrame.DepreciationAreasGrid5.IsRowIndexValid(row) || !this.mFrame.DepreciationAreasGrid5.IsColumnIndexValid(col))
            {
                return;
            }

            CanEdit = false;

            if (!this.IsFixedAssetSelected())
            {
                return;
            }

            if ((this.mDepreciationAreaStringList != null)
                && (this.mDepreciationAreaStringList.Count > 0))
            {
                // The tick column follows the same rule as in the other area grids.
                if (col == ACTIVATE_COL)
                {
                    CanEdit = (this.IsAreaActive(row) && 
                        (!(this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT
                            && row == this.mRowBalanceSheet)));
                }
                else if (col == CURR_COL || col == PROCESSING_COL)
                {
                    // Column 3 is the amount and column 4 the processing time.
                    CanEdit = this.mFrame.DepreciationAreasGrid5.GetCellValueAsBool(ACTIVATE_COL, row);
                }
            }
        }

        public void DepreciationAreasGrid5GetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            switch (col)
            {
                case 1:
                    Format = VFormatType.Checkbox;
                    break;
                case 3:
                    Format = VFormatType.Numeric;
                    DecimalPlaces = 2;
                    break;
            }
        }

        public void DepreciationAreasGrid5Enter()
        {
            this.mFrame.DepreciationAreasGrid5.SelectCellAt(0, 0);
            this.mFrame.DepreciationAreasGrid5.EndEdit();
        }

        /// <summary>
        /// Shows the message whose index a validator stored in mMessageInt. Out-of-range indices,
        /// including -1, show nothing.
        /// </summary>
        public void DepreciationAreasGridMessages()
        {
            if ((this.mMessageInt >= 0)
                && (this.mMessageInt < this.mMessages.Count))
            {
                TVMessageDialog.ShowMessage(this.mMessages.Strings[this.mMessageInt]);
            }
        }

        /// <summary>
        /// Shared enter handler: puts the cursor on cell (0, 0) and ends any edit. A sender that is
        /// not a VGrid is ignored.
        /// </summary>
        public void GridEnter(object Sender)
        {
            VGrid grid = Sender as VGrid;

            if (grid == null)
            {
                return;
            }

            grid.SelectCellAt(0, 0);
            grid.EndEdit();
        }

        /// <summary>
        /// DepreciationAreasGrid Cell Validation
        /// </summary>
        public void DepreciationAreasGridCellValidate(object Sender, int col, int row, ref string value, ref bool valid)
        {
            // Shared amount validator for grids whose amount sits in column 3, which fits Grid2
            // and Grid5. It follows the same flow as Grid4's validator, but skips inactive areas
            // when copying values.
            decimal acquValue,
                exchangeValue;
            int i;
            FrameworkWrapper.VCurrency currency = null;

            VGrid grid = Sender as VGrid;

            if (grid == null)
            {
                return;
            }

            // Runs only while the cell is in edit mode.
            if (!grid[col, row].IsInEditMode)
            {
                return;
            }

            switch (col)
            {
                // Only column 3 is handled; other columns pass through unchanged.
                case 3:
                    if (row != 0)
                    {
                        this.mInput = true;
                    }

                    acquValue = 0;
                    exchangeValue = 0;

                    acquValue = VCostingHelper.MAStringHelper.ToDecimal(value);

                    // A zero amount on a ticked row is accepted silently, except on the
                    // balance-sheet row, which gets a message and is rejected in split additions.
                    // In that case nothing is written or copied.
                    if ((acquValue == 0) && grid.GetCellValueAsBool(ACTIVATE_COL, row))
                    {
                        if (row == this.mRowBalanceSheet)
                        {
                            if (this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                            {
                                this.mMessageInt = 8;
                            }
                            else
                            {
                                this.mMessageInt = 1;
                            }
                            grid.PostGridDetailInvoked(col, row, false);
                            if (this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                            {
                                valid = false;
                            }
                        }
                    }
                    else
                    {
                        // The amount gets the sign of the transaction type before anything else
                        // uses it.
                        acquValue = this.AmountSign(acquValue);

                        // The balance-sheet row synchronises with the header amount field, as in
                        // Grid4.
                        if (row == this.mRowBalanceSheet)
                        {
                            this.mFrame.AmountNumberField.SetDecimal(acquValue);
                            this.AmountNumberFieldExit();

                            acquValue = this.mFrame.AmountNumberField.GetDecimal();
                        }

                        if (!this.mInput)
                        {
                            for (i = 1; i < grid.GetRowCount(); i++)
                            {
                                // Unlike Grid3 and Grid4, inactive areas are not overwritten.
                                if (!this.IsAreaActive(i))
                                {
                                    continue;
                                }

                                currency = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject.Currency;
                                exchangeValue = this.ValueExchange(acquValue, currency);

                                grid.SetCellValue(3, i, exchangeValue);
                            }
                        }

                        if (valid)
                        {
                            grid.SetCellValue(3, row, acquValue);
                        }

                        grid.Refresh();
                    }
                    break;
            }
        }

        /// <summary>
        /// DepreciationAreasGrid CheckBoxClick
        /// </summary>
        public void DepreciationAreasGridCheckBoxClick(object Sender, int col, int row, [MarshalAs(UnmanagedType.U1)] bool state)
        {
            // Handles ticking and unticking an area in any of the area grids. Ticking fills that
            // grid's defaults for the row. Unticking clears the row, but refuses to leave the grid
            // with no ticked row and refuses to untick a split addition's balance-sheet row.
            VGrid grid;
            int i;
            bool allFalse;
            FixedAssetGroupArea groupArea = null;

            grid = Sender as VGrid;
            if (grid == null)
            {
                return;
            }

            // Only the tick column is handled.
            if (col != ACTIVATE_COL)
            {
                return;
            }

            // Grids are told apart by name, because the same handler serves all of them.
            if (state)
            {
                // Full disposal fills "depr. until" from the area's CompleteRetirement default.
                if (grid.Name == this.mFrame.DepreciationAreasGrid1.Name)
                {
                    if (this.IsFullDisposal())
                    {
                        grid.SetCellValue(2, row, this.mFullDisposDeprecUntilEnumStringList.GetString(this.mDepreciationAreaStringList.GetObject(ref row).CompleteRetirement));
                    }
                }
                else if (grid.Name == this.mFrame.DepreciationAreasGrid1Partial.Name)
                {
                    // Partial disposal fills "depr. up to" from the area's PartialRetirement
                    // default.
                    if (this.IsPartialDisposal())
                    {
                        grid.SetCellValue(2, row, this.mDepreciationFromUntilEnumStringList.GetString(this.mDepreciationAreaStringList.GetObject(ref row).PartialRetirement));
                    }
                }
                else if (grid.Name == this.mFrame.DepreciationAreasGrid2.Name)
                {
                    // Areas that calculate remaining life for post-capitalization default to
                    // REM_LIFE; all others default to NONE.
                    if (this.mDepreciationAreaStringList.GetObject(ref row).CalcRemLifeForPostCapitalization)
                    {
                        grid.SetCellValue(INCREASE_COL, row, this.mIncreaseLifeEnumStringList.GetString(IncreaseLifeEnum.REM_LIFE));
                    }
                    else
                    {
                        grid.SetCellValue(INCREASE_COL, row, this.mIncreaseLifeEnumStringList.GetString(IncreaseLifeEnum.NONE));
                    }
                }
                else if (grid.Name == this.mFrame.DepreciationAreasGrid5.Name)
                {
                    // Grid5's processing time depends on the asset's group area for this row:
                    // BALANCE status gives AS_BALANCE_CHANGE; otherwise the first transaction's
                    // depreciation country decides, with NEW_ZEALAND giving SIX_MONTH_PRO_RATA and
                    // any other country YEAR_PRO_RATA.
                    groupArea = this.mBo.FixedAssetData.FixedAssetAreasList[row].FixedAssetGroupArea;

                    if (groupArea.Status == AssetAccountingWrapper.StatusEnum.BALANCE)
                    {
                        grid.SetCellValue(PROCESSING_COL, row, this.mProcessingTimeEnumStringList.GetString(CreditNoteProcessingTimeEnum.AS_BALANCE_CHANGE));
                    }
                    else if (this.mTransactions[0].DepreciationAreaShort.HasDepreciationCountry && (this.mTransactions[0].DepreciationAreaShort.DepreciationCountry == BaseWrapper.JurisdictionEnum.NEW_ZEALAND))
                    {
                        grid.SetCellValue(PROCESSING_COL, row, this.mProcessingTimeEnumStringList.GetString(CreditNoteProcessingTimeEnum.SIX_MONTH_PRO_RATA));
                    }
                    else
                    {
                        grid.SetCellValue(PROCESSING_COL, row, this.mProcessingTimeEnumStringList.GetString(CreditNoteProcessingTimeEnum.YEAR_PRO_RATA));
                    }
                }

                grid.Refresh();
            }
            else
            {
                // Unticking counts as a change; ticking does not call FieldChange here.
                this.FieldChange();

                if (row == this.mRowBalanceSheet)
                {
                    // In split additions the balance-sheet row is ticked again after message 8. In
                    // other modes message 1 is shown and the untick stands.
                    if (this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                    {
                        TVMessageDialog.ShowMessage(this.mMessages.Strings[8]);

                        grid.SetCellValue(1, row, true);
                        grid.Refresh();
                    }
                    else
                    {
                        TVMessageDialog.ShowMessage(this.mMessages.Strings[1]);
                    }
                }

                // The loop stops at the first ticked row, so allFalse ends up true when at least
                // one row is still ticked, and false when none is.
                allFalse = false;

                for (i = 0; i < grid.GetRowCount(); i++)
                {
                    if (grid.GetCellValueAsBool(ACTIVATE_COL, i))
                    {
                        allFalse = true;
                    }
                    else
                    {
                        continue;
                    }

                    break;
                }

                // When no row is ticked any more, message 0 is shown and the row is ticked again,
                // so at least one area stays selected.
                if (!allFalse)
                {
                    TVMessageDialog.ShowMessage(this.mMessages.Strings[0]);
                    grid.SetCellValue(1, row, true);
                    grid.Refresh();
                }
                else
                {
                    // Clears the dependent cells of the unticked row in the grid that sent the
                    // click.
                    if (grid.Name == this.mFrame.DepreciationAreasGrid1.Name)
                    {
                        this.EraseGrid1Line(row);
                    }
                    if (grid.Name == this.mFrame.DepreciationAreasGrid1Partial.Name)
                    {
                        this.EraseGrid1PartialLine(row);
                    }
                    else if (grid.Name == this.mFrame.DepreciationAreasGrid2.Name)
                    {
                        this.EraseGrid2Line(row);
                    }
                    else if (grid.Name == this.mFrame.DepreciationAreasGrid5.Name)
                    {
                        this.EraseGrid5Line(row);
                    }
                }

                // Moves the selection to the row's tick cell.
                grid.SelectCellAt(1, row);
            }
        }

        /// <summary>
        /// Ticks every unticked row of the grid the area popup menu was opened on. Each row goes
        /// through the click handler, so its defaults are filled just as if it had been ticked by
        /// hand.
        /// </summary>
        public void SelectAllAreasActionExecute()
        {
            VGrid grid = null;
            bool state;

            // The grid is found by checking the three popup menus in turn; the first SourceControl
            // that is a VGrid is used.
            grid = this.mFrame.AreasPopupMenu.SourceControl as VGrid;
            if (grid == null)
            {
                grid = this.mFrame.AreasPopupMenu2.SourceControl as VGrid;
                if (grid == null)
                {
                    grid = this.mFrame.AreasPopupMenu3.SourceControl as VGrid;
                }
            }

            if (grid == null)
            {
                return;
            }

            // Reported as a change before any row is touched.
            this.FieldChange();

            for (int i = 0; i < grid.GetRowCount(); i++)
            {
                // Rows that are already ticked are left alone.
                if (!grid.GetCellValueAsBool(ACTIVATE_COL, i))
                {
                    // For an inactive area the state is false, so the handler takes its untick
                    // path for that row, with its messages and the clearing of the row.
                    state = this.IsAreaActive(i);
                    grid.SetCellValue(ACTIVATE_COL, i, state);
                    this.DepreciationAreasGridCheckBoxClick(grid, ACTIVATE_COL, i, state);
                }
            }

            grid.Refresh();
        }

        /// <summary>
        /// Column 1 of the sub-asset grid is formatted as a check box.
        /// </summary>
        public void SubAssetsDisposalGridGetFormat(int col, int row, ref VarCom10.VFormatType format, ref int decimalPlaces)
        {
            if (col != ACTIVATE_COL)
            {
                return;
            }

            format = VarCom10.VFormatType.Checkbox;
        }

        /// <summary>
        /// Only the tick column is editable, and only when sub-assets are listed and an asset is
        /// selected.
        /// </summary>
        public void SubAssetsDisposalGridVOnCanEditCell(int row, int col, ref bool canEdit)
        {
            canEdit = false;

            if (!this.IsFixedAssetSelected())
            {
                return;
            }

            if ((this.mSubAssets != null)
                && (this.mSubAssets.Count > 0))
            {
                canEdit = (col == 1) ? true : false;
            }
        }

        /// <summary>
        /// Sets or clears every sub-asset tick directly, without going through a change handler.
        /// </summary>
        public void SelectAllSubAssetsActionExecute([MarshalAs(UnmanagedType.U1)] bool select)
        {
            for (int i = 0; i < this.mFrame.SubAssetsDisposalGrid.GetRowCount(); i++)
            {
                this.mFrame.SubAssetsDisposalGrid.SetCellValue(1, i, select);
            }
        }

        /// <summary>
        /// Grid3 is translated explicitly before the base locale update.
        /// </summary>
        public override void StartLocaleUpdate()
        {
            mFrame.DepreciationAreasGrid3.Translate();
            base.StartLocaleUpdate();
        }

        /// <summary>
        /// Reacts to a new document date. It recomputes which areas have a closed period, updates
        /// ticks and grid enabling, and, unless the user changed the disposal date, copies the
        /// document date into the disposal date.
        /// </summary>
        public void DocumentDateFieldExit()
        {
            VDate date = null;
            bool isEmpty;

            // The panel returns a new date, which is disposed right after the emptiness test.
            this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref date);
            using (date)
            {
                isEmpty = date.IsEmpty();
            }

            // An empty date is replaced by a new default VDate.
            if (isEmpty)
            {
                using (VDate newDate = new VDate())
                {
                    mFrame.VTransactionReferencePanel_1.SetDocumentDate(newDate);
                }
            }

            // Every area is first treated as open again before the loop below marks closed
            // periods.
            this.InitPeriodClosed();
            // Shows a message when the date lies outside the financial year and passes the date to
            // the state helper.
            this.CheckDateForCorrectFY(mFrame.VTransactionReferencePanel_1.DocumentDateField);

            // Existing additions only need Grid3 enabled; the period checks and the disposal-date
            // copy are skipped.
            if (this.IsExistingAddition())
            {
                mFrame.DepreciationAreasGrid3.Enabled = true;
                return;
            }

            VException error = null;

            using (VWaitCursor wait = new VWaitCursor())
            {

                bool closed = false;

                try
                {
                    for (int i = 0; i < this.mDepreciationAreaStringList.Count; i++)
                    {
                        // This call recomputes the remaining-life months for all Grid2 rows, and
                        // it runs once per area inside the loop.
                        this.SetRemainingLifeIncreaseInMonths();

                        // An area whose period is not open is marked closed. That makes
                        // IsAreaActive false and unticks the area in ShowIfAreaIsActive.
                        if (!this.mStateHelper.IsDepreciationAreaOpen(this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject))
                        {
                            this.mPeriodClosed[i] = true;
                            closed = true;
                        }
                    }
                }
                catch (VException error2)
                {
                    error = error2;
                    this.GeneralExceptionHandler(error);
                }

                // Ticks are set and defaults filled for every grid row.
                this.ShowIfAreaIsActive();

                // The disposal grid in use receives EnableGrid(true), which also blocks a split
                // addition with fewer than 2 areas; the other disposal grid receives
                // EnableGrid(false).
                if (this.IsFullDisposal())
                {
                    mFrame.DepreciationAreasGrid1.Enabled = this.EnableGrid(true);
                    mFrame.DepreciationAreasGrid1Partial.Enabled = this.EnableGrid(false);
                    mFrame.DepreciationAreasGrid1Partial.Refresh();
                }
                else if (this.IsPartialDisposal())
                {
                    mFrame.DepreciationAreasGrid1Partial.Enabled = this.EnableGrid(true);
                    mFrame.DepreciationAreasGrid1.Enabled = this.EnableGrid(false);
                    mFrame.DepreciationAreasGrid1.Refresh();
                }

                // The remaining grids are disabled when every area is fully disposed or every
                // area's period is closed.
                mFrame.DepreciationAreasGrid2.Enabled = this.EnableGrid(false);
                mFrame.DepreciationAreasGrid3.Enabled = this.EnableGrid(false);
                mFrame.DepreciationAreasGrid4.Enabled = this.EnableGrid(false);
                mFrame.DepreciationAreasGrid5.Enabled = this.EnableGrid(false);

                mFrame.DepreciationAreasGrid2.Refresh();
                mFrame.DepreciationAreasGrid3.Refresh();
                mFrame.DepreciationAreasGrid4.Refresh();
                mFrame.DepreciationAreasGrid5.Refresh();

                // One message for all closed periods, shown once after the loop.
                if (closed)
                {
                    TVMessageDialog.ShowMessage(this.mMessages.Strings[13]);
                }

                // The document date is copied into the disposal date only until the user edits
                // that field; mDisposalDateChanged records that edit.
                if (!this.mDisposalDateChanged)
                {
                    using (Guard guard = new Guard(this.mDocumentController))
                    {
                        VDate vdate = null;
                        this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref vdate);

                        this.mFrame.DisposalDateField.SetDate(vdate);
                        this.CheckDateForCorrectFY(this.mFrame.DisposalDateField);
                    }
                }
            }
        }

        /// <summary>
        /// Clears a commissioning date that lies before the asset's acquisition date, after a
        /// message. A date equal to the acquisition date is accepted.
        /// </summary>
        public void CommissioningDateFieldExit()
        {
            if (!this.mFrame.CommissioningDateField.GetVDate().IsEmpty())
            {
                bool lowerThan;
                using (VDate minDate = new VDate(this.mBo.FixedAssetShort.FixedAssetShortData.AcquisitionDate))
                {
                    lowerThan = this.mFrame.CommissioningDateField.GetVDate().op_LessThan(minDate);
                }
                if (lowerThan)
                {
                    TVMessageDialog.ShowMessage(this.mMessages.Strings[22]);
                    this.mFrame.CommissioningDateField.SetDate(VDate.EMPTYDATE);
                }
            }
        }

        /// <summary>
        /// Clearing the disposal date resets the flag and refills the field from the document date.
        /// The flag is then false, so the FY check at the end does not run in that case.
        /// </summary>
        public void DisposalDateFieldExit()
        {
            if (this.mFrame.DisposalDateField.GetVDate().IsEmpty())
            {
                this.mDisposalDateChanged = false;
                this.DocumentDateFieldExit();
            }

            // The financial-year check runs only for a date the user typed.
            if (!this.mDisposalDateChanged)
            {
                return;
            }

            this.CheckDateForCorrectFY(this.mFrame.DisposalDateField);
        }

        /// <summary>
        /// Changes made while the controller is in an update are not counted as user edits. A
        /// programmatic fill therefore neither sets mDisposalDateChanged nor enables saving.
        /// </summary>
        public void DisposalDateFieldChange()
        {
            if (this.mDocumentController.IsInUpdate())
            {
                return;
            }

            this.mDisposalDateChanged = true;
            this.FieldChange();
        }

        /// <summary>
        /// Applies a unit choice to the quantity field. Index 0 or an empty list disables the field
        /// and zeroes it; a real unit enables the field, sets its decimal places and stores a new
        /// copy of the unit in mQuantityUnit.
        /// </summary>
        public void QuantityUnitComboBoxChange()
        {
            int i = 0;

            this.FieldChange();

            this.mQuantityUnit = null;
            // Index 0 is the empty entry of the shared unit list.
            if ((this.mQuantityUnitStringList.Count == 0) || (this.mFrame.QuantityUnitComboBox.SelectedIndex <= 0))
            {
                mFrame.QuantityNumberField.Enabled = false;
                decimal l = i;
                mFrame.QuantityNumberField.SetDecimal(l);
                mFrame.QuantityNumberField.DecimalPlaces = 0;
            }
            else
            {
                // The decimal places come from the selected unit, so a unit with 3 places shows 3
                // decimals.
                mFrame.QuantityNumberField.Enabled = true;
                int indexDP = mFrame.QuantityUnitComboBox.SelectedIndex;
                mFrame.QuantityNumberField.DecimalPlaces = (int)this.mQuantityUnitStringList.GetObject(ref indexDP).DecimalPlaces;

                int index = mFrame.QuantityUnitComboBox.SelectedIndex;
                this.mQuantityUnit = new QuantityUnit(this.mQuantityUnitStringList.GetObject(ref index));
            }
        }

        /// <summary>
        /// Gives the quantity the sign of the transaction type and stores it in mQuantity. Example:
        /// for a credit note, 5 becomes -5.
        /// </summary>
        public void QuantityNumberFieldExit()
        {
            decimal amount;
            decimal original = this.mFrame.QuantityNumberField.GetDecimal();
            amount = this.AmountSign(original);

            this.mFrame.QuantityNumberField.SetDecimal(amount);
            // mQuantity is assigned in place because the field is readonly.
            this.mQuantity.op_Assign(this.mFrame.QuantityNumberField.GetFixed());
        }

        /// <summary>
        /// Gives the header amount the sign of the transaction type, then recomputes the
        /// remaining-life months for every Grid2 row, since that calculation reads this field.
        /// </summary>
        public virtual void AmountNumberFieldExit()
        {
            this.AmountFieldExit(this.mFrame.AmountNumberField);
            this.SetRemainingLifeIncreaseInMonths();
        }

        /// <summary>
        /// Keeps the full-disposal sales amount non-negative: -200 becomes 200.
        /// </summary>
        public virtual void FullSalesNumberFieldExit()
        {
            int lowerThan = 0,
                multiple = (-1),
                i = (int)lowerThan;
            decimal amount;
            if (this.mFrame.FullSalesNumberField.GetDecimal() < i)
            {
                amount = this.mFrame.FullSalesNumberField.GetDecimal() * multiple;
                this.mFrame.FullSalesNumberField.SetDecimal(amount);
            }
        }

        /// <summary>
        /// A sales amount of 0 disables the reserve combo and forces NONE, which also disables and
        /// zeroes the reserve amount. Any other amount enables the combo again.
        /// </summary>
        public void FullSalesNumberFieldChange()
        {
            int i = 0;
            this.FieldChange();

            decimal l = i;
            if (this.mFrame.FullSalesNumberField.GetDecimal() == l)
            {
                mFrame.ReserveCreationComboBox.Enabled = false;
                mFrame.ReserveCreationComboBox.SelectedIndex = this.mReserveCreationEnumStringList.GetIndex(ReserveCreationEnum.NONE);
                this.ReserveCreationComboBoxChange();
            }
            else
            {
                mFrame.ReserveCreationComboBox.Enabled = true;
            }
        }

        /// <summary>
        /// MANUAL enables the reserve amount; any other choice disables it and sets it to 0.
        /// </summary>
        public void ReserveCreationComboBoxChange()
        {
            int i = 0;

            this.FieldChange();

            if (this.mFrame.ReserveCreationComboBox.SelectedIndex == this.mReserveCreationEnumStringList.GetIndex(ReserveCreationEnum.MANUAL))
            {
                this.mFrame.ReserveNumberField.Enabled = true;

                // Outside a controller update, choosing MANUAL prefills the reserve with the full
                // sales amount. During FillData the stored reserve amount is written after this
                // handler.
                if (!this.mDocumentController.IsInUpdate())
                {
                    decimal amount = this.mFrame.FullSalesNumberField.GetDecimal();
                    this.mFrame.ReserveNumberField.SetDecimal(amount);
                }
            }
            else
            {
                this.mFrame.ReserveNumberField.Enabled = false;

                decimal resAmount = i;
                this.mFrame.ReserveNumberField.SetDecimal(resAmount);
            }
        }

        /// <summary>
        /// Validates the reserve: it must be non-zero and must not exceed the sales amount. A
        /// rejected reserve is replaced by the sales amount and the field gets the focus.
        /// </summary>
        public void ReserveNumberFieldExit()
        {
            decimal salesAmount,
                reserveAmount;
            string mesg = null;

            // The sign rule is applied first, so a negative reserve is checked after it has been
            // made positive.
            this.AmountFieldExit(this.mFrame.ReserveNumberField);

            reserveAmount = this.mFrame.ReserveNumberField.GetDecimal();
            salesAmount = this.mFrame.FullSalesNumberField.GetDecimal();

            decimal i = 0;

            // Example: with sales of 1000, a reserve of 1200 or of 0 is reset to 1000, while 1000
            // is accepted.
            if ((reserveAmount == i)
                || (reserveAmount > salesAmount))
            {
                mesg = string.Format(this.mMessages.Strings[9], this.mFrame.ReserveLabel.Text, this.mFrame.FullSalesLabel.Text);
                TVMessageDialog.ShowMessage(mesg);

                this.mFrame.ReserveNumberField.SetDecimal(salesAmount);
                this.mFrame.ReserveNumberField.Focus();
            }
        }

        /// <summary>
        /// Applies a new determination choice. It clears row 0's net book value, then enables or
        /// clears the percentage. For a quantity-based determination it requires a unit and a
        /// non-zero maximum quantity, falling back to MANUAL otherwise.
        /// </summary>
        public void DeterminationValueComboBoxChange()
        {
            int i = 0;
            string lMessage = null;

            // A value of 0 is written into row 0 only; RowValidate does not copy zero into other
            // rows.
            this.DepreciationAreasGrid1PartialRowValidate(NBVALUE_COL, 0, (decimal)i);

            // The partial quantity is required only in the quantity branch further down.
            this.mFrame.PartialQuantityNumberField.Required = false;

            // The manual determinations take no percentage, so the percentage field is disabled
            // and set to 0.
            if ((this.mFrame.DeterminationValueComboBox.SelectedIndex == this.mDeterminationDisposalValueEnumStringList.GetIndex(AssetAccountingWrapper.DeterminationDisposalValueEnum.MANUAL))
                || (this.mFrame.DeterminationValueComboBox.SelectedIndex == this.mDeterminationDisposalValueEnumStringList.GetIndex(AssetAccountingWrapper.DeterminationDisposalValueEnum.BOTH_MANUAL)))
            {
                this.mFrame.PartialPercentNumberField.Enabled = false;

                decimal percentage = i;
                this.mFrame.PartialPercentNumberField.SetDecimal(percentage);
            }
            else if (this.mFrame.DeterminationValueComboBox.SelectedIndex == this.mDeterminationDisposalValueEnumStringList.GetIndex(AssetAccountingWrapper.DeterminationDisposalValueEnum.PARTIAL))
            {
                // PARTIAL lets the user type the percentage.
                this.mFrame.PartialPercentNumberField.Enabled = true;
            }
            else if ((this.mFrame.PartialQuantityUnitComboBox.SelectedIndex == 0)
                || (this.mMaxPartialQuantity == i))
            {
                // Any other choice needs a unit and a maximum quantity. Without them a message is
                // shown and the combo is switched back to MANUAL.
                lMessage = string.Format(this.mMessages.Strings[10], this.mFrame.CodeEditPanel.Text);
                TVMessageDialog.ShowMessage(lMessage);

                this.mFrame.DeterminationValueComboBox.SelectedIndex = this.mDeterminationDisposalValueEnumStringList.GetIndex(AssetAccountingWrapper.DeterminationDisposalValueEnum.MANUAL);
                this.mFrame.PartialPercentNumberField.Enabled = false;

                decimal tmp = i;
                this.mFrame.PartialPercentNumberField.SetDecimal(tmp);
            }
            else
            {
                // The quantity-based determination requires the partial quantity and derives the
                // values from it, so no percentage is typed.
                this.mFrame.PartialQuantityNumberField.Required = true;
                this.mFrame.PartialPercentNumberField.Enabled = false;

                decimal tmp = i;
                this.mFrame.PartialPercentNumberField.SetDecimal(tmp);
            }

            this.mFrame.DepreciationAreasGrid1Partial.Refresh();
        }

        /// <summary>
        /// Same rules as QuantityUnitComboBoxChange, for the partial quantity field. In addition,
        /// the field stays disabled while mMaxPartialQuantity is 0.
        /// </summary>
        public void PartialQuantityUnitComboBoxChange()
        {
            int i = 0;

            this.FieldChange();

            this.mQuantityUnit = null;
            // Both a real unit and a non-zero maximum are needed before a partial quantity can be
            // typed.
            if ((this.mFrame.PartialQuantityUnitComboBox.SelectedIndex > 0)
                && (mMaxPartialQuantity != i))
            {
                this.mFrame.PartialQuantityNumberField.Enabled = true;
                int indexDP = this.mFrame.PartialQuantityUnitComboBox.SelectedIndex;

                this.mFrame.PartialQuantityNumberField.DecimalPlaces = (int)this.mQuantityUnitStringList.GetObject(ref indexDP).DecimalPlaces;
                int index = this.mFrame.PartialQuantityUnitComboBox.SelectedIndex;

                this.mQuantityUnit = new BasicCostingWrapper.QuantityUnit(this.mQuantityUnitStringList.GetObject(ref index));
            }
            else
            {
                this.mFrame.PartialQuantityNumberField.Enabled = false;
                decimal l = i;

                this.mFrame.PartialQuantityNumberField.SetDecimal(l);
                this.mFrame.PartialQuantityNumberField.DecimalPlaces = 0;
            }
        }

        /// <summary>
        /// Stores the partial quantity as a negative value, limits it to the available maximum and,
        /// when it is valid, asks the server for the matching acquisition value.
        /// </summary>
        public void PartialQuantityNumberFieldExit()
        {
            decimal maxFixed;
            int i = 0;
            int temp = -1;
            string lMessage = null,
                quantity,
                quantity2;
            string quantityUnitDesc = null;
            quantity2 = null;
            quantity = null;
            decimal multiple,
                position,
                newValue;

            decimal lowerThan = (decimal)i;
            // A positive entry is negated: 4 becomes -4.
            if (this.mFrame.PartialQuantityNumberField.GetDecimal() > lowerThan)
            {
                position = (decimal)temp;
                multiple = this.mFrame.PartialQuantityNumberField.GetDecimal() * position;

                this.mFrame.PartialQuantityNumberField.SetDecimal(multiple);
            }

            /* check if quantity is 0 for determination of disposal value by quantity */
            lMessage = null;

            // For QUANTITY determination, 0 is rejected with a message, and nothing else is
            // changed.
            if (this.mFrame.DeterminationValueComboBox.SelectedIndex == this.mDeterminationDisposalValueEnumStringList.GetIndex(AssetAccountingWrapper.DeterminationDisposalValueEnum.QUANTITY))
            {
                if (this.mFrame.PartialQuantityNumberField.GetDecimal() == i)
                {
                    lMessage = string.Format(this.mMessages.Strings[4], this.mFrame.PartialQuantityLabel.Text);
                    TVMessageDialog.ShowMessage(lMessage);

                    return;
                }
            }

            /* check if partial quantity is lower than maximum quantity */
            position = (decimal)temp;
            // The maximum is compared in negative form: with a maximum of 10, values down to -10
            // are allowed.
            newValue = mMaxPartialQuantity * position;

            // Example: 12 is stored as -12, which is below -10, so a message is shown and the
            // field is reset to -10.
            if (this.mFrame.PartialQuantityNumberField.GetDecimal() < newValue)
            {
                int unitIndex = this.mFrame.PartialQuantityUnitComboBox.SelectedIndex;
                int numberDecPlaces = this.mQuantityUnitStringList.GetObject(ref unitIndex).DecimalPlaces;

                quantity2 = this.mFrame.PartialQuantityLabel.Text;

                // The maximum is formatted with the unit's decimal places for the message.
                using (BaseWrapper.VFixed vfix = new VFixed(mMaxPartialQuantity))
                {
                    quantity = VarCom10.FixedHelper.GetViewFixed(vfix.op_Subscript(numberDecPlaces));
                }

                quantityUnitDesc = "";
                if (this.mQuantityUnit != null)
                {
                    quantityUnitDesc = this.mQuantityUnit.Code;
                }
                lMessage = string.Format(this.mMessages.Strings[7], quantity2, quantity, quantityUnitDesc);
                TVMessageDialog.ShowMessage(lMessage);

                position = (decimal)temp;
                // The field is reset to the negated maximum and gets the focus, so the user sees
                // the limit that applies.
                maxFixed = mMaxPartialQuantity * position;
                this.mFrame.PartialQuantityNumberField.SetFixed(maxFixed);

                this.mFrame.PartialQuantityNumberField.Focus();
            }
            else
            {
                // A valid quantity becomes the transaction quantity and refreshes the disposed
                // values in Grid1Partial.
                this.mQuantity.op_Assign(this.mFrame.PartialQuantityNumberField.GetFixed());

                this.ShowPartialAcquisitionValue();
            }
        }

        /// <summary>
        /// Accepts a percentage above 0 and up to 100, which then refreshes the disposed values.
        /// Example: 0 and 100.5 are rejected with a message; 100 is accepted.
        /// </summary>
        public void PartialPercentNumberFieldExit()
        {
            string mesg = null;
            string mesg2 = null,
                mesg3,
                mesg4;
            mesg4 = null;
            mesg3 = null;
            mesg2 = null;
            int maxPercent = 100,
                minPercent = 0;

            decimal lowerThan = (decimal)minPercent;
            // Message 7 is formatted with the label, "100" and an empty unit.
            if ((this.mFrame.PartialPercentNumberField.GetDecimal() <= lowerThan) || (this.mFrame.PartialPercentNumberField.GetDecimal() > maxPercent))
            {
                mesg2 = this.mFrame.PartialPercentLabel.Text;
                mesg3 = "100";
                mesg4 = "";
                mesg = string.Format(this.mMessages.Strings[7], mesg2, mesg3, mesg4);
                TVMessageDialog.ShowMessage(mesg);
            }
            else
            {
                this.ShowPartialAcquisitionValue();
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool CheckInput()
        {
            // Checks the header fields in a fixed order and stops at the first one that fails:
            // group, code (only when the field is enabled), reference number and posting text. It
            // then checks the rules for the transaction kind. For non-split transactions it
            // switches to the details tab and focuses the field that failed.
            int i = 0;
            bool ok;
            string mesg = null;
            int i2, j;
            decimal amount1, amount2;
            string quantity,
                quantity2,
                quantity3;

            quantity3 = null;
            quantity2 = null;
            quantity = null;
            // Every text check trims the value, so blank input fails like empty input.
            if (string.IsNullOrEmpty(this.mFrame.GroupEditPanel.Text.Trim()))
            {
                if (!IsSplitTransaction())
                {
                    this.mFrame.PageControl1.ActivePage = this.mFrame.DetailsTabSheet;
                    mFrame.GroupEditPanel.Focus();
                }

                mesg = string.Format(this.mMessages.Strings[4], this.mFrame.GroupLabel.Text);
                TVMessageDialog.ShowMessage(mesg);

                ok = false;
            }
            else if (this.mFrame.CodeEditPanel.Enabled && string.IsNullOrEmpty(this.mFrame.CodeEditPanel.Text.Trim()))
            {
                if (!IsSplitTransaction())
                {
                    this.mFrame.PageControl1.ActivePage = this.mFrame.DetailsTabSheet;
                    mFrame.CodeEditPanel.Focus();
                }

                mesg = string.Format(this.mMessages.Strings[4], this.mFrame.CodeLabel.Text);
                TVMessageDialog.ShowMessage(mesg);

                ok = false;
            }
            else if (string.IsNullOrEmpty(this.mFrame.VTransactionReferencePanel_1.GetReferenceNumber().Trim()))
            {
                if (!IsSplitTransaction())
                {
                    this.mFrame.PageControl1.ActivePage = this.mFrame.DetailsTabSheet;
                    mFrame.VTransactionReferencePanel_1.ReferenceNumberEdit.Focus();
                }

                mesg = string.Format(this.mMessages.Strings[4], this.mFrame.VTransactionReferencePanel_1.GetReferenceNumberLabelCaption());
                TVMessageDialog.ShowMessage(mesg);

                ok = false;
            }
            else if (string.IsNullOrEmpty(this.mFrame.VTransactionReferencePanel_1.GetPostingText().Trim()))
            {
                if (!IsSplitTransaction())
                {
                    this.mFrame.PageControl1.ActivePage = this.mFrame.DetailsTabSheet;
                    mFrame.VTransactionReferencePanel_1.PostingTextEdit.Focus();
                }

                mesg = string.Format(this.mMessages.Strings[4], this.mFrame.VTransactionReferencePanel_1.GetPostingTextLabelCaption());
                TVMessageDialog.ShowMessage(mesg);

                ok = false;
            }
            else if (IsExistingAddition())
            {
                // Non-split existing additions need nothing further.
                if (this.mBaseType != AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                {
                    ok = true;
                }
                else
                {
                    ok = true;

                    /* check the balance sheet area against the remaining amount of the accounting transaction */
                    for (i2 = 0; i2 < this.mFrame.DepreciationAreasGrid3.GetRowCount(); i2++)
                    {
                        // In split mode only the balance-sheet row is compared with the accounting
                        // transaction's remaining amount.
                        if (i2 != this.mRowBalanceSheet)
                        {
                            continue;
                        }

                        amount1 = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(7, i2).ToDecimal();
                        // The row's net book value (column 7) is compared with the remaining
                        // amount.
                        amount2 = this.mAccTa.RemainingAmount;

                        decimal zero = (decimal)i;

                        // Rejects 0, a positive value above the remainder, and a negative value
                        // below it. Example: with 500 remaining, 600 and 0 fail and 500 passes;
                        // with -500 remaining, -600 fails.
                        if (!((amount1 == zero)
                            || ((amount1 > zero) && (amount1 > amount2))
                            || ((amount1 < zero) && (amount1 < amount2))))
                        {
                            continue;
                        }

                        // Message 7 gets the column header, the remainder with 2 decimal places
                        // and the base currency code.
                        quantity = this.mFrame.DepreciationAreasGrid3.GetHeaderText(NETBOOKVALUE_COL);

                        using (BaseWrapper.VFixed vfix = new VFixed(amount2))
                        {
                            quantity2 = VarCom10.FixedHelper.GetViewFixed(vfix.op_Subscript(2));
                        }

                        quantity3 = this.mStateHelper.GetBaseCurrency().Code;
                        mesg = string.Format(this.mMessages.Strings[7], quantity, quantity2, quantity3);

                        TVMessageDialog.ShowMessage(mesg);

                        ok = false;
                        break;
                    }
                }
            }
            else if (IsPostCapitalization())
            {
                // Post-capitalization needs at least one ticked row in Grid2.
                ok = false;

                for (i2 = 0; i2 < this.mFrame.DepreciationAreasGrid2.GetRowCount(); i2++)
                {
                    if (this.mFrame.DepreciationAreasGrid2.GetCellValueAsBool(ACTIVATE_COL, i2))
                    {
                        ok = true;
                        break;
                    }
                }

                if (!ok)
                {
                    TVMessageDialog.ShowMessage(this.mMessages.Strings[0]);
                }
            }
            else
            {
                // Every other kind is checked against Grid1's tick column and needs at least one
                // ticked row.
                ok = false;

                for (j = 0; j < this.mFrame.DepreciationAreasGrid1.GetRowCount(); j++)
                {
                    if (this.mFrame.DepreciationAreasGrid1.GetCellValueAsBool(ACTIVATE_COL, j))
                    {
                        ok = true;
                        break;
                    }
                }

                if (!ok)
                {
                    TVMessageDialog.ShowMessage(this.mMessages.Strings[0]);
                }
            }

            return ok;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsAdditionTransaction()
        {
            // Counts new additions, existing additions and split new additions as additions.
            // FieldChange, InitFromGroup and WhichAreaIsFullDisposed depend on this grouping.
            bool value = (this.IsNewAddition()
                || this.IsExistingAddition()
                || this.IsNewAdditionSplit());
            return value;
        }

        /// <summary>
        /// Assets fully disposed in every area never enable saving from a field change, nor do
        /// additions on the pages that continue to the asset (Continue saves them there); the page
        /// of all transactions posts an addition on its asset itself.
        /// </summary>
        public void FieldChange()
        {
            if ((this.IsAdditionTransaction() && (this.mBaseType != AssetAccountingWrapper.AssetExistingEnum.TYPE_ALLTRANSACTIONS))
                || this.IsAllFullDisposal())
            {
                return;
            }

            this.EnableSave();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInitialized()
        {
            bool what = mInitialized;
            return what;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsRemainingAmountNegativ()
        {
            int i = 0;

            // True only for a split addition whose accounting transaction has a negative remaining
            // amount, which InitTransaction turns into a Revaluation.
            bool value = (((this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                            && (this.mAccTa.RemainingAmount < i))
                            ? true : false);

            return value;
        }

        public AssetAccountingWrapper.FixedAsset GetPresetAsset()
        {
            // Returns the held object rather than a copy. The next preset search or
            // ResetPresetAsset disposes it.
            AssetAccountingWrapper.FixedAsset what = this.mPresetAsset;
            return what;
        }

        /// <summary>
        /// TVFixedAssetTransactionDetailFrame Load
        /// </summary>
        public void TVFixedAssetTransactionDetailFrame_Load()
        {
        }

        /// <summary>
        /// The information message appears only when the box is ticked. EnableSave is called
        /// directly, bypassing FieldChange's filter for additions.
        /// </summary>
        public void SingleAllocationCheckBox_Click(object sender, System.EventArgs e)
        {
            if (((CheckBox)this.mFrame.SingleAllocationCheckBox).Checked)
            {
                TVMessageDialog.MessageDlg(mText.Strings[1], MessageBoxIcon.Information, MessageBoxButtons.OK, 0);
            }
            this.EnableSave();
        }

        /// <summary>
        /// Use this function if you need to check the correctness of your company inside.
        /// </summary>
        protected virtual void CheckCompany()
        {
            // Applies the current company when the helper accepts it: the special depreciation
            // column is shown or hidden, and the area list is rebuilt for that company.
            BaseWrapper.CompanyShort company = null;

            company = this.mDocumentController.GetCurrentCompany();

            // A company the helper rejects leaves the area list and the balance-sheet row
            // unchanged; base.CheckCompany runs in both cases.
            if (this.mStateHelper.CheckCompany(company) == true)
            {
                this.mStateHelper.SetCompanyShort(company);
                AssetAccountingWrapper.AssetaccountingSetup setup = this.mStateHelper.GetAssetaccountingSetup();
                // Without special depreciation in the setup, Grid3 shrinks by the width of column
                // 5 and that column is hidden. Otherwise the width captured in the constructor is
                // restored.
                if (!setup.IsSpecialDepr)
                {
                    this.mFrame.DepreciationAreasGrid3.Width = this.mGrid3Width - this.mFrame.DepreciationAreasGrid3.Columns[5].Width;
                    this.mFrame.DepreciationAreasGrid3.HideColumn(TOTALSPECDEPR_COL);
                }
                else
                {
                    this.mFrame.DepreciationAreasGrid3.Width = this.mGrid3Width;
                    this.mFrame.DepreciationAreasGrid3.UnHideColumn(TOTALSPECDEPR_COL);
                }

                if (this.mDepreciationAreaStringList != null)
                {
                    this.mDepreciationAreaStringList.Dispose();
                }
                // A new list may have a different length, so the per-area arrays must be rebuilt
                // before IsAreaActive reads them, as Initialize does on a fresh start.
                this.mDepreciationAreaStringList = new VAssetAccountingStringLists.DepreciationAreaStringList(company, false, false);

                // -1 means no balance-sheet row until FillData finds one.
                this.mRowBalanceSheet = -1;
            }

            base.CheckCompany();
        }

        /// <summary>
        /// Takes defaults from the asset's parent group: group code and name, quantity unit and
        /// maximum, automatic numbering, supplier and no-depreciation status per area. The business
        /// object is then handed back to the data source.
        /// </summary>
        protected void InitFromGroup()
        {
            bool found;
            AssetAccountingWrapper.FixedAssetGroupArea ga = null;
            int i,
                j;
            int l;
            BaseWrapper.VFixed q;

            // Loads the parent before mBo.Parent is read below.
            this.mBo.GetParent();

            this.mFrame.GroupEditPanel.Text = this.mBo.Parent.FixedAssetShort.Code;
            this.mFrame.GroupShortEdit.Text = this.mBo.Parent.FixedAssetShort.LocalizedShortName;

            // The group's unit fixes the unit and sets the maximum for a partial quantity, shown
            // in a tooltip formatted to the unit's decimal places. The unit combo is then locked.
            if (this.mBo.Parent.GroupSpecificData.FixedAssetCommonb.HasQuantityUnit)
            {
                this.mQuantityUnit = new BasicCostingWrapper.QuantityUnit(this.mBo.Parent.GroupSpecificData.FixedAssetCommonb.QuantityUnit);
                decimal quantity = this.mBo.Parent.GroupSpecificData.FixedAssetCommonb.Quantity;
                this.mMaxPartialQuantity = quantity;
                using (q = new BaseWrapper.VFixed(this.mMaxPartialQuantity))
                {
                    l = -(mQuantityUnit.DecimalPlaces);

                    /* show tool tip for maximum quantity */
                    this.mFrame.toolTip1.SetToolTip(
                    this.mFrame.PartialQuantityNumberField,
                    mText.Strings[0] + " " + q.Format(l).GetViewFixed() + " " + this.mQuantityUnit.Code);
                }
                // The unit comes from the group, so the user cannot change it.
                this.mFrame.QuantityUnitComboBox.Enabled = false;

                this.ShowQuantity();
            }

            if (this.IsAdditionTransaction())
            {
                // Under automatic numbering the code field is disabled and blanked, and
                // CheckAutomaticAssetCode is called for the group.
                bool result = !this.CheckAutomaticAssetNumber(this.mBo.Parent);
                this.mFrame.CodeEditPanel.Enabled = result;

                if (!result)
                {
                    this.mFrame.CodeEditPanel.Text = "";
                    AssetAccountingWrapper.FixedAsset.CheckAutomaticAssetCode(this.mBo.Parent.ObjectID);
                }

                this.mCodeEditEnabled = result;

                // A split addition whose accounting transaction names a personal account keeps
                // that supplier. Every other addition takes the group's supplier, or none.
                if (!(mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT && this.mAccTa.HasPersAccount))
                {
                    if (this.mSupplierAccount != null)
                    {
                        this.mSupplierAccount.Dispose();
                    }
                    this.mSupplierAccount = null;
                    if (this.mBo.Parent.GroupSpecificData.FixedAssetCommonb.HasSupplierAccount)
                    {
                        this.mSupplierAccount = new PersonalAccWrapper.PersonalAccountShort(this.mBo.Parent.GroupSpecificData.FixedAssetCommonb.SupplierAccount);
                    }
                }
            }

            // Each group area is matched to its position in the area list; group areas with no
            // match are skipped.
            for (i = 0; i < this.mBo.Parent.GroupSpecificData.FixedAssetGroupAreasList.Count; i++)
            {
                found = false;

                ga = this.mBo.Parent.GroupSpecificData.FixedAssetGroupAreasList[i];

                for (j = 0; j < this.mDepreciationAreaStringList.Count; j++)
                {
                    // After the break, j is the matching position and is used as the array index
                    // below.
                    if (this.mController.GetCachedArea(ga.DepreciationAreaOid).IsEqual(this.mDepreciationAreaStringList.GetObject(ref j)))
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    continue;
                }

                // Marks the areas whose group status is NO_DEPRECIATIONS, which blocks their
                // depreciation columns in Grid3.
                this.mStatusNoDepr[j] = (ga.Status == AssetAccountingWrapper.StatusEnum.NO_DEPRECIATIONS) ? true : false;

                /* reset values because there will be no amount in the other areas for assets with no depr */
                if (this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT
                    && this.IsAdditionTransaction()
                    && this.mStatusNoDepr[j])
                {
                    // In split additions such areas get their depreciation values reset, so their
                    // net book value equals their acquisition value.
                    this.ResetValues(j);
                }
            }

            // Under the same license and company conditions as in FillData, the
            // disposal-depreciation box is unticked.
            if (this.IsVelvitra
                || ((LicenseAndISWInfo.GetLicenseAndISWInfo().IsDalbeza() && (this.mDocumentController.GetCurrentCompany().Jurisdiction == BaseWrapper.JurisdictionEnum.MALAYSIA))))
            {
                ((CheckBox)this.mFrame.CalculateDisposalDeprCheckBox).Checked = false;
            }

            this.mFrame.DepreciationAreasGrid3.Refresh();
            this.mFrame.DepreciationAreasGrid4.Refresh();

            this.mDataSource.SetSelectedBo(this.mBo);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool CheckAutomaticAssetNumber(FixedAsset group)
        {
            bool result;

            // Automatic numbering applies for the alloverSeq setup, or for alloverGroup when the
            // group itself uses nrallocSeq.
            result = ((((this.mStateHelper.GetAssetaccountingSetup().NumberAllocation == OverallNumberAllocationEnum.alloverSeq)
                    || ((this.mStateHelper.GetAssetaccountingSetup().NumberAllocation == OverallNumberAllocationEnum.alloverGroup)
                        && (group.GroupSpecificData.NumberAllocation == AssetAccountingWrapper.NumberAllocationEnum.nrallocSeq))) ? true : false));
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool IsFixedAssetSelected()
        {
            bool result;

            // False while an enabled group field is blank, or while the code field's button is
            // visible and the code is blank. The area grids refuse every edit in that case.
            if ((this.mFrame.GroupEditPanel.Enabled && string.IsNullOrEmpty(this.mFrame.GroupEditPanel.Text.Trim()))
                || (this.mFrame.CodeEditPanel.ButtonControl.Visible && string.IsNullOrEmpty(this.mFrame.CodeEditPanel.Text.Trim())))
            {
                result = false;
            }
            else
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Rebuilds mFullDisposal. For a selected asset that is not an addition, it marks each area
        /// that the asset reports as fully disposed.
        /// </summary>
        protected void WhichAreaIsFullDisposed()
        {
            int i, j;
            List<FixedAssetArea> areaList = null;
            string depreciationAreaOid;
            bool found;
            string depreciationAreaDescription = null;
            FixedAssetGroupArea currentGroupArea = null;
            depreciationAreaDescription = null;
            depreciationAreaOid = null;

            // Starts from "nothing disposed", so additions and unselected assets end with every
            // entry false.
            this.InitFullDisposal();

            // Additions have no disposal history, so only other transaction kinds read the asset's
            // areas.
            if (!this.IsAdditionTransaction() && this.IsFixedAssetSelected())
            {
                areaList = this.mBo.FixedAssetData.FixedAssetAreasList;

                for (i = 0; i < areaList.Count; i++)
                {
                    currentGroupArea = areaList[i].FixedAssetGroupArea;
                    depreciationAreaOid = currentGroupArea.DepreciationAreaOid;
                    depreciationAreaDescription = null;

                    found = false;
                    for (j = 0; j < this.mDepreciationAreaStringList.Count; j++)
                    {
                        depreciationAreaDescription = this.mDepreciationAreaStringList.GetObject(ref j).DepreciationAreaShortObject.ObjectID;
                        // Areas are matched by object ID string; an asset area without a match in
                        // the list is ignored.
                        if (depreciationAreaOid == depreciationAreaDescription)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (found)
                    {
                        // j is the list position found above, which is also the grid row.
                        this.mFullDisposal[j] = areaList[i].IsFullDisposed;
                    }
                }

                NetHelpers.delVec(ref areaList);
            }
        }

        /// <summary>
        /// Applies IsAreaActive to the tick column of Grid1, Grid1Partial, Grid2 and Grid5 for
        /// every row of Grid1. Inactive rows are zeroed and cleared in every grid.
        /// </summary>
        protected void ShowIfAreaIsActive()
        {
            int i = 0;

            while (i < this.mFrame.DepreciationAreasGrid1.GetRowCount())
            {
                bool active = this.IsAreaActive(i);
                this.mFrame.DepreciationAreasGrid1.SetCellValue(ACTIVATE_COL, i, active);
                this.mFrame.DepreciationAreasGrid1Partial.SetCellValue(ACTIVATE_COL, i, active);
                mFrame.DepreciationAreasGrid2.SetCellValue(ACTIVATE_COL, i, active);
                mFrame.DepreciationAreasGrid5.SetCellValue(ACTIVATE_COL, i, active);

                // Inactive rows lose their amounts in every grid, not only in the grids that have
                // a tick column.
                if (!active)
                {
                    this.mFrame.DepreciationAreasGrid2.SetCellValue(CURR_COL, i, 0);
                    this.mFrame.DepreciationAreasGrid3.SetCellValue(ACQUVALUE_COL, i, 0);
                    this.mFrame.DepreciationAreasGrid4.SetCellValue(2, i, 0);
                    this.mFrame.DepreciationAreasGrid5.SetCellValue(CURR_COL, i, 0);

                    this.EraseGrid1Line(i);
                    this.EraseGrid1PartialLine(i);
                    this.EraseGrid2Line(i);
                    this.EraseGrid3Line(i);
                    this.EraseGrid5Line(i);


                    // An inactive balance-sheet area is reported with message 1.
                    if (i == this.mRowBalanceSheet)
                    {
                        TVMessageDialog.ShowMessage(this.mMessages.Strings[1]);
                    }
                }
                else if (this.IsFullDisposal())
                {
                    // Active rows in disposal transactions receive their "depr. until" or "up to"
                    // defaults through the tick handler.
                    this.DepreciationAreasGridCheckBoxClick(this.mFrame.DepreciationAreasGrid1, 1, i, true);
                }
                else if (this.IsPartialDisposal())
                {
                    this.DepreciationAreasGridCheckBoxClick(this.mFrame.DepreciationAreasGrid1Partial, 1, i, true);
                }

                i++;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool EnableGrid([MarshalAs(UnmanagedType.U1)] bool onlyActiveCol)
        {
            bool ok;

            // With true, a split addition additionally needs at least 2 areas. Both variants
            // disable the grid when every area is fully disposed or every area's period is closed.
            if (onlyActiveCol)
            {
                ok = ((!this.IsAllFullDisposal()) && (!this.IsPeriodClosed())
                        && ((this.mBaseType != AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                            || (this.mDepreciationAreaStringList.Count >= 2))) ? true : false;
            }
            else
            {
                ok = ((!this.IsAllFullDisposal()) && (!this.IsPeriodClosed())) ? true : false;
            }

            return ok;
        }

        /// <summary>
        /// When the accounting transaction names a personal account, that account becomes the
        /// supplier and the supplier field is locked. Otherwise the field stays editable.
        /// </summary>
        protected void GetSupplierFromAccTransaction()
        {
            if (this.mAccTa != null && this.mAccTa.HasPersAccount)
            {
                if (this.mSupplierAccount != null)
                {
                    this.mSupplierAccount.Dispose();
                }
                this.mSupplierAccount = new PersonalAccountShort(this.mAccTa.PersAccount);
                mFrame.SupplierEditPanel.Enabled = false;
            }
            else
            {
                mFrame.SupplierEditPanel.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the supplier's code and short address, or blanks both fields when no supplier is
        /// set.
        /// </summary>
        protected void ShowSupplier()
        {
            if (this.mSupplierAccount != null)
            {
                this.mFrame.SupplierEditPanel.Text = this.mSupplierAccount.GetCode().ToString();
                mFrame.SupplierShortEdit.Text = this.mSupplierAccount.GetShortAddress().ToString();
            }
            else
            {
                this.mFrame.SupplierEditPanel.Text = "";
                mFrame.SupplierShortEdit.Text = "";
            }
        }

        /// <summary>
        /// Takes the unit and maximum quantity from the given asset's group data, unless the
        /// accounting transaction already carries a unit. The unit combos are then locked and the
        /// quantity shown.
        /// </summary>
        protected void GetQuantity(FixedAssetShort fa)
        {
            int zero = 0;
            AssetAccountingWrapper.FixedAssetCommon faCommon = null;
            int multiple;
            VException error = null;

            // A unit on the accounting transaction takes precedence, and the current values are
            // left untouched. mAccTa must be set before this call.
            if (this.mAccTa.HasQuantityUnit)
            {
                return;
            }

            if (this.mQuantityUnit as IDisposable != null)
            {
                (this.mQuantityUnit as IDisposable).Dispose();
            }
            this.mQuantityUnit = null;

            decimal l = zero;
            // The maximum drops to 0 until a unit is found.
            this.mMaxPartialQuantity = l;

            try
            {
                // The full asset is loaded only to read its group-specific unit and quantity; a
                // VException is reported and leaves no unit.
                faCommon = AssetAccountingWrapper.FixedAsset.GetFixedAsset(fa.ObjectID).GroupSpecificData.FixedAssetCommonb;
                if (faCommon.HasQuantityUnit)
                {
                    this.mQuantityUnit = new BasicCostingWrapper.QuantityUnit(faCommon.QuantityUnit);
                    decimal quantity = faCommon.Quantity;
                    this.mMaxPartialQuantity = quantity;
                    using (BaseWrapper.VFixed vfix = new VFixed(this.mMaxPartialQuantity))
                    {
                        multiple = -(mQuantityUnit.DecimalPlaces);

                        /* show tool tip for maximum quantity */
                        this.mFrame.toolTip1.SetToolTip(
                        this.mFrame.PartialQuantityNumberField,
                        mText.Strings[0] + " " + vfix.Format(multiple).GetViewFixed() + " " + this.mQuantityUnit.Code);
                    }
                }
            }
            catch (VException error2)
            {
                error = error2;
                this.GeneralExceptionHandler(error);
            }

            // Both unit combos are locked whatever the lookup returned.
            this.mFrame.QuantityUnitComboBox.Enabled = false;
            this.mFrame.PartialQuantityUnitComboBox.Enabled = false;
            this.ShowQuantity();
        }

        /// <summary>
        /// Same as the overload above, but it reads the unit from mBo's own data, and does not
        /// refresh the quantity display.
        /// </summary>
        protected void GetQuantity()
        {
            int zero = 0;
            AssetAccountingWrapper.FixedAssetCommon faCommon = null;
            int multiple;
            VException error = null;

            if (this.mQuantityUnit as IDisposable != null)
            {
                (this.mQuantityUnit as IDisposable).Dispose();
            }
            this.mQuantityUnit = null;

            decimal l = zero;
            this.mMaxPartialQuantity = l;

            try
            {
                // The asset's own common data is read, not the group's.
                faCommon = this.mBo.FixedAssetData.FixedAssetCommona;

                if (faCommon.HasQuantityUnit)
                {
                    this.mQuantityUnit = new BasicCostingWrapper.QuantityUnit(faCommon.QuantityUnit);
                    decimal quantity = faCommon.Quantity;
                    this.mMaxPartialQuantity = quantity;
                    using (BaseWrapper.VFixed vfix = new VFixed(this.mMaxPartialQuantity))
                    {
                        multiple = -(mQuantityUnit.DecimalPlaces);

                        /* show tool tip for maximum quantity */
                        this.mFrame.toolTip1.SetToolTip(
                        this.mFrame.PartialQuantityNumberField,
                        mText.Strings[0] + " " + vfix.Format(multiple).GetViewFixed() + " " + this.mQuantityUnit.Code);
                    }
                }
            }
            catch (VException error2)
            {
                error = error2;
                this.GeneralExceptionHandler(error);
            }

            // As in the other overload, both unit combos are locked.
            this.mFrame.QuantityUnitComboBox.Enabled = false;
            this.mFrame.PartialQuantityUnitComboBox.Enabled = false;
        }

        /// <summary>
        /// Takes the unit and the remaining quantity from the accounting transaction. Without a
        /// unit, mQuantityUnit is cleared but mQuantity keeps its value.
        /// </summary>
        protected void GetQuantityFromAccTransaction()
        {

            if (this.mQuantityUnit as IDisposable != null)
            {
                (this.mQuantityUnit as IDisposable).Dispose();
            }
            this.mQuantityUnit = null;

            if (this.mAccTa.HasQuantityUnit)
            {
                /* get quantity unit */
                this.mQuantityUnit = new QuantityUnit(this.mAccTa.QuantityUnit);

                /* get quantity */
                decimal quantity = this.mAccTa.RemainingQuantity;
                // The remaining quantity becomes the transaction quantity.
                this.mQuantity.op_Assign(quantity);

                // Credit notes store the quantity negated: a remaining quantity of 3 becomes -3.
                if (mAccTa.TransactionType == AssetAccountingWrapper.TransactionTypeEnum.CR_NOTE)
                {
                    using (BaseWrapper.VFixed fix = new VFixed(mQuantity))
                    {
                        this.mQuantity.op_Assign(fix * -1);
                    }
                }
            }
        }

        /// <summary>
        /// Selects mQuantityUnit in both unit combos and shows mQuantity. Disposal transactions
        /// also update the partial quantity field.
        /// </summary>
        protected void ShowQuantity()
        {
            VException error = null;

            /* set default value */
            this.mFrame.QuantityUnitComboBox.SelectedIndex = 0;
            this.mFrame.PartialQuantityUnitComboBox.SelectedIndex = 0;

            // When the unit is not in the list, GetIndex throws; the error is reported and both
            // combos stay at index 0.
            if (this.mQuantityUnit != null)
            {
                try
                {
                    this.mFrame.QuantityUnitComboBox.SelectedIndex = this.mQuantityUnitStringList.GetIndex(this.mQuantityUnit);
                    this.mFrame.PartialQuantityUnitComboBox.SelectedIndex = this.mQuantityUnitStringList.GetIndex(this.mQuantityUnit);
                }
                catch (VException error2)
                {
                    error = error2;
                    this.GeneralExceptionHandler(error);
                }
            }

            // The handler rebuilds mQuantityUnit as a copy of the selected entry, and zeroes the
            // field when there is no unit.
            this.QuantityUnitComboBoxChange();
            // Written after the handler, so mQuantity overrides the 0 the handler may have set.
            this.mFrame.QuantityNumberField.SetFixed(this.mQuantity);

            // The partial quantity field is filled only for disposals.
            if (this.IsDisposalTransaction())
            {
                this.PartialQuantityUnitComboBoxChange();
                this.mFrame.PartialQuantityNumberField.SetFixed(this.mQuantity);
            }
        }

        /// <summary>
        /// Resets the balance-sheet acquisition value and the reduced net book value, then reads
        /// them from the asset's areas. On the way it sets each Grid5 row's processing time
        /// default.
        /// </summary>
        protected void GetFixedAssetValues()
        {
            int i = 0;
            int i1;
            List<FixedAssetArea> areaList = null;
            AssetAccountingWrapper.FixedAssetGroupArea area = null;
            VException error = null;

            // Both values stay 0 when no balance-sheet area is found or the read fails.
            decimal none = i;
            this.mAcquistionValue = none;
            this.mReducedNetBookValue = none;

            areaList = null;

            try
            {
                areaList = this.mBo.FixedAssetData.FixedAssetAreasList;

                for (i1 = 0; i1 < areaList.Count; i1++)
                {
                    area = areaList[i1].FixedAssetGroupArea;

                    // The same processing time rule as the Grid5 tick handler: BALANCE status
                    // first, then the first transaction's depreciation country. Row i1 follows the
                    // order of the asset's area list.
                    if (area.Status == AssetAccountingWrapper.StatusEnum.BALANCE)
                    {
                        this.mFrame.DepreciationAreasGrid5.SetCellValue(PROCESSING_COL, i1, this.mProcessingTimeEnumStringList.GetString(CreditNoteProcessingTimeEnum.AS_BALANCE_CHANGE));
                    }
                    else if (this.mTransactions[0].DepreciationAreaShort.HasDepreciationCountry && (this.mTransactions[0].DepreciationAreaShort.DepreciationCountry == BaseWrapper.JurisdictionEnum.NEW_ZEALAND))
                    {
                        this.mFrame.DepreciationAreasGrid5.SetCellValue(PROCESSING_COL, i1, this.mProcessingTimeEnumStringList.GetString(CreditNoteProcessingTimeEnum.SIX_MONTH_PRO_RATA));
                    }
                    else
                    {
                        this.mFrame.DepreciationAreasGrid5.SetCellValue(PROCESSING_COL, i1, this.mProcessingTimeEnumStringList.GetString(CreditNoteProcessingTimeEnum.YEAR_PRO_RATA));
                    }

                    // Only the balance-sheet area sets the bounds; when several areas qualify, the
                    // last one wins.
                    if (this.mController.GetCachedArea(area.DepreciationAreaOid).DepreciationAreaShortObject.BelongsToBalanceSheet)
                    {
                        decimal temp = areaList[i1].AcqusitionValue;
                        mAcquistionValue = temp;

                        // Example: a net book value of 800 with a DepResValue of 200 gives a
                        // reduced net book value of 600.
                        decimal j = areaList[i1].NetBookValue - areaList[i1].FixedAssetGroupArea.DepResValue;
                        mReducedNetBookValue = j;

                        mFrame.toolTip1.IsBalloon = true;
                        mFrame.toolTip1.AutomaticDelay = 1;
                        mFrame.toolTip1.AutoPopDelay = 5000;
                    }
                }
            }
            catch (VException error2)
            {
                error = error2;
                this.GeneralExceptionHandler(error);
            }

            NetHelpers.delVec(ref areaList);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool IsDisposalTransaction()
        {
            bool value = ((this.IsPartialDisposal()
                || this.IsFullDisposal()) ? true : false);
            return value;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool IsSplitTransaction()
        {
            bool value = ((this.IsNewAdditionSplit()
                || this.IsPartialAdditionSplit()
                || this.IsCreditNoteSplit()) ? true : false);
            return value;
        }

        /// <summary>
        /// Converts an amount between two currencies. It returns the amount unchanged for the same
        /// currency or when no conversion table is set up. In split mode it may return the
        /// accounting transaction's stored amount in the target currency; otherwise it applies the
        /// table rate for the date, rounded to the target currency.
        /// </summary>
        protected decimal ValueExchange(decimal acquValue, FrameworkWrapper.VCurrency fromCurrency, FrameworkWrapper.VCurrency toCurrency, ref DateTime date)
        {
            decimal exchangeAcqValue;
            int l = 0;
            int i;
            decimal tempBal;
            FrameworkWrapper.ConversionRate rate = null;
            List<FATransactionAmount> amounts = null;
            tempBal = 0;
            VException error = null;

            rate = null;

            // Same currency, or no conversion table in the setup: the amount passes through
            // unchanged.
            if (toCurrency.IsEqual(fromCurrency) || !this.mStateHelper.GetAssetaccountingSetupShort().HasConversionTable)
            {
                exchangeAcqValue = acquValue;
            }
            else
            {
                // The accounting transaction's own amount in the target currency takes precedence,
                // so its figures are not recalculated.
                if (this.mAccTa != null)
                {
                    tempBal = (decimal)l;

                    amounts = this.mAccTa.FATransactionAmounts;

                    // The first amount whose currency matches the target currency is used.
                    for (i = 0; i < amounts.Count; i++)
                    {
                        if (amounts[i].Currency.IsEqual(toCurrency))
                        {
                            tempBal = amounts[i].Amount;
                            break;
                        }
                    }

                    // The stored amount replaces acquValue whatever acquValue was. This is skipped
                    // when it is 0, and in partial disposals, where the amount is a share and must
                    // be converted.
                    if ((tempBal != (decimal)l) && !this.IsPartialDisposal())
                    {
                        return tempBal;
                    }
                }

                rate = null;
                // The rate is taken from the setup's conversion table for the given date.
                try
                {
                    using (VDate d = new VDate(date))
                    {
                        rate = FrameworkWrapper.ExchangeRate.GetConversionRateStruct(this.mStateHelper.GetAssetaccountingSetupShort().ConversionTable, fromCurrency, toCurrency, d);
                    }
                }
                catch (VException error2)
                {
                    error = error2;
                    this.GeneralExceptionHandler(error);

                    // When no rate can be found, the error is reported and the unconverted amount
                    // is returned.
                    return acquValue;
                }

                // Example: with a rate of 2, an amount of 100 becomes 200; with an inverse rate of
                // 2 it becomes 50. Both results are rounded to the target currency.
                if (rate.IsInverseRate())
                {
                    using (VFixed fix = new VFixed(rate.GetRate()))
                    {
                        exchangeAcqValue = (acquValue / fix).ToDecimal();
                    }
                    exchangeAcqValue = toCurrency.RoundAmount(exchangeAcqValue);
                }
                else
                {
                    using (VFixed fix = new VFixed(rate.GetRate()))
                    {
                        decimal t = (acquValue * fix).ToDecimal();
                        exchangeAcqValue = toCurrency.RoundAmount(t);
                    }
                }
            }

            return exchangeAcqValue;
        }

        /// <summary>
        /// Converts from the base currency, the currency of the header amount fields, into the
        /// given currency.
        /// </summary>
        protected decimal ValueExchange(decimal acquValue, FrameworkWrapper.VCurrency toCurrency, ref DateTime date)
        {
            FrameworkWrapper.VCurrency fromCurrency = null;
            fromCurrency = this.mStateHelper.GetBaseCurrency();

            decimal what = this.ValueExchange(acquValue, fromCurrency, toCurrency, ref date);

            return what;
        }

        /// <summary>
        /// Lays out the page for the transaction kind. It hides every optional panel, then shows
        /// the ones the kind needs and picks the matching tab. For full disposals it also loads the
        /// asset's sub-assets into SubAssetsDisposalGrid.
        /// </summary>
        protected void SetVisible()
        {
            this.mFrame.PresetPanel.Visible = false;
            this.mFrame.SupplierPanel.Visible = false;
            this.mFrame.CommissioningDatePanel.Visible = false;
            this.mFrame.AmountPanel.Visible = false;
            this.mFrame.QuantityPanel.Visible = false;
            this.mFrame.DisposalPageControlWithoutTabs.Visible = false;
            this.mFrame.SubAssetDisposalPanel.Visible = false;
            this.mFrame.SubAssetsDisposalGrid.Empty();
            // The sub-asset list and grid are cleared, so a later kind does not show stale rows.
            NetHelpers.delVec(ref this.mSubAssets);

            // Disposals show the disposal page and hide supplier, quantity, preset and
            // commissioning.
            if (this.IsDisposalTransaction())
            {
                this.mFrame.DisposalPageControlWithoutTabs.Visible = true;

                if (this.IsFullDisposal())
                {
                    this.mFrame.DisposalPageControlWithoutTabs.ActivePage = this.mFrame.FullDisposalTabSheet;
                    this.mFrame.DepreciationAreasGrid1Partial.Visible = false;
                    this.mFrame.DepreciationAreasGrid1.Visible = true;

                    // A split addition with no code yet has no asset to read sub-assets from.
                    if (!(this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT
                        && string.IsNullOrEmpty(this.mFrame.CodeEditPanel.Text)))
                    {
                        this.mSubAssets = AssetAccountingWrapper.FixedAssetShort.GetSubFixedAssetShorts(this.mBo.ObjectID, true);

                        // The sub-asset panel is visible only when sub-assets exist.
                        mFrame.SubAssetDisposalPanel.Visible = (mSubAssets.Count > 0) ? true : false;

                        for (int i = 0; i < this.mSubAssets.Count; i++)
                        {
                            // Row 0 exists already; one row is appended for each further
                            // sub-asset, so row i holds mSubAssets[i].
                            if (i > 0)
                            {
                                bool should = (i == this.mSubAssets.Count - 1) ? true : false;
                                this.mFrame.SubAssetsDisposalGrid.AppendRow(should);
                            }

                            this.mFrame.SubAssetsDisposalGrid.SetCellValue(0, i, this.mSubAssets[i].Code);
                        }
                    }
                }
                else
                {
                    this.mFrame.DisposalPageControlWithoutTabs.ActivePage = this.mFrame.PartialDisposalTabSheet;
                    this.mFrame.DepreciationAreasGrid1.Visible = false;
                    this.mFrame.DepreciationAreasGrid1Partial.Visible = true;
                }
            }
            else
            {
                // The preset panel is shown for new additions, and the commissioning date for
                // post-capitalization.
                if (this.IsNewAddition())
                {
                    this.mFrame.PresetPanel.Visible = true;
                }

                this.mFrame.SupplierPanel.Visible = true;

                if (this.IsPostCapitalization())
                {
                    this.mFrame.CommissioningDatePanel.Visible = true;
                }

                this.mFrame.QuantityPanel.Visible = true;
            }

            // The tab for the transaction type is chosen separately from the panels above.
            if (this.IsNewAddition())
            {
                this.mFrame.TransactionTypePageControlWithoutTabs.ActivePage = this.mFrame.NewAssetTabSheet;
            }
            else if (this.IsExistingAddition())
            {
                this.mFrame.TransactionTypePageControlWithoutTabs.ActivePage = this.mFrame.ExistingAssetTabSheet;
            }
            else if (this.IsPostCapitalization())
            {
                this.mFrame.TransactionTypePageControlWithoutTabs.ActivePage = this.mFrame.PostCapitalizationTabSheet;
            }
            else if (this.IsFullDisposal() || this.IsPartialDisposal())
            {
                // The quantity panel is hidden again for disposals.
                mFrame.QuantityPanel.Visible = false;
                this.mFrame.TransactionTypePageControlWithoutTabs.ActivePage = this.mFrame.DisposalTabSheet;
            }
            else
            {
                this.mFrame.TransactionTypePageControlWithoutTabs.ActivePage = this.mFrame.DefaultTabSheet;
                // On the default page, the disposal-depreciation option is shown only for credit
                // notes.
                mFrame.DisposalDeprPanel.Visible = this.IsCreditNote();
            }

            this.mFrame.PageControl1.ActivePage = this.mFrame.DetailsTabSheet;
            this.mFrame.SubAssetsDisposalGrid.Invalidate();
        }

        /// <summary>
        /// Disposes the preset asset and blanks its two fields.
        /// </summary>
        protected void ResetPresetAsset()
        {
            if (this.mPresetAsset as IDisposable != null)
            {
                (this.mPresetAsset as IDisposable).Dispose();
            }
            this.mPresetAsset = null;
            this.mFrame.PresetEditPanel.Text = "";
            this.mFrame.PresetShortEdit.Text = "";
        }

        /// <summary>
        /// Calculate sign of the given amount in terms of the transaction type.
        /// </summary>
        /// <param name="amount">the amount to calculate sign of</param>
        protected decimal AmountSign(decimal amount)
        {
            // Example: for a credit note, 100 becomes -100 and -100 stays. For other kinds, -100
            // becomes 100. Zero is unchanged in both cases.
            int i = 0;
            int multiple = (-1);

            decimal amountSign;
            if (this.IsCreditNote() || this.IsCreditNoteSplit())
            {
                if (amount > i)
                {
                    amount = amount * multiple;
                }
            }
            else
            {
                if (amount < i)
                {
                    amount = amount * multiple;
                }
            }

            amountSign = amount;
            return amountSign;
        }

        /// <summary>
        /// Creates one default transaction per area, in area order. Dates and the financial year
        /// come from the state helper. For split additions the type, header data and amount come
        /// from the accounting transaction, with the amount converted into each area's currency.
        /// </summary>
        private void InitTransaction()
        {
            int i, i2 = 0;
            int multiple = (-1);
            BaseWrapper.VDate date = null,
                date2 = null;
            FixedAssetTransaction transaction = null;
            decimal tempBal;
            VException error = null;
            DepreciationArea depreciationArea = null;

            // mInput is cleared, so row-0 entries are copied into the other rows again.
            this.mInput = false;

            /* delete values */
            this.ResetPresetAsset();
            this.mSupplierAccount = null;
            this.mQuantityUnit = null;
            // Every value left over from a previous transaction is reset.
            this.mQuantity.op_Assign(0);

            decimal no = (decimal)i2;
            this.mMaxPartialQuantity = no;
            decimal no2 = (decimal)i2;
            this.mAcquistionValue = no2;
            decimal no3 = (decimal)i2;
            this.mReducedNetBookValue = no3;

            // The previous list is released before a new one is built.
            NetHelpers.delVec(ref this.mTransactions);

            this.mTransactions = new List<FixedAssetTransaction>();

            // The list order matches the grid rows, which FillData relies on for row 0's header
            // fields.
            for (i = 0; i < this.mDepreciationAreaStringList.Count; i++)
            {
                transaction = new FixedAssetTransaction();

                // A VException while setting these defaults is reported; the transaction is still
                // added with whatever was set before the failure.
                try
                {
                    /* transaction date */
                    this.mStateHelper.GetDate(ref date);
                    using (date)
                    {
                        transaction.TransactionDate = (System.DateTime)date.ToDateTime();
                    }

                    /* financial year */
                    transaction.FinancialYear = this.mStateHelper.GetFinancialYearShort();

                    /* document date */
                    this.mStateHelper.GetDate(ref date2);
                    using (date2)
                    {
                        transaction.DocumentDate = (System.DateTime)date2.ToDateTime();
                    }

                    /* depreciation area */
                    transaction.DepreciationAreaShort = this.mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;

                    /* partial retirement */
                    depreciationArea = this.mDepreciationAreaStringList.GetObjectByOid(transaction.DepreciationAreaShort.ObjectID);
                    // The area's AddAcquisitions value becomes the default for the "from/until"
                    // choice.
                    transaction.PartialDisposDepreciation = depreciationArea.AddAcquisitions;

                    /* processing time */
                    transaction.ProcessingTime = CreditNoteProcessingTimeEnum.AS_BALANCE_CHANGE;

                    // The processing time defaults to AS_BALANCE_CHANGE, or to SIX_MONTH_PRO_RATA
                    // when the area's depreciation country is NEW_ZEALAND.
                    if (transaction.DepreciationAreaShort.HasDepreciationCountry && (transaction.DepreciationAreaShort.DepreciationCountry == BaseWrapper.JurisdictionEnum.NEW_ZEALAND))
                    {
                        transaction.ProcessingTime = CreditNoteProcessingTimeEnum.SIX_MONTH_PRO_RATA;
                    }
                }
                catch (VException error2)
                {
                    error = error2;
                    this.GeneralExceptionHandler(error);
                }

                /* values from accounting transaction */
                if ((this.mBaseType == AssetAccountingWrapper.AssetExistingEnum.NEW_ADDITION_SPLIT)
                    && (this.mAccTa != null))
                {
                    /* check transaction type from accounting transaction */
                    if (this.mAccTa.TransactionType == AssetAccountingWrapper.TransactionTypeEnum.CR_NOTE)
                    {
                        // CR_NOTE maps to CreditNote.
                        transaction.TransactionType = AssetAccountingWrapper.TransactionEnum.CreditNote;
                    }
                    else if (this.mAccTa.TransactionType == AssetAccountingWrapper.TransactionTypeEnum.INCOME)
                    {
                        // INCOME maps to PartialGoneOf.
                        transaction.TransactionType = AssetAccountingWrapper.TransactionEnum.PartialGoneOf;
                    }
                    else if (this.mAccTa.RemainingAmount < i2)
                    {
                        // A negative remaining amount maps to Revaluation. Any other case keeps
                        // the type the new transaction was created with.
                        transaction.TransactionType = AssetAccountingWrapper.TransactionEnum.Revaluation;
                    }

                    // Only the first area takes over the document date, reference, posting text,
                    // processing date, quantity, supplier and analysis codes, because FillData
                    // shows the header from that transaction.
                    if (i == 0)
                    {
                        this.mOldTransactionType = transaction.TransactionType;

                        /* reset document date */
                        DateTime newDockDate = mAccTa.DocumentDate;
                        // The accounting document date replaces the helper's date and is also used
                        // as the processing date.
                        transaction.DocumentDate = newDockDate;

                        /* additional information */
                        transaction.ReferenceNumber = mAccTa.ReferenceNumber;
                        transaction.PostingText = mAccTa.PostingText;

                        DateTime newDate = mAccTa.DocumentDate;
                        transaction.ProcessingDate = newDate;

                        /* set quantity and supplier account */
                        this.GetQuantityFromAccTransaction();

                        /* get the supplier account */
                        this.GetSupplierFromAccTransaction();

                        /* analysis codes */
                        this.InitAnalysisCodesFromAccTransaction(transaction);
                    }

                    /* amount */
                    tempBal = this.mAccTa.RemainingAmount;
                    // The conversion uses the document date as the rate date.
                    DateTime corDate = transaction.DocumentDate;
                    // The remaining amount is converted from base currency into this area's
                    // currency.
                    decimal exchange = this.ValueExchange(tempBal, transaction.DepreciationAreaShort.Currency, ref corDate);
                    transaction.Amount = exchange;

                    /* sales amount */
                    tempBal = transaction.Amount;
                    // The sales amount and the start-of-year net book value are copied from the
                    // amount before any negation.
                    transaction.SalesAmount = tempBal;

                    /* NBV at the beginning of financial year */
                    tempBal = transaction.Amount;
                    transaction.NetBookValueBeginFY = tempBal;

                    // Credit notes get a negative amount. Example: a remainder of 1000 gives an
                    // amount of -1000, while the sales amount and the start-of-year net book value
                    // stay 1000.
                    if (transaction.TransactionType == AssetAccountingWrapper.TransactionEnum.CreditNote)
                    {
                        if (transaction.Amount > i2)
                        {
                            decimal tempMultiple = multiple;
                            tempBal = transaction.Amount * tempMultiple;
                            transaction.Amount = tempBal;
                        }
                    }
                }


                /* add transaction */
                this.mTransactions.Add(transaction);
            }
        }


        /// <summary>
        /// Builds the analysis codes for a transaction from the accounting transaction. The result
        /// follows the order of the helper's analysis code tables, with an empty code for each
        /// table missing from the acquisition method tables.
        /// </summary>
        private void InitAnalysisCodesFromAccTransaction(AssetAccountingWrapper.FixedAssetTransaction ta)
        {
            int j, i;
            List<VString> ret = null;
            List<FrameworkWrapper.AnalysisCodeTable> methodAcTableList = null;
            ret = null;
            bool found;
            FrameworkWrapper.AnalysisCodeTable acTable = null;

            // Without analysis code tables the transaction keeps its codes unchanged.
            if (this.mStateHelper.GetAnalysisCodeTables() == null)
            {
                return;
            }

            methodAcTableList = FrameworkWrapper.AnalysisCodeCategory.GetAnalysisCodeCategory(
                this.mStateHelper.GetCompanyShort(),
                FrameworkWrapper.AnalysisCodeCategoryEnum.ACQUISITIONCALCMETHOD)
                    .GetAnalysisCodeTables();

            ret = new List<VString>();

            /* initialize analysis codes with values from accounting transaction */
            for (i = 0; i < this.mStateHelper.GetAnalysisCodeTables().Count; i++)
            {
                found = false;
                acTable = this.mStateHelper.GetAnalysisCodeTables()[i];
                // The accounting codes follow the acquisition method tables, so the matching
                // position j selects the code. Example: tables [X, Y] against acquisition tables
                // [Y, Z] give [empty, AnalysisCodes[0]].
                for (j = 0; j < methodAcTableList.Count; j++)
                {
                    if (acTable.IsEqual(methodAcTableList[j]))
                    {
                        ret.Add(new VString(this.mAccTa.AnalysisCodes[j]));
                        found = true;

                        break;
                    }
                }
                if (!found)
                {
                    ret.Add(new VString());
                }
            }

            // The transaction receives a new list; the temporary lists are then released.
            ta.AnalysisCodesObj = new List<VString>(ret);
            NetHelpers.delVec(ref ret);
            NetHelpers.delVec(ref methodAcTableList);
        }

        /// <summary>
        /// Creates one entry per area, all false. mStatusNoDepr is not read in IsAreaActive, but
        /// Grid3's edit rules index it by row.
        /// </summary>
        private void InitStatusNoDepr()
        {
            this.mStatusNoDepr = null;
            this.mStatusNoDepr = new bool[this.mDepreciationAreaStringList.Count];

            for (int i = 0; i < this.mDepreciationAreaStringList.Count; i++)
            {
                this.mStatusNoDepr[i] = false;
            }
        }

        /// <summary>
        /// Creates one entry per area, all false. WhichAreaIsFullDisposed then sets the disposed
        /// entries.
        /// </summary>
        private void InitFullDisposal()
        {
            this.mFullDisposal = null;
            this.mFullDisposal = new bool[this.mDepreciationAreaStringList.Count];

            for (int i = 0; i < this.mDepreciationAreaStringList.Count; i++)
            {
                this.mFullDisposal[i] = false;
            }
        }

        /// <summary>
        /// Creates one entry per area, all false. DocumentDateFieldExit then sets the entries for
        /// closed periods.
        /// </summary>
        private void InitPeriodClosed()
        {
            this.mPeriodClosed = null;
            this.mPeriodClosed = new bool[this.mDepreciationAreaStringList.Count];

            for (int i = 0; i < this.mDepreciationAreaStringList.Count; i++)
            {
                this.mPeriodClosed[i] = false;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsAllFullDisposal()
        {
            // True only when the array exists and every area is fully disposed. Example: [true,
            // false] gives false. An empty area list also gives false, because the loop never
            // runs.
            int i;
            bool all = false;

            if (this.mFullDisposal != null)
            {
                for (i = 0; i < this.mDepreciationAreaStringList.Count; i++)
                {
                    all = this.mFullDisposal[i];
                    if (!all)
                    {
                        break;
                    }
                }
            }

            return all;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsPeriodClosed()
        {
            // Same rule as IsAllFullDisposal, applied to closed periods.
            int i;
            bool closed = false;

            if (this.mPeriodClosed != null)
            {
                for (i = 0; i < this.mDepreciationAreaStringList.Count; i++)
                {
                    closed = this.mPeriodClosed[i];

                    if (!closed)
                    {
                        break;
                    }
                }
            }

            return closed;
        }

        private VAssetAccountingStringLists.CalculationMethodStringList InitDepreciationComboBox(int row)
        {
            // Builds the depreciation method list for one area's row. It disposes the previous
            // list and returns the field, so the result is valid only until the next call.
            VException error = null;

            using (VWaitCursor wait = new VWaitCursor())
            {
                if (this.mCalculationMethodStringList != null)
                {
                    this.mCalculationMethodStringList.Dispose();
                }
                mCalculationMethodStringList = null;
                // A filtered list is built only when a code is entered and the asset has short
                // data; otherwise the constructor taking true is used.
                if (!string.IsNullOrEmpty(mFrame.CodeEditPanel.Text.Trim()) && this.mBo.FixedAssetShort.HasFixedAssetShortData)
                {
                    try
                    {
                        this.mCalculationMethodStringList = new CalculationMethodStringList(
                            MethodTypeEnum.DEPRECIATION,
                            MethodTypeEnum.APPROPRIATION,
                            this.mBo.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.FixedAssetType,
                            this.mDepreciationAreaStringList.GetObject(ref row),
                            true,
                            this.mStateHelper.GetAssetaccountingSetup().IsPerformRelatedDepr);
                    }
                    catch (VException error2)
                    {
                        error = error2;
                        this.GeneralExceptionHandler(error);
                        // If the filtered list cannot be built, the error is reported and the list
                        // built with the true argument is used instead.
                        this.mCalculationMethodStringList = new CalculationMethodStringList(true);
                    }
                }
                else
                {
                    this.mCalculationMethodStringList = new CalculationMethodStringList(true);
                }

                return this.mCalculationMethodStringList;
            }
        }

        /// <summary>
        /// Sets depreciation, special depreciation and grant to 0 and both net book values to the
        /// row's acquisition value. Example: an acquisition value of 1000 gives net book values of
        /// 1000.
        /// </summary>
        private void ResetValues(int row)
        {
            decimal acquValue,
                totalDepr,
                totalSpecDepr,
                grant,
                netBookValue;

            acquValue = 0;
            totalDepr = 0;
            totalSpecDepr = 0;
            grant = 0;
            netBookValue = 0;

            this.mFrame.DepreciationAreasGrid3.SetCellValue(TOTALDEPR_COL, row, 0);
            this.mFrame.DepreciationAreasGrid3.SetCellValue(TOTALSPECDEPR_COL, row, 0);
            this.mFrame.DepreciationAreasGrid3.SetCellValue(GRANT_COL, row, 0);

            this.GetValues(row, ref acquValue, ref totalDepr, ref totalSpecDepr, ref grant);

            // Uses the acquisition value still held in the cell together with the zeroed cells
            // that GetValues just read back.
            netBookValue = acquValue - totalDepr - totalSpecDepr - grant;
            this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUE_COL, row, netBookValue);
            this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUEFY_COL, row, netBookValue);
        }

        /// <summary>
        /// Reads Grid3 columns 2, 4, 5 and 6 of a row; every Grid3 calculation starts from these
        /// cells.
        /// </summary>
        private void GetValues(int row, ref decimal acquValue, ref decimal totalDepr, ref decimal totalSpecDepr, ref decimal grant)
        {
            decimal l3;
            decimal l2;
            decimal l1;

            l1 = 0;
            l2 = 0;
            l3 = 0;

            l1 = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(2, row).ToDecimal();
            acquValue = l1;

            l2 = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(TOTALDEPR_COL, row).ToDecimal();
            totalDepr = l2;

            l3 = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(TOTALSPECDEPR_COL, row).ToDecimal();
            totalSpecDepr = l3;

            l3 = this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(GRANT_COL, row).ToDecimal();
            grant = l3;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsAreaCalculativeBelowZero(int row)
        {
            // Only areas that are both calculative and allowed below zero may hold depreciation
            // above the acquisition value or a negative net book value.
            bool what = ((this.mDepreciationAreaStringList.GetObject(ref row).Calculative
                        && this.mDepreciationAreaStringList.GetObject(ref row).DepBelowZero) ? true : false);

            return what;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsTotalDeprOk(int col, int row, ref bool valid, decimal acquValue, decimal totalDepr)
        {
            // Depreciation equal to the acquisition value passes; a higher value fails with
            // message index 5, unless the area may go below zero.
            bool ret = true;

            if (IsAreaCalculativeBelowZero(row))
            {
                ret = true;
            }
            else if (totalDepr > acquValue)
            {

                this.mMessageInt = 5;
                this.mFrame.DepreciationAreasGrid3.PostGridDetailInvoked(col, row, false);
                this.mFrame.DepreciationAreasGrid3.Focus();

                valid = false;
                ret = false;
            }
            else
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Sets both net book value columns to acquisition - depreciation - special depreciation -
        /// grant. A negative result in a non-calculative area is rejected instead.
        /// </summary>
        private void SetNetBookValue(int col, int row, ref bool valid, decimal acquValue, decimal totalDepr, decimal totalSpecDepr, decimal grant)
        {
            int i = 0;
            // Example: 1000 - 800 - 0 - 300 = -100.
            decimal result = acquValue - totalDepr - totalSpecDepr - grant;

            // Calculative areas accept a negative result; non-calculative areas reject it with
            // message 5 and leave both cells untouched.
            if (!this.mDepreciationAreaStringList.GetObject(ref row).Calculative)
            {
                if (result < i)
                {
                    this.mMessageInt = 5;
                    this.mFrame.DepreciationAreasGrid3.PostGridDetailInvoked(col, row, false);
                    this.mFrame.DepreciationAreasGrid3.Focus();

                    valid = false;
                    return;
                }
            }

            this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUE_COL, row, result);
            this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUEFY_COL, row, result);
        }


        /// <summary>
        /// Blanks the "depr. until" choice of a Grid1 row.
        /// </summary>
        private void EraseGrid1Line(int row)
        {
            this.mFrame.DepreciationAreasGrid1.SetCellValue(PART_DEPR_COL, row, "");
        }

        /// <summary>
        /// Blanks the choice and zeroes the three amounts of a Grid1Partial row.
        /// </summary>
        private void EraseGrid1PartialLine(int row)
        {
            this.mFrame.DepreciationAreasGrid1Partial.SetCellValue(PART_DEPR_COL, row, "");
            this.mFrame.DepreciationAreasGrid1Partial.SetCellValue(4, row, 0);
            this.mFrame.DepreciationAreasGrid1Partial.SetCellValue(5, row, 0);
            this.mFrame.DepreciationAreasGrid1Partial.SetCellValue(6, row, 0);
        }

        /// <summary>
        /// Clears the amount, life increase, months and method of a Grid2 row.
        /// </summary>
        private void EraseGrid2Line(int row)
        {
            this.mFrame.DepreciationAreasGrid2.SetCellValue(CURR_COL, row, 0);
            this.mFrame.DepreciationAreasGrid2.SetCellValue(INCREASE_COL, row, "");
            this.mFrame.DepreciationAreasGrid2.SetCellValue(LIFEMONTHS_COL, row, "");
            this.mFrame.DepreciationAreasGrid2.SetCellValue(DEPRMETHOD_COL, row, "");
        }

        /// <summary>
        /// Zeroes everything in a Grid3 row except the acquisition value and the "input net" tick.
        /// </summary>
        private void EraseGrid3Line(int row)
        {
            this.mFrame.DepreciationAreasGrid3.SetCellValue(TOTALDEPR_COL, row, 0);
            this.mFrame.DepreciationAreasGrid3.SetCellValue(TOTALSPECDEPR_COL, row, 0);
            this.mFrame.DepreciationAreasGrid3.SetCellValue(GRANT_COL, row, 0);
            this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUE_COL, row, 0);
            this.mFrame.DepreciationAreasGrid3.SetCellValue(NETBOOKVALUEFY_COL, row, 0);
        }

        /// <summary>
        /// Zeroes the amount and blanks the processing time of a Grid5 row.
        /// </summary>
        private void EraseGrid5Line(int row)
        {
            this.mFrame.DepreciationAreasGrid5.SetCellValue(CURR_COL, row, 0);
            this.mFrame.DepreciationAreasGrid5.SetCellValue(PROCESSING_COL, row, "");
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool CheckDateForCorrectFY(TVDateField controlDate)
        {
            bool ok = true;

            // The message is suppressed while the controller is in an update, for example during
            // FillData.
            if (!(this.mDocumentController.IsInUpdate())
                && !(this.GetFinancialYearShort().IsValidForDate((System.DateTime)controlDate.GetDate())))
            {
                TVMessageDialog.ShowMessage(this.mMessages.Strings[37]);
                ok = false;
            }

            // The helper receives the date whether or not it lies in the financial year.
            mStateHelper.SetDate(controlDate.GetVDate());

            return ok;
        }

        /// <summary>
        /// Rewrites the field's value with the sign of the transaction type.
        /// </summary>
        private void AmountFieldExit(TVNumberField amountBox)
        {
            decimal amount;
            decimal temp = amountBox.GetDecimal();
            amount = this.AmountSign(temp);
            amountBox.SetDecimal(amount);
        }

        /// <summary>
        /// Asks the server for the disposed acquisition value and percentage, based on the
        /// percentage or the partial quantity. It shows the returned percentage when none was
        /// typed, and writes the acquisition value into row 0 of Grid1Partial, which copies it into
        /// the other ticked rows.
        /// </summary>
        private void ShowPartialAcquisitionValue()
        {
            AssetAccountingWrapper.PartialDispAcqValueAndPercentage ret = null;
            int i = 0;
            BaseWrapper.VDate vdocDate = null,
                vtransDate = null;

            VException error = null;
            decimal percentage;

            // A disabled percentage field counts as 0, so the server then works from the quantity.
            if (mFrame.PartialPercentNumberField.Enabled)
            {
                percentage = this.mFrame.PartialPercentNumberField.GetDecimal();
            }
            else
            {
                percentage = (decimal)i;
            }

            try
            {
                this.GetTransactionDate(ref vtransDate);
                using (vtransDate)
                {
                    this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref vdocDate);
                    using (vdocDate)
                    {
                        // The call sends the document date, the transaction date from the
                        // subclass, the percentage as text, the partial quantity and the financial
                        // year.
                        ret = AssetAccountingWrapper.FixedAssetTransaction.GetPartialAcquisitionValue(
                            this.mBo.ObjectID,
                            vdocDate.ToIdl(),
                            vtransDate.ToIdl(),
                            percentage.ToString(),
                            this.mFrame.PartialQuantityNumberField.GetFixed().ToIdl(),
                            this.GetFinancialYearShort().ObjectID);
                    }
                }
                // The server percentage is shown for every determination except PARTIAL. With
                // PARTIAL it is shown only while the typed percentage is 0.
                if (mFrame.DeterminationValueComboBox.SelectedIndex != mDeterminationDisposalValueEnumStringList.GetIndex(AssetAccountingWrapper.DeterminationDisposalValueEnum.PARTIAL)
                    || (mFrame.DeterminationValueComboBox.SelectedIndex == mDeterminationDisposalValueEnumStringList.GetIndex(AssetAccountingWrapper.DeterminationDisposalValueEnum.PARTIAL)
                    && mFrame.PartialPercentNumberField.GetDecimal() == i))
                {
                    percentage = ret.PartDisposPercentage;
                    this.mFrame.PartialPercentNumberField.SetDecimal(percentage);
                }

                decimal zero;
                zero = (decimal)i;
                // Row 0's net book value is cleared first; a zero is not copied, so the other rows
                // keep theirs.
                this.DepreciationAreasGrid1PartialRowValidate(NBVALUE_COL, 0, zero);

                decimal acqAmount = ret.PartDisposAcquisitionAmount;
                // The acquisition amount goes through the sign and limit rules and is copied,
                // converted, into every other ticked row.
                this.DepreciationAreasGrid1PartialRowValidate(PARTDISP_COL, 0, acqAmount);
            }
            catch (VException error2)
            {
                error = error2;
                this.GeneralExceptionHandler(error);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool ShouldLeave()
        {
            // Brings the document to the front before the Yes/No question; only Yes allows
            // leaving.
            this.mController.GetVDocument().BringToFront();

            bool leave;

            DialogResult result = TVMessageDialog.MessageDlg(this.mMessages.Strings[18], MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);

            leave = (result == DialogResult.Yes) ? true : false;
            return leave;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsAdditionTransactionStarted()
        {
            bool ok;

            // Counts as started only once a group is chosen.
            if (this.IsAdditionTransaction()
                && !(string.IsNullOrEmpty(mFrame.GroupEditPanel.Text)))
            {
                // Started means a non-zero amount in row 0 for new additions (Grid4) or for
                // existing additions (Grid3). A split addition counts as started as soon as a
                // group is chosen.
                if ((this.IsNewAddition() && this.mFrame.DepreciationAreasGrid4.GetCellValueAsFixed(2, 0) != 0)
                    || (this.IsExistingAddition() && this.mFrame.DepreciationAreasGrid3.GetCellValueAsFixed(ACQUVALUE_COL, 0) != 0)
                    || this.IsNewAdditionSplit())
                {
                    ok = true;
                }
                else
                {
                    ok = false;
                }
            }
            else
            {
                ok = false;
            }

            return ok;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsAreaActive(int row)
        {
            bool ret;

            // Both arrays are needed; an area is active only while it is neither fully disposed
            // nor in a closed period, and row must be within the area count.
            if (this.mFullDisposal == null || this.mPeriodClosed == null)
            {
                ret = false;
            }
            else
            {
                ret = ((!this.mFullDisposal[row]) && (!this.mPeriodClosed[row])) ? true : false;
            }

            return ret;
        }

        private void SetRemainingLifeIncreaseInMonths(int row)
        {
            // Fills the month count of a Grid2 row from the server when the life increase is
            // REM_LIFE. This applies only to post-capitalization, to areas under MALAYSIA
            // jurisdiction and to areas that do not calculate remaining life themselves.
            BaseWrapper.VDate vdocDate = null;
            VException error = null;

            /* is this calculation necessary to do? */
            if (!(this.IsPostCapitalization())
                || string.IsNullOrEmpty(
                    this.mFrame.DepreciationAreasGrid2.GetCellValueAsString(INCREASE_COL, row).Trim()))
            {
                return;
            }

            // Only REM_LIFE rows within the area list are calculated.
            if ((this.mIncreaseLifeEnumStringList.GetEnum(
                    this.mFrame.DepreciationAreasGrid2.GetCellValueAsString(INCREASE_COL, row)) != IncreaseLifeEnum.REM_LIFE)
                || (row >= this.mDepreciationAreaStringList.Count))
            {
                return;
            }

            // Non-MALAYSIA areas, and areas that calculate remaining life for post-capitalization,
            // keep the months the user typed.
            if ((this.mStateHelper.GetJurisdiction(this.mDepreciationAreaStringList.GetObject(ref row)).ToIdl != BaseWrapper.JurisdictionEnum.MALAYSIA)
                || this.mDepreciationAreaStringList.GetObject(ref row).CalcRemLifeForPostCapitalization)
            {
                return;
            }

            try
            {
                this.mFrame.VTransactionReferencePanel_1.GetDocumentDate(ref vdocDate);
                int months;
                using (vdocDate)
                {
                    // The server computes the months from the header amount, the document date,
                    // the asset and the area; a VException is reported and leaves the cell
                    // unchanged.
                    months = FixedAssetTransaction.GetRemainingLifeIncreaseInMonths(
                        this.mFrame.AmountNumberField.GetFixed().ToIdl(),
                        vdocDate.ToIdl(),
                        this.mBo.ObjectID,
                        this.mDepreciationAreaStringList.GetObject(ref row).ObjectID);
                }
                this.mFrame.DepreciationAreasGrid2.SetCellValue(LIFEMONTHS_COL, row, months);
            }
            catch (VException error2)
            {
                error = error2;
                this.GeneralExceptionHandler(error);
            }
        }

        /// <summary>
        /// Recomputes the months for every Grid2 row; the single-row method decides which rows
        /// apply.
        /// </summary>
        private void SetRemainingLifeIncreaseInMonths()
        {
            for (int i = 0; i < this.mFrame.DepreciationAreasGrid2.GetRowCount(); i++)
            {
                this.SetRemainingLifeIncreaseInMonths(i);
            }
        }

        /// <summary>
        /// Forwards the posting text to the controller only when the setup enables posting text to
        /// the asset; otherwise it clears it.
        /// </summary>
        private void FillControllerPostText()
        {
            if (this.mStateHelper.GetAssetaccountingSetup().IsPostTextToAsset)
            {
                this.mController.PostText = this.mFrame.VTransactionReferencePanel_1.GetPostingText();
            }
            else
            {
                this.mController.PostText = "";
            }
        }
    }
}
