using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// Whether a report on groups prints group sums.
    /// </summary>
    public class GroupSumPaperStringList : VEnumStringList<GroupSumPaperEnum>
    {
        public GroupSumPaperStringList()
        {
            Add("No group sums", GroupSumPaperEnum.NO_GROUP_SUMS);
            Add("Group sums", GroupSumPaperEnum.GROUP_SUMS);
            Add("Results in group tables", GroupSumPaperEnum.RESULTS_IN_GROUP_TABLES);
        }
    }
}
