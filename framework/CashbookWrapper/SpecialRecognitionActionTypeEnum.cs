namespace CashbookWrapper
{
    /// <summary>
    /// What the posting does with a line that a special recognition found: nothing, allocate it
    /// to the open item, or post it at once.
    /// </summary>
    public enum SpecialRecognitionActionTypeEnum
    {
        SRAT_NONE,
        SRAT_ALLOCATE,
        SRAT_POST,
    }
}
