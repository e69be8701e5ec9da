namespace AssetAccountingWrapper
{
    /// <summary>
    /// How a posted depreciation came about.
    /// </summary>
    public enum AutomaticDepreciationTypeEnum
    {
        Automatic,
        Manual,
        Correction,

    }
}
