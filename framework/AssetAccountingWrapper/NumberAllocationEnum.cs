namespace AssetAccountingWrapper
{
    public enum NumberAllocationEnum
    {
        FY,
        nrallocSeq,
    }
}
