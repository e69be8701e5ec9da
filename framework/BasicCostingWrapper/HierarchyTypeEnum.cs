namespace BasicCostingWrapper
{
    /// <summary>
    /// What a costing hierarchy groups.
    /// </summary>
    public enum HierarchyTypeEnum
    {
        UNDEFINED,
        CostCentre,
        CostUnit,
        CostTypes,
    }
}
