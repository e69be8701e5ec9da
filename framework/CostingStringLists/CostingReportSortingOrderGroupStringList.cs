using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The orders of the groups in a report.
    /// </summary>
    public class CostingReportSortingOrderGroupStringList : VEnumStringList<CostingReportSortingOrderGroupEnum>
    {
        public CostingReportSortingOrderGroupStringList()
        {
            Add("By group code", CostingReportSortingOrderGroupEnum.BY_GROUP_CODE);
            Add("By group description", CostingReportSortingOrderGroupEnum.BY_GROUP_DESCRIPTION);
        }
    }
}
