/*
 * Lists the four report preset kinds as texts paired with enum values. They are added in the order
 * standard report, variable report, worksheet and allocation report, which fixes their indexes at
 * 0 to 3.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The kinds of report presets.
    /// </summary>
    public class CostingReportTypeStringList : VEnumStringList<CostingReportTypeEnum>
    {
        public CostingReportTypeStringList()
        {
            Add("Standard report", CostingReportTypeEnum.STANDARD_REPORT);
            Add("Variable report", CostingReportTypeEnum.VARIABLE_REPORT);
            Add("Worksheet", CostingReportTypeEnum.WORKSHEET);
            Add("Allocation report", CostingReportTypeEnum.PRS_UMLAGE_REPORT);
        }
    }
}
