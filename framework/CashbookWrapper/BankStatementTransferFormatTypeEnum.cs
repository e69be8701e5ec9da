namespace CashbookWrapper
{
    /// <summary>
    /// The kind of format a bank statement file is read in: an ASCII transfer format (a layout
    /// of delimited or fixed-width columns) or a bank statement importer format (MT940, camt.053).
    /// </summary>
    public enum BankStatementTransferFormatTypeEnum
    {
        BSTFT_ASCII,
        BSTFT_BANK_STATEMENT_IMPORTER,
    }
}
