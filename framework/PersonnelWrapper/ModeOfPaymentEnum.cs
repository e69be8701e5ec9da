namespace PersonnelWrapper
{
    /// <summary>
    /// How a recipient is paid; None as a search criterion means any.
    /// </summary>
    public enum ModeOfPaymentEnum
    {
        None = 0,
        BankTransfer = 1,
        DirectDebit = 2,
        Cash = 3,
    }
}
