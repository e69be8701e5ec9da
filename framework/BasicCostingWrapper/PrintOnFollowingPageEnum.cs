namespace BasicCostingWrapper
{
    /// <summary>
    /// Whether the column headers are printed again on each following page.
    /// </summary>
    public enum PrintOnFollowingPageEnum
    {
        NO_HEADERS,
        HEADERS,
    }
}
