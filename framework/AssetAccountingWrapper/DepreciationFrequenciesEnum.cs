namespace AssetAccountingWrapper
{
    public enum DepreciationFrequenciesEnum
    {
        Yearly,
    }
}
