namespace CashbookWrapper
{
    /// <summary>
    /// How an ASCII transfer format lays out its fields: separated by a character, or in fixed
    /// columns. AFT_NONE asks for formats of any layout.
    /// </summary>
    public enum AsciiFormatTypeEnum
    {
        AFT_NONE,
        AFT_DELIMITED,
        AFT_FIXED_WIDTH,
    }
}
