namespace BasicCostingWrapper
{
    /// <summary>
    /// The number of value and variance columns of a report preset: member n stands for n + 1
    /// columns (a standard report on cost units has 7, the worksheet 2).
    /// </summary>
    public enum CostingReportNumberOfColumnsEnum
    {
        ONE_COLUMN,
        MAXIMUM_OF_2_COLUMNS_ON_STANDARD_REPORT,
        THREE_COLUMNS,
        FOUR_COLUMNS,
        FIVE_COLUMNS,
        SIX_COLUMNS,
        ONLY_7_COLUMNS_ON_STANDARD_REPORT,
        MAXIMUM_OF_15_COLUMNS_ON_STANDARD_REPORT,
        MAXIMUM_OF_9_COLUMNS_ON_VARIABLE_REPORT,
    }
}
