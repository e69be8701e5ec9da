namespace BasicCostingWrapper
{
    /// <summary>
    /// The decimal places of a report's amounts.
    /// </summary>
    public enum CostingReportDecimalPlacesEnum
    {
        NO_DECIMALS,
        ONE_DECIMAL,
        TWO_DECIMALS,
    }
}
