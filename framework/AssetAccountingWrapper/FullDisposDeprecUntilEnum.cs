namespace AssetAccountingWrapper
{
    /// <summary>
    /// Until when an area depreciates a fully disposed asset.
    /// </summary>
    public enum FullDisposDeprecUntilEnum
    {
        UntilPreviousMonth,
        UntilDisposalMonth,
        UntilEndOfFinancialYear,

    }
}
