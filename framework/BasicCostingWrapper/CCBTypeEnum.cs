namespace BasicCostingWrapper
{
    /// <summary>
    /// The type of a cost centre; NONE stands for "any type" in a search.
    /// </summary>
    public enum CCBTypeEnum
    {
        NONE,
        PROFIT_CENTRE,
        IncomingApport,
    }
}
