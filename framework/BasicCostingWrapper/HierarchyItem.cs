namespace BasicCostingWrapper
{
    /// <summary>
    /// A member of a hierarchy group.
    /// </summary>
    public class HierarchyItem
    {
        public TinyCostCentre TinyCostCentre { get; set; }

        public TinyCostUnit TinyCostUnit { get; set; }

        /// <summary>
        /// The cost type, when the item is one of a cost type hierarchy.
        /// </summary>
        public CostTypeBaseShort CostTypeBaseShort { get; set; }

        public bool IsCostType()
        {
            return CostTypeBaseShort != null;
        }
    }
}
