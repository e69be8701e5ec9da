namespace AssetAccountingWrapper
{
    /// <summary>
    /// From or until when an area depreciates a partly disposed or added value.
    /// </summary>
    public enum DepreciationFromUntilEnum
    {
        FromTransactionMonth,
        FromNextMonth,
        FromFinancialYear,

    }
}
