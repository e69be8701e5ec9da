namespace AssetAccountingWrapper
{
    /// <summary>
    /// Whether a group numbers the codes of its assets in a sequence or they are typed in.
    /// </summary>
    public enum NumberAllocationEnum
    {
        nrallocManual,
        nrallocSeq,
    }
}
