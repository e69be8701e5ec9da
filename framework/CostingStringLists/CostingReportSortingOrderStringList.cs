using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The orders of the cost centres or cost units in a report.
    /// </summary>
    public class CostingReportSortingOrderStringList : VEnumStringList<CostingReportSortingOrderEnum>
    {
        public CostingReportSortingOrderStringList()
        {
            Add("By code", CostingReportSortingOrderEnum.BY_CODE);
            Add("By description", CostingReportSortingOrderEnum.BY_DESCRIPTION);
        }
    }
}
