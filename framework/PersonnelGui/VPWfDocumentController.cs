using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// The controller of a personnel document that can also be opened as a step of a
    /// workflow (the entry of an employee, the copy of an employee): IsFromEntry and Workflow
    /// say so, IsWorkflowEnd that the user finished the step.
    /// </summary>
    public class VPWfDocumentController : VPDocumentController
    {
        public VPWfDocumentController(TVDocument document)
            : base(document)
        {
        }

        public bool IsFromEntry { get; set; }

        public PWorkflow Workflow { get; set; }

        public bool IsWorkflowEnd { get; set; }

        /// <summary>
        /// The employment the workflow works for: its employee (a copy from the store) with the
        /// version valid at the workflow's valid-from date, which is its GetValidFrom. An empty
        /// employee without a workflow; a VException when the employee does not exist.
        /// </summary>
        public Employee WfEmployment
        {
            get
            {
                VDate validFrom = new VDate(Workflow == null ? VDate.EMPTYDATE : Workflow.ValidFrom);
                Employee employment = Employee.GetObjectFromObjectId(Workflow == null ? "" : Workflow.OidEmployee, new VDate(VDate.EMPTYDATE), validFrom);
                if (!validFrom.IsEmpty())
                    employment.SetValidFrom(validFrom);
                return employment;
            }
        }

        public bool IsEmployeeCopy
        {
            get { return Workflow != null && Workflow.IsEmployeeCopy; }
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
