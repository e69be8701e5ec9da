namespace BasicCostingWrapper
{
    /// <summary>
    /// The order of the cost centres or cost units in a report.
    /// </summary>
    public enum CostingReportSortingOrderEnum
    {
        BY_CODE,
        BY_DESCRIPTION,
    }
}
