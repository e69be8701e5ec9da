namespace BasicCostingWrapper
{
    /// <summary>
    /// The order of the groups in a report.
    /// </summary>
    public enum CostingReportSortingOrderGroupEnum
    {
        BY_GROUP_CODE,
        BY_GROUP_DESCRIPTION,
    }
}
