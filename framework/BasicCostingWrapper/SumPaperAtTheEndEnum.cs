namespace BasicCostingWrapper
{
    /// <summary>
    /// Whether a report ends with the total of all its cost centres or cost units.
    /// </summary>
    public enum SumPaperAtTheEndEnum
    {
        NO_TOTAL,
        TOTAL,
    }
}
