namespace BaseWrapper
{
    /// <summary>
    /// How a VFixed is rounded to fewer decimal places.
    /// </summary>
    public enum RoundMode
    {
        RoundTypeRoundHalfUp,
        RoundTypeRoundHalfEven,
        RoundTypeTruncate,
    }
}
