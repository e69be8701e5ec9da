namespace CashbookWrapper
{
    /// <summary>
    /// How a special recognition compares the numbers in a statement line's text with those of
    /// the open items: as they stand, or leaving out the dots, the commas or both.
    /// </summary>
    public enum SpecialRecognitionFunctionTypeEnum
    {
        SRFT_NONE,
        SRFT_FUZZY,
        SRFT_FUZZY_DOT,
        SRFT_FUZZY_COMA,
        SRFT_FUZZY_DOT_COMA,
    }
}
