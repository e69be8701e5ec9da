using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// A callback list that can also be a step of a workflow (VPWfDocumentController): opened
    /// from the entry it creates the employee's first record (CreateFromWorkflow), opened for
    /// the copy of an employee it takes the records of the employee copied
    /// (GetEmployeeCopyData). LoadPnr shows the records of one personnel number.
    /// </summary>
    public abstract class VPWfCBListState<T, CB, D> : PCallbackListState<T, CB, D>
        where T : class
        where CB : VCallback<T>
    {
        protected VPWfCBListState(VDocumentController controller)
            : base(controller)
        {
        }

        private VPWfDocumentController WfController
        {
            get { return mDocumentController as VPWfDocumentController; }
        }

        /// <summary>
        /// The document was opened as a step of workflow.
        /// </summary>
        public void SetFromEntry(PWorkflow workflow)
        {
            VPWfDocumentController controller = WfController;
            if (controller == null || workflow == null)
                return;
            controller.IsFromEntry = true;
            controller.IsWorkflowEnd = false;
            controller.Workflow = workflow;
            // the step is about the workflow's employee: the list holds his records only
            ClearBos();
            if (workflow.IsEmployeeCopy)
            {
                mBos = GetEmployeeCopyData(string.IsNullOrEmpty(workflow.OidEmployeeCopied) ? workflow.OidEmployee : workflow.OidEmployeeCopied, workflow.ValidFrom) ?? new List<T>();
                mPos = mBos.Count - 1;
                FillAndSelect();
            }
            else
            {
                CreateFromWorkflow();
                // The record the workflow added (the last one) is the one the user works on.
                if (mBos != null && mBos.Count > 0)
                    Select(mBos.Count - 1);
            }
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Shows the versions of the selected record as they stand now in the history list
        /// (linked as HISTORY_STATE).
        /// </summary>
        public void HistoryList()
        {
            ShowHistory(StateType.HISTORYLIST);
        }

        /// <summary>
        /// Shows all versions of the selected record, superseded ones too.
        /// </summary>
        public void EffectiveList()
        {
            ShowHistory(StateType.EFFECTIVELIST);
        }

        private void ShowHistory(StateType type)
        {
            VPListState<T> history = GetState(StateNavigation.HISTORY_STATE) as VPListState<T>;
            if (history != null && IsValid() && LeaveState())
                history.ShowAs(type);
        }

        /// <summary>
        /// Adds the first record of the employee the workflow enters.
        /// </summary>
        public virtual void CreateFromWorkflow()
        {
        }

        /// <summary>
        /// Shows the records of the employee with the personnel number.
        /// </summary>
        public virtual void LoadPnr(int pnr)
        {
        }

        protected virtual List<T> GetEmployeeCopyData(string oidEmployee, DateTime date)
        {
            return new List<T>();
        }

        /// <summary>
        /// The question asked in a workflow after a record was saved: whether the user enters
        /// another one.
        /// </summary>
        protected virtual string GetFurtherDataQuestion()
        {
            return "";
        }

        /// <summary>
        /// Saves; in a workflow the user is then asked for a further record, and the step ends
        /// when there is none.
        /// </summary>
        public override void Save()
        {
            base.Save();
            VPWfDocumentController controller = WfController;
            if (controller == null || !controller.IsFromEntry || controller.IsWorkflowEnd)
                return;
            string question = GetFurtherDataQuestion();
            if (question.Length > 0 && TVMessageDialog.MessageDlg(question, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo, 0) == System.Windows.Forms.DialogResult.Yes)
                Create();
            else
                controller.IsWorkflowEnd = true;
        }
    }
}
