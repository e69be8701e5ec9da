namespace CashbookWrapper
{
    /// <summary>
    /// What a payment exchange format is for: payment orders sent to the bank, or bank
    /// statements read from it.
    /// </summary>
    public enum PaymentExportFormatTypeEnum
    {
        PEFT_CREDIT_TRANSFER,
        PEFT_DIRECT_DEBIT,
        PEFT_BANK_STATEMENT_IMPORTER,
    }
}
