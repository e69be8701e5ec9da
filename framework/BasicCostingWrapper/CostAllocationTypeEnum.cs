namespace BasicCostingWrapper
{
    /// <summary>
    /// Which costs an apportionment allocates: the actual ones, the planned ones or both.
    /// </summary>
    public enum CostAllocationTypeEnum
    {
        Actual,
        Plan,
        ActualAndPlan,
    }
}
