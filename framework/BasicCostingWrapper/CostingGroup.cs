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
        /// The objects of the group where they do not name their groups themselves (the cost
        /// types of a cost type hierarchy, the cost units of a cost unit hierarchy).
        /// </summary>
        public System.Collections.Generic.List<string> OidMembers { get; set; } = new System.Collections.Generic.List<string>();
    }
}
