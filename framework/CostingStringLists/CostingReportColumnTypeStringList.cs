/*
 * Lists the two report column kinds as texts paired with their enum values, with Value at index 0
 * and Variance at index 1.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The kinds of report columns.
    /// </summary>
    public class CostingReportColumnTypeStringList : VEnumStringList<CostingReportColumnTypeEnum>
    {
        public CostingReportColumnTypeStringList()
        {
            Add("Value", CostingReportColumnTypeEnum.VALUE);
            Add("Variance", CostingReportColumnTypeEnum.VARIANCE);
        }
    }
}
