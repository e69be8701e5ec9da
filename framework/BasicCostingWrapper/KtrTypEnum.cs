namespace BasicCostingWrapper
{
    /// <summary>
    /// The kind of a cost unit; NONE stands for every kind in a search.
    /// </summary>
    public enum KtrTypEnum
    {
        NONE,
        Standard,
        Order,
        Project,
        FixedAsset,
    }
}
