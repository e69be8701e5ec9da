namespace BasicCostingWrapper
{
    /// <summary>
    /// The type of a cost type; NONE stands for "any type" in a filter.
    /// </summary>
    public enum CTBTypeEnum
    {
        NONE,
        PrimaryCost,
        DebitValuation,
        CreditValuation,
    }
}
