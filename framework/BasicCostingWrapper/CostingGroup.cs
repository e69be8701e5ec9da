using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A group of a costing hierarchy (kept by the hierarchy administration).
    /// </summary>
    public class CostingGroup : BusinessObject
    {
        public CostingGroup()
        {
        }

        public CostingGroup(CostingGroup other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidHierarchy { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }
    }
}
