using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// The controller of a personnel document that can also be opened as a step of a
    /// workflow (the entry of an employee, the copy of an employee): IsFromEntry and Workflow
    /// say so, IsWorkflowEnd that the user finished the step. GetOid/SetOid keep the record
    /// to select again after a reload.
    /// </summary>
    public class VPWfDocumentController : VPDocumentController
    {
        private string mOidSelected = "";

        public VPWfDocumentController(TVDocument document)
            : base(document)
        {
        }

        public bool IsFromEntry { get; set; }

        public PWorkflow Workflow { get; set; }

        public bool IsWorkflowEnd { get; set; }

        public bool IsEmployeeCopy
        {
            get { return Workflow != null && Workflow.IsEmployeeCopy; }
        }

        /// <summary>
        /// The employee the workflow works for, with the version valid from the workflow's
        /// date; null outside a workflow.
        /// </summary>
        public Employee WfEmployment
        {
            get { return Workflow == null ? null : Employee.GetObjectFromObjectId(Workflow.OidEmployee, null, new VDate(Workflow.ValidFrom)); }
        }

        public string GetOid()
        {
            return mOidSelected;
        }

        public void SetOid(string oid)
        {
            mOidSelected = oid ?? "";
        }

        /// <summary>
        /// Before the document closes: pending changes of the current state are saved or
        /// dropped first. True when the document must stay open (the user cancelled or saving
        /// failed).
        /// </summary>
        public bool CheckWorkflow(VState state)
        {
            VState current = GetState() ?? state;
            return current != null && !current.LeaveState();
        }
    }
}
