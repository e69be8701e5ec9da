namespace AssetAccountingWrapper
{
    /// <summary>
    /// A row of a split: a child (one asset) or the head of its children.
    /// </summary>
    public enum SplitRowTypeEnum
    {
        child,
        head,
    }
}
