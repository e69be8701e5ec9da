namespace BasicCostingWrapper
{
    /// <summary>
    /// Whether an overhead rate is the company's own (local) or taken from the group.
    /// </summary>
    public enum OverheadRateTypeEnum
    {
        Local,
        Group,
    }
}
