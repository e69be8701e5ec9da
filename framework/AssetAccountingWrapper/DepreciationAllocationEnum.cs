namespace AssetAccountingWrapper
{
    public enum DepreciationAllocationEnum
    {
        StraightLine,
    }
}
