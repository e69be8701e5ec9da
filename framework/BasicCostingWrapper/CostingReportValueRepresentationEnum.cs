namespace BasicCostingWrapper
{
    /// <summary>
    /// How a value column shows the postings of its periods: their total, or the average per period.
    /// </summary>
    public enum CostingReportValueRepresentationEnum
    {
        TOTAL,
        AVERAGE_PER_PERIOD,
    }
}
