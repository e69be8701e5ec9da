namespace NomledgerWrapper
{
    /// <summary>
    /// The category of a liability account.
    /// </summary>
    public enum LiabilityEnum
    {
        LIE_EQUITY,
        LIE_LONG_TERM,
        LIE_SHORT_TERM,
    }
}
