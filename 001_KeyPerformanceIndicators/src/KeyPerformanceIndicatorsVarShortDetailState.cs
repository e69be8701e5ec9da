/*
 * Shows one KPI variable's code and description, with the nominal ledger accounts it uses listed
 * below in a child account-list state. The constructor creates that child state and registers it
 * with the controller. FillData builds a preset from the preset panel's financial year, currency
 * and budget. It then fetches the accounts with balances for the variable, current company and
 * preset, passes them to the child with SetBos and initializes the child. This state cannot create
 * or delete, and the child calls GetPreset again when it shows account details.
 */
using System;


using VarCom10;

using BaseWrapper;

using NomledgerWrapper;
using InformationWrapper;

namespace KeyPerformanceIndicators
{
    public class KeyPerformanceIndicatorsVarShortDetailState : VDetailState<KPIVariableShort, EmptyData>
    {
        public static string STATE_ID = "KeyPerformanceIndicatorsVarShortDetailState";

        private TVKeyPerformanceIndicatorsVarShortDetailFrame mFrame;
        private KeyPerformanceIndicatorsController mController;

        private NomledgerHelpers.VAccountingStateHelper mStateHelper;

        private KeyPerformanceIndicatorsNLAccountListState mNLAccountListState;

        public KeyPerformanceIndicatorsVarShortDetailState
        (
            TVKeyPerformanceIndicatorsVarShortDetailFrame frame,
            KeyPerformanceIndicatorsController controller,
            DataSource<KPIVariableShort, EmptyData> dataSource
        )
        : base(controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            // If creating the helper or the child state fails, this partly built state is disposed
            // before the exception is rethrown.
            try
            {
                mStateHelper = new NomledgerHelpers.VAccountingStateHelper();

                KeyPerformanceIndicatorsNLAccountListState state = new KeyPerformanceIndicatorsNLAccountListState(
                    mFrame.tvKeyPerformanceIndicatorsNLAccountListFrame1,
                    mController, 
                    this);
                mNLAccountListState = state;
                // The child is bound to its frame and added to the controller's states.
                mFrame.tvKeyPerformanceIndicatorsNLAccountListFrame1.SetState(state);
                mController.AddState(mNLAccountListState);
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                try
                {
                    fd();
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
        /// Unbinds the frame and disposes the helper if it was created.
        /// </summary>
        private void fd()
        {
            mFrame.SetState(null);

            if(mStateHelper != null)
                mStateHelper.Dispose();
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }

        public override void FillData()
        {
            InformationWrapper.KPIVPreset preset=null;

            using(Guard @lock = new Guard(mDocumentController))
            {
                mFrame.CodeEdit.Text = mBo.GetCode().ToString();
                mFrame.DescriptionEdit.Text = mBo.GetDescription().ToString();

                // The preset is disposed as soon as the account list has been fetched.
                GetPreset(ref preset);
                using(preset)
                {

                    // The company ID comes from the helper, so CheckCompany in Initialize must
                    // have set it first.
                    mNLAccountListState.SetBos(KPIVariable.GetNLISWithBalance(mBo.GetObjectID(), mStateHelper.GetCompanyShort().ObjectID, preset));
                }

                // Initialize runs after SetBos so the child loads the newly fetched accounts.
                mNLAccountListState.Initialize();
            }

        }

        public override void RetrieveData()
        {
        }
        
        public override void Initialize()
        {
            mFrame.SetState(this);

            CheckCompany();

            // The data source's selection becomes the business object before FillData reads it.
            KPIVariableShort selected = mDataSource.GetSelected();
            mBo = selected;

            mDocumentController.SetBoInterface(mBo);
            FillData();

            mDocumentController.UpdateActions();
            mDocumentController.SetActivePageIndex(GetPageIndex());
        }
        
        public override Boolean IsCreateable()
        {
            return false;
        }
        
        public override Boolean IsDeleteable()
        {
            return false;
        }
        
        public override Boolean IsReloadable()
        {
            // A new object cannot be reloaded.
            return !mBo.IsNew();
        }
        
        public override void ReloadImpl()
        {
        }
        
        public override string GetId()
        {
            return STATE_ID;
        }

        public TVKeyPerformanceIndicatorsVarShortDetailFrame GetFrame()
        {
            return mFrame;
        }

        /// <summary>
        /// Builds a preset from the preset panel and returns a new copy in kpivp, which the caller
        /// owns and must dispose; the working preset and the fetched year and budget are disposed
        /// here.
        /// </summary>
        internal void GetPreset(ref InformationWrapper.KPIVPreset kpivp)
        {
            bool created = false;
            try
            {
                using(KPIVPreset preset = new InformationWrapper.KPIVPreset())
                {
                    FinancialYear fnyear = null;
                    mFrame.tvEnterPresetPanel1.GetFinancialYear(ref fnyear);
                    using(fnyear)
                    {
                        preset.SetOidFinancialYear(fnyear.GetObjectID());
                    }

                    preset.SetCurrency(mFrame.tvEnterPresetPanel1.GetCurrencyEnum());

                    AccountingBudgetShort abs = null;
                    mFrame.tvEnterPresetPanel1.GetBudget(ref abs);
                    using(abs)
                    {
                        preset.SetOidBudget(abs.GetObjectID());
                    }
                    kpivp = new KPIVPreset(preset);
                    created = true;
                }
            }
            catch
            {
                // kpivp is disposed only when the copy was made, and the exception is passed on.
                if(created)
                    kpivp.Dispose();
                throw;
            }
        }
        
        /// <summary>
        /// The helper takes the current company only when it passes the check.
        /// </summary>
        private void CheckCompany()
        {
            CompanyShort company = mDocumentController.GetCurrentCompany();
            if(mStateHelper.CheckCompany(company))
            {
                mStateHelper.SetCompanyShort(company);
            }
        }
    }
}
