/*
 * Lists the two ways a value column can show its periods as texts paired with enum values, with
 * Total at index 0 and Average per period at index 1.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// How a value column shows its periods.
    /// </summary>
    public class CostingReportValueRepresentationStringList : VEnumStringList<CostingReportValueRepresentationEnum>
    {
        public CostingReportValueRepresentationStringList()
        {
            Add("Total", CostingReportValueRepresentationEnum.TOTAL);
            Add("Average per period", CostingReportValueRepresentationEnum.AVERAGE_PER_PERIOD);
        }
    }
}
