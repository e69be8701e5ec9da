namespace BasicCostingWrapper
{
    /// <summary>
    /// Which quantities a report prints beside the amounts.
    /// </summary>
    public enum CostQuantitySelectionEnum
    {
        NO_QUANTITIES,
        COSTING_QUANTITIES,
    }
}
