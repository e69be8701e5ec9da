namespace CashbookWrapper
{
    /// <summary>
    /// The columns of the grid of the posting sessions that an import created.
    /// </summary>
    public enum BankStatementImportPostingSessionGridColumnEnum
    {
        BSIPSGC_COMPANY_NAME,
        BSIPSGC_POSTING_SESSION_NAME,
        BSIPSGC_BANK_ACCOUNT_CODE,
        BSIPSGC_BANK_ACCOUNT_NAME,
    }
}
