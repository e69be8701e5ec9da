namespace CashbookWrapper
{
    /// <summary>
    /// Which date the postings of an import take: the booking date or the value date of each
    /// statement line, or one date the user provides.
    /// </summary>
    public enum TransactionDateTypeEnum
    {
        TDT_BOOKING_DATE,
        TDT_VALUE_DATE,
        TDT_PROVIDE,
    }
}
