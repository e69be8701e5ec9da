namespace AssetAccountingWrapper
{
    public enum OverallNumberAllocationEnum
    {
        BOTH,
        GROUPS,
        alloverGroup,
        alloverSeq,
    }
}
