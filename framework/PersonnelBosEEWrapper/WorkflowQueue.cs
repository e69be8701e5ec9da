using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// A function still to be run in the workflow of an entry (OidEntry), in the order of its
    /// serial number. The hiring queues them (outside the program's parts: they come from the
    /// data file); a function leaves the queue when it is started or removed.
    /// </summary>
    public class WorkflowQueue : BusinessObject
    {
        public string OidEntry { get; set; } = "";

        public int SerialNumber { get; set; }

        public WorkflowFunctionEnum WfFunction { get; set; }

        /// <summary>
        /// The module whose document runs the function.
        /// </summary>
        public string GetPackageName()
        {
            switch (WfFunction)
            {
                case WorkflowFunctionEnum.wfCarriedForwardOfEntry: return "VEECarriedForwardOfEntry.bpl";
                case WorkflowFunctionEnum.wfNoticeOfSalary: return "VEENoticeOfSalary.bpl";
                case WorkflowFunctionEnum.wfWageFactor: return "VEEWageFactor.dll";
                default: return "VEEFixedPayment.dll";
            }
        }
    }
}
