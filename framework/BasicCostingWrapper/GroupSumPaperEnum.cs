namespace BasicCostingWrapper
{
    /// <summary>
    /// Whether a report on groups prints the sums of each group, and where.
    /// </summary>
    public enum GroupSumPaperEnum
    {
        NO_GROUP_SUMS,
        GROUP_SUMS,
        RESULTS_IN_GROUP_TABLES,
    }
}
