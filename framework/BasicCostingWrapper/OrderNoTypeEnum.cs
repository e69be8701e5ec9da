namespace BasicCostingWrapper
{
    /// <summary>
    /// What an order number range is for; NONE: no range.
    /// </summary>
    public enum OrderNoTypeEnum
    {
        NONE,
        Internal,
        Customer,
    }
}
