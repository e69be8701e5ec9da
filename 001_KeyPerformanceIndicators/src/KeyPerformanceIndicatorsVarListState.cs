using System.Collections.Generic;
using BaseWrapper;
using InformationWrapper;
using VarCom10;
using NomledgerHelpers;

namespace KeyPerformanceIndicators
{
    /// <summary>
    /// The list of the KPI variables (code, description, note); its detail edits a variable
    /// with its ledger accounts, and the variables are stored and deleted here.
    /// </summary>
    public class KeyPerformanceIndicatorsVarListState : VListState<KPIVariable, EmptyData>
    {
        /// <summary>
        /// GetId returns this value to identify the state.
        /// </summary>
        public static string STATE_ID = "KeyPerformanceIndicatorsVarListState";

        internal KeyPerformanceIndicatorsController mController;
        private TVKeyPerformanceIndicatorsVarListFrame mFrame;
        /// <summary>
        /// Holds the company that SaveImpl commits variables under; only CheckCompany sets it.
        /// </summary>
        private VAccountingStateHelper mStateHelper;
        /// <summary>
        /// Index 0 is the empty-list message. It is registered with the list translator, so
        /// ShowEmptyMessage shows it translated.
        /// </summary>
        private TTntStringList mMessages;

        public KeyPerformanceIndicatorsVarListState(TVKeyPerformanceIndicatorsVarListFrame frame, KeyPerformanceIndicatorsController controller)
            : base(controller)
        {
            mController = controller;
            mFrame = frame;
            // mGrid is a base-class field; it must be set here because Initialize calls
            // mGrid.SetState on it.
            mGrid = frame.Grid;
            mStateHelper = new VAccountingStateHelper();
            mMessages = new TTntStringList();
            mMessages.Add("There are no variables yet. Please enter the first variable.");
            GetTranslator().Register(mMessages, "Messages");
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.ListTranslator;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void Initialize()
        {
            mFrame.SetState(this);
            mGrid.SetState(this);
            CheckCompany();
            // mBos is null on the first show and after CalledFromList, so the variables are read
            // anew; otherwise only the selected row is redrawn.
            if (mBos == null)
                Load();
            else
                FillData();
            // With no valid selection, for example in an empty list, the position is reset to -1
            // and the controller gets an EmptyBoInterface instead of a variable.
            if (!IsValid())
            {
                mPos = -1;
                mDocumentController.SetBoInterface(new EmptyBoInterface());
            }
            else
                mDocumentController.SetBoInterface(GetSelected());
            mDocumentController.UpdateActions();
        }

        public override void FillData()
        {
            if (!IsValid())
                return;
            using (new Guard(mDocumentController))
            {
                // Writes the selected variable's code, description and note into columns 0, 1 and
                // 2 of row mPos.
                KPIVariableShort variable = GetSelected().GetShort();
                mGrid.SetCellValue(0, mPos, variable.GetCode().op_Implicit());
                mGrid.SetCellValue(1, mPos, variable.GetDescription().op_Implicit());
                mGrid.SetCellValue(2, mPos, variable.GetNote().op_Implicit());
            }
        }

        public override List<KPIVariable> GetBos()
        {
            return KPIVariable.GetKPIVariables();
        }

        public override void UpdateActions()
        {
            mFrame.NewAction.Enabled = IsCreateable();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
        }

        public override void CompanySelectionChanged(int index)
        {
            CheckCompany();
        }

        public override KPIVariable CreateImpl()
        {
            return new KPIVariable();
        }

        /// <summary>
        /// A new variable is edited in the detail at once.
        /// </summary>
        public override void Create()
        {
            base.Create();
            // Switches to the detail only when it is not already current, so the state is not
            // entered twice.
            if (!GetState(StateNavigation.NEXT_STATE).IsCurrentState())
                mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
        }

        public override void SaveImpl()
        {
            GetSelected().Commit(mStateHelper.GetCompanyShort());
        }

        internal void ShowEmptyMessage()
        {
            GetTranslator().Execute();
            mDocumentController.ShowMessage(mMessages.Strings[0]);
        }

        /// <summary>
        /// The list is read anew when it is shown next.
        /// </summary>
        internal void CalledFromList()
        {
            // Setting mBos to null makes the next Initialize call Load instead of FillData.
            mBos = null;
        }

        internal bool IsThereAtLeastOneBo()
        {
            // False both before the first load (mBos is null) and for an empty list.
            return mBos != null && mBos.Count > 0;
        }

        private void CheckCompany()
        {
            CompanyShort company = mDocumentController.GetCurrentCompany();
            // The helper takes the company only when its CheckCompany accepts it; otherwise the
            // previous company stays.
            if (mStateHelper.CheckCompany(company))
                mStateHelper.SetCompanyShort(company);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the frame and the grid from this state before the helper and the
                // message list are disposed.
                mFrame.SetState(null);
                mGrid.SetState(null);
                mStateHelper.Dispose();
                mMessages.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
