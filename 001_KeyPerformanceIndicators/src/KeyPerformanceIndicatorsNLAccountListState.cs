/*
 * Shows, in a read-only grid, the nominal ledger accounts with balances for one KPI variable, as a
 * child of that variable's detail state. The detail state passes the accounts in through SetBos
 * and then calls Initialize. Initialize binds this state to its frame and grid, checks the company
 * and loads. FillData writes the selected row's code, names, account type, type-specific category
 * and balance. New and Delete stay disabled, and ShowNLInformation sends the selected account with
 * the parent's current preset to the object-details panel.
 */
using System;
using System.Collections.Generic;
using System.Text;


using VarCom10;

using BaseWrapper;

using NomledgerWrapper;


namespace KeyPerformanceIndicators
{

    public class KeyPerformanceIndicatorsNLAccountListState : VListState<NominalLedgerItemShortWithBalance, EmptyData>
    {
        internal KeyPerformanceIndicatorsController mController;
        /// <summary>
        /// Parent detail state, asked for the current preset in ShowNLInformation.
        /// </summary>
        internal KeyPerformanceIndicatorsVarShortDetailState mParent;

        public static string STATE_ID = "KeyPerformanceIndicatorsNLAccountListState";

        private TVKeyPerformanceIndicatorsNLAccountListFrame mFrame;

        private NomledgerHelpers.VAccountingStateHelper mStateHelper;

        private List<NominalLedgerItemShortWithBalance> mAccounts;

        private NomledgerStringLists.AccountTypeStringList mAccountTypeStringList;
        private NomledgerStringLists.AssetStringList mAssetStringList;
        private NomledgerStringLists.LiabilityStringList mLiabilityStringList;
        private NomledgerStringLists.ProfitStringList mProfitStringList;
        private NomledgerStringLists.LossStringList mLossStringList;

        /// <summary>
        /// Keeps the frame's grid as the base grid and creates the accounting helper plus the five
        /// string lists that turn account type and category enums into display text; all six are
        /// disposed in fc.
        /// </summary>
        public KeyPerformanceIndicatorsNLAccountListState(TVKeyPerformanceIndicatorsNLAccountListFrame frame, KeyPerformanceIndicatorsController controller, KeyPerformanceIndicatorsVarShortDetailState parent)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mParent = parent;
            mGrid = frame.Grid;
            mStateHelper = new NomledgerHelpers.VAccountingStateHelper();
            mAccountTypeStringList = new NomledgerStringLists.AccountTypeStringList();
            mAssetStringList = new NomledgerStringLists.AssetStringList();
            mLiabilityStringList = new NomledgerStringLists.LiabilityStringList();
            mProfitStringList = new NomledgerStringLists.ProfitStringList();
            mLossStringList = new NomledgerStringLists.LossStringList();
        }

