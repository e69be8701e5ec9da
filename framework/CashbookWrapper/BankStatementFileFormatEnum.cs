namespace CashbookWrapper
{
    /// <summary>
    /// The file formats a bank statement importer reads: SWIFT MT940 and ISO 20022 camt.053.
    /// </summary>
    public enum BankStatementFileFormatEnum
    {
        BSFF_MT940,
        BSFF_CAMT053,
    }
}
