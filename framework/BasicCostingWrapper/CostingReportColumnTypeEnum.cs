namespace BasicCostingWrapper
{
    /// <summary>
    /// A column of a costing report shows values or the variance of two value columns.
    /// </summary>
    public enum CostingReportColumnTypeEnum
    {
        VALUE,
        VARIANCE,
    }
}