        /// <summary>
        /// On explicit disposal fc runs first and base disposal follows in the finally block, so
        /// the base is disposed even if releasing a member throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                try
                {
                    fc();
                }
                finally
                {
                    base.Dispose(true);
                }

            }
            else
                base.Dispose(false);
        }

        /// <summary>
        /// Detaches this state from the frame and grid so they stop calling back into it, then
        /// disposes the helper and each string list that exists.
        /// </summary>
        private void fc()
        {
            mFrame.SetState(null);

            mGrid.SetState(null);

            if(mStateHelper != null)
                mStateHelper.Dispose();

            if(mAccountTypeStringList != null)
                mAccountTypeStringList.Dispose();

            if(mAssetStringList != null)
                mAssetStringList.Dispose();

            if(mLiabilityStringList != null)
                mLiabilityStringList.Dispose();

            if(mProfitStringList != null)
                mProfitStringList.Dispose();

            if(mLossStringList != null)
                mLossStringList.Dispose();
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.ListTranslator;
        }

        public override void Initialize()
        {
            // Frame and grid are bound first so their callbacks reach this state during the load
            // below.
            mFrame.SetState(this);

            mGrid.SetState(this);

            // The result is ignored; when the company passes the check, the helper takes it as its
            // current company.
            CheckCompany();

            Load();

            // With no valid selection the position is reset to -1 and an empty interface is set,
            // so actions see no object.
            if(!IsValid())
            {
                mPos = -1;
                mDocumentController.SetBoInterface(new BaseWrapper.EmptyBoInterface());
            }
            else
                mDocumentController.SetBoInterface(GetSelected());

            mDocumentController.UpdateActions();
        }

        public override void FillData()
        {
            NomledgerWrapper.NominalLedgerItemShort NLIS = null;

            // Only the selected row mPos is written, and the Guard on the document controller is
            // held while the cells are set.
            if(IsValid())
            {
                using(Guard @lock = new Guard(mDocumentController))
                {
                    NominalLedgerItemShortWithBalance item = GetSelected();
                    // A wrapper is built from the item's short record and disposed when the row is
                    // done; NLIS is only an alias for it.
                    using(NominalLedgerItemShort NLISelected = new NomledgerWrapper.NominalLedgerItemShort(item.GetNominalLedgerItemShort()))
                    {
                        NLIS = NLISelected;
                        mGrid.SetCellValue(0, mPos, NLIS.GetCode().op_Implicit());
                        mGrid.SetCellValue(1, mPos, NLIS.GetShortname().op_Implicit());
                        mGrid.SetCellValue(2, mPos, NLIS.GetLocalizedDescription().op_Implicit());

                        mGrid.SetCellValue(3, mPos, mAccountTypeStringList.GetString(NLIS.GetAccountType()));

                        // Column 4 holds the category from the list matching the account type, so
                        // an asset account shows its asset category; any other type gets an empty
                        // cell.
                        switch(NLIS.GetAccountType())
                        {
                            case NomledgerWrapper.AccountTypeEnum.ATE_ASSET:
                                mGrid.SetCellValue(4, mPos, mAssetStringList.GetString(NLIS.GetAsset()));
                                break;
                            case NomledgerWrapper.AccountTypeEnum.ATE_LIABILITY:
                                mGrid.SetCellValue(4, mPos, mLiabilityStringList.GetString(NLIS.GetLiability()));
                                break;
                            case NomledgerWrapper.AccountTypeEnum.ATE_PROFIT:
                                mGrid.SetCellValue(4, mPos, mProfitStringList.GetString(NLIS.GetProfit()));
                                break;
                            case NomledgerWrapper.AccountTypeEnum.ATE_LOSS:
                                mGrid.SetCellValue(4, mPos, mLossStringList.GetString(NLIS.GetLoss()));
                                break;
                            default:
                                mGrid.SetCellValue(4, mPos, "");
                                break;
                        }

                        // Column 5 takes the balance, which GridGetCellFormatter formats.
                        mGrid.SetCellValue(5, mPos, item.GetBalance());
                    }
                }
            }
        }

        public override void RetrieveData()
        {
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override List<NomledgerWrapper.NominalLedgerItemShortWithBalance> GetBos()
        {
            // The base's mBos is pointed at the list stored by SetBos before it is returned.
            mBos = mAccounts;
            return mBos;
        }

        public override void UpdateActions()
        {
            mFrame.NewAction.Enabled = false;
            mFrame.DeleteAction.Enabled = false;
            // Detail follows whether the next navigation state is enabled.
            mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
        }

        public override Boolean GridIsCellEditable(int col, int row)
        {
            // Every cell is read-only.
            return false;
        }

        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VFixedCellFormatter lRes = new VFixedCellFormatter();

            // Only the balance column gets a formatter; every other column returns null.
            if(col == 5)
            {
                int lDecimals = 0;
                try
                {
                    using(var baseCurrency = mStateHelper.GetBaseCurrency())
                    {
                        // Uses the negated decimal places of the base currency, so a currency with
                        // 2 places gives -2; if fetching the currency throws VException, 0 stays.
                        lDecimals = -baseCurrency.DecimalPlaces;
                    }
                }
                catch(VException)
                {
                }
                lRes.SetDecimalPlaces(lDecimals);
                lRes.SetShowThousandSeparator(true);
                return lRes;
            }
            return null;
        }

        public void SetBos(List<NomledgerWrapper.NominalLedgerItemShortWithBalance> bos)
        {
            // Stores the list returned by BaseFunctions.copyVectorOfPointers; the parent calls
            // this before Initialize.
            mAccounts = BaseFunctions.copyVectorOfPointers(bos);
        }

        /// <summary>
        /// Does nothing unless there is a valid selection.
        /// </summary>
        internal void ShowNLInformation()
        {
            InformationWrapper.KPIVPreset preset = null;

            if(IsValid())
            {
                using(VWaitCursor waitCursor = new VWaitCursor())
                {
                    // The object-details panel gets the current company before it is shown.
                    mFrame.tvObjectDetails1.OIDCompany = mDocumentController.GetCurrentCompany().ObjectID;

                    var res = (GetSelected()).GetObjectID();

                    mFrame.tvObjectDetails1.ShowObjectDetails();

                    // The parent builds a new preset from its panel; this method owns it and
                    // disposes it through the using block.
                    mParent.GetPreset(ref preset);
                    using(preset)
                    {
                        // The message text is the account object ID followed by the financial year
                        // ID, the currency as an integer and the budget ID, each after a
                        // semicolon, e.g. A;Y;1;B.
                        res += ";" + preset.GetOidFinancialYear() + ";" + (int)preset.GetCurrency() + ";" + preset.GetOidBudget();
                        mFrame.tvObjectDetails1.SendMsg(ObjectDetailsMsg.ODMSG_USER + 2, res);
                    }
                }
            }
        }

        /// <summary>
        /// Returns whether the current company passed the helper's check; only then is it set on
        /// the helper.
        /// </summary>
        private Boolean CheckCompany()
        {
            CompanyShort company = mDocumentController.GetCurrentCompany();
            if(mStateHelper.CheckCompany(company))
            {
                mStateHelper.SetCompanyShort(company);
                return true;
            }
            return false;
        }
    }
}
