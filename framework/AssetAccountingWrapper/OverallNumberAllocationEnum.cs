namespace AssetAccountingWrapper
{
    /// <summary>
    /// How the codes of assets are numbered: by each group as the group says, or all assets in
    /// one sequence.
    /// </summary>
    public enum OverallNumberAllocationEnum
    {
        alloverGroup,
        alloverSeq,
    }
}
