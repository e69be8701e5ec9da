/*
 * Lists what a report scheme can cover, with cost centres at index 0 and cost units at index 1, as
 * texts paired with enum values.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// What a report scheme reports on.
    /// </summary>
    public class CostingReportFormRepTypeStringList : VEnumStringList<CostingReportFormRepTypeEnum>
    {
        public CostingReportFormRepTypeStringList()
        {
            Add("Cost centres", CostingReportFormRepTypeEnum.COST_CENTRE);
            Add("Cost units", CostingReportFormRepTypeEnum.COST_UNIT);
        }
    }
}
