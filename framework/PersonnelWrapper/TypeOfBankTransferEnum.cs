namespace PersonnelWrapper
{
    /// <summary>
    /// How a bank transfer to a recipient is made.
    /// </summary>
    public enum TypeOfBankTransferEnum
    {
        None = 0,
        Standard = 1,
        Urgent = 2,
    }
}
