/*
 * Pairs the four workflow functions with German display texts, in the order they are added.
 */
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of WorkflowFunctionEnum.
    /// </summary>
    public class WorkflowFunctionEnumStringList : VEnumStringList<WorkflowFunctionEnum>
    {
        public WorkflowFunctionEnumStringList()
        {
            // wfCarriedForwardOfEntry is shown as tax carry-forwards (Steuer-Vorträge).
            Add("Steuer-Vorträge", WorkflowFunctionEnum.wfCarriedForwardOfEntry);
            Add("Mitteilungen", WorkflowFunctionEnum.wfNoticeOfSalary);
            Add("Lohnfaktoren", WorkflowFunctionEnum.wfWageFactor);
            Add("Feste Bezüge/Abzüge", WorkflowFunctionEnum.wfFixedPayment);
        }
    }
}
