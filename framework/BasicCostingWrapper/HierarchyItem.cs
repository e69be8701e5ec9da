namespace BasicCostingWrapper
{
    /// <summary>
    /// A member of a hierarchy group.
    /// </summary>
    public class HierarchyItem
    {
        public TinyCostCentre TinyCostCentre { get; set; }

        public TinyCostUnit TinyCostUnit { get; set; }
    }
}
