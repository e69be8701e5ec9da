namespace BasicCostingWrapper
{
    /// <summary>
    /// What a costing report scheme reports on: cost centres or cost units.
    /// </summary>
    public enum CostingReportFormRepTypeEnum
    {
        COST_CENTRE,
        COST_UNIT,
    }
}
