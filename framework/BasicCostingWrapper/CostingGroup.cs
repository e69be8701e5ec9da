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

        /// <summary>
        /// The group this one belongs to in its hierarchy; empty for a group at the top.
        /// </summary>
        public string OidParent { get; set; } = "";

        /// <summary>
        /// The cost types of a group of a cost type hierarchy (cost centres and cost units name
        /// their groups themselves).
        /// </summary>
        public System.Collections.Generic.List<string> OidMembers { get; set; } = new System.Collections.Generic.List<string>();
    }
}
