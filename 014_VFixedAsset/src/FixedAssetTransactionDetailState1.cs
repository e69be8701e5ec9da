/*
 * Handles the detail screen for a fixed-asset transaction created as a new addition. It fills an
 * addition-type combo box from a translated enum string list and loads the first transaction's
 * date, financial year and type into the frame. On retrieval it writes the panel's date and
 * financial year back into every transaction. The frame's date/financial-year panel is the only
 * source of those values here, and GetTransactionDate and GetFinancialYearShort pass them to the
 * base class. Choosing an addition type sets mTransactionType and field visibility, and resets any
 * preset asset when IsNewAddition() is false.
 */
using AssetAccountingWrapper;
using BaseWrapper;
using System.Collections.Generic;
using VAssetAccountingDialogs;
using VAssetaccountingComponents;
using VAssetAccountingStringLists;
using VFixedAsset;
using VarCom10;
using NomledgerWrapper;
using VNomledgerComponents;
using FrameworkWrapper;
using BasicCostingWrapper;
using System.Windows.Forms;
using VWE.Framework;
using PersonalAccWrapper;
using VBusinessGraphics;

namespace VFixedAsset
{
    public class FixedAssetTransactionDetailState1 : FixedAssetTransactionDetailState
    {
        /// <summary>
        /// Identifier this state returns from GetId.
        /// </summary>
        public static string STATE_ID = "FixedAssetTransactionDetailState1";

        private TVFixedAssetTransactionDetailFrame1 mFrame;
        private FixedAssetController mController;

        private TransactionEnumStringList mAdditionTypeEnumStringList;

        public FixedAssetTransactionDetailState1(TVFixedAssetTransactionDetailFrame1 frame, FixedAssetController controller, VarCom10.DataSource<AssetAccountingWrapper.FixedAsset, AssetAccountingWrapper.FATransactionFromAccounting> dataSource)
            : base(frame, controller, dataSource, AssetExistingEnum.NEW_ADDITION)
        {
            mFrame = frame;
            mController = controller;

            // The temporary object is disposed right after GetStringList returns, but the returned
            // list is kept in the field and released later in Dispose_state.
            using (var asset = new TransactionEnumStringList())
            {
                mAdditionTypeEnumStringList = asset.GetStringList(AssetExistingEnum.NEW_ADDITION);
            }

            // Registering the list with the frame's detail translator is what lets
            // TranslationStarted rebuild the combo box from this list's Strings.
            GetTranslator().Register(mAdditionTypeEnumStringList, "TransactionEnumStringList1");

            // Combo items keep the list's order, so SelectedIndex maps to an enum value through
            // GetIndex and GetEnum.
            mFrame.AdditionTypeComboBox.Items.AddRange(mAdditionTypeEnumStringList.Strings.ToArray());

            mFrame.VFATransactionDateFinancialYearPanel_1.SetController(controller);
            mFrame.VFATransactionDateFinancialYearPanel_1.SetTypePanelVisible(false);

            // allocation bar is not visible
            mFrame.AllocationPanel.Visible = false;
        }

        private void Dispose_state()
        {
            // Detaches this state from the frame before the string list it owns is released.
            mFrame.SetState(null);

            mAdditionTypeEnumStringList?.Dispose();
        }

        /// <summary>
        /// Dispose_state runs only on explicit disposal, and base.Dispose runs in the finally block
        /// even if Dispose_state throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    Dispose_state();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void FillData()
        {
            base.FillData();

            using (Guard check = new Guard(mDocumentController))
            {
                mFrame.GroupEditPanel.Enabled = false;

                // use transaction short
                mFrame.CodeShortEdit.Visible = false;

                // Only the first transaction drives the screen; with no transactions the panel and
                // combo box keep their current values.
                if (mTransactions.Count > 0)
                {
                    FixedAssetTransaction transaction = mTransactions[0];

                    // The VDate built from the transaction is disposed as soon as the panel has
                    // taken its date.
                    using (VDate date = new VDate(transaction.TransactionDate))
                    {
                        mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(date);
                    }

                    mFrame.VFATransactionDateFinancialYearPanel_1.SetFinancialYear(transaction.FinancialYear);

                    mFrame.AdditionTypeComboBox.SelectedIndex = mAdditionTypeEnumStringList.GetIndex(transaction.TransactionType);
                    // Called explicitly after the index is set in code, so mTransactionType,
                    // visibility and preset-asset state follow the loaded type.
                    AdditionTypeComboBoxChange();
                }
            }
        }

        public override void RetrieveData()
        {
            base.RetrieveData();

            // Every transaction receives the same date and financial year from the panel; each
            // pass fetches a fresh VDate and disposes it after ToDateTime.
            for (int i = 0; i < mTransactions.Count; i++)
            {
                VDate date = default;
                mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref date);
                using (date)
                {
                    mTransactions[i].TransactionDate = date.ToDateTime();
                }

                mTransactions[i].FinancialYear = mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear();
            }
        }


        protected override void CheckCompany()
        {
            base.CheckCompany();

            VDate date = default;
            // Pushes the helper's date and company short into the panel, so later date reads come
            // from the checked company.
            mStateHelper.GetDate(ref date);
            using (date)
            {
                mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(date);
            }
            mFrame.VFATransactionDateFinancialYearPanel_1.SetCompanyShort(mStateHelper.GetCompanyShort());
        }

        public override void Initialize()
        {
            base.Initialize();
            
            mFrame.AdditionTypeComboBox.Focus();
        }

        public void AdditionTypeComboBoxChange()
        {
            // Focus is read before SetVisible and ResetPresetAsset, which may move it, so it can
            // be restored afterwards.
            bool focused = mFrame.AdditionTypeComboBox.Focused;

            mTransactionType = mAdditionTypeEnumStringList.GetEnum(mFrame.AdditionTypeComboBox.SelectedIndex);

            // set fitting fields and color
            SetVisible();

            // if currently preset asset frame, reset it
            if (!IsNewAddition())
            {
                ResetPresetAsset();
            }
            
            if (focused)
            {
                mFrame.AdditionTypeComboBox.Focus();
            }
        }

        public override void SetDefaultValues(string value, VDate date)
        {
            // The caller's date is disposed when this block ends, so the base class is given a new
            // VDate built from it instead.
            using (date)
            {
                mFrame.VFATransactionDateFinancialYearPanel_1.SetDate(date);
                base.SetDefaultValues(value, new VDate(date));
            }
        }

        protected override void GetTransactionDate(ref VDate date)
        {
            mFrame.VFATransactionDateFinancialYearPanel_1.GetDate(ref date);
        }

        protected override FAFinancialYearShort GetFinancialYearShort()
        {
            return mFrame.VFATransactionDateFinancialYearPanel_1.GetFinancialYear();
        }

        public override void TranslationStarted()
        {
            base.TranslationStarted();

            // Clearing the items loses the selection, so the index is saved first and restored
            // afterwards. Because the list order is unchanged, index 2 still selects the same
            // type, and -1 leaves nothing selected.
            int index = mFrame.AdditionTypeComboBox.SelectedIndex;

            mFrame.AdditionTypeComboBox.Items.Clear();

            mFrame.AdditionTypeComboBox.Items.AddRange(mAdditionTypeEnumStringList.Strings.ToArray());

            mFrame.AdditionTypeComboBox.SelectedIndex = index;
        }
    }
}
