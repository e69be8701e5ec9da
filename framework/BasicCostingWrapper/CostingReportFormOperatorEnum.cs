namespace BasicCostingWrapper
{
    /// <summary>
    /// How a summed position counts in a sum.
    /// </summary>
    public enum CostingReportFormOperatorEnum
    {
        PLUS,
        MINUS,
    }
}
