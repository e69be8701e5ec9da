namespace AssetAccountingWrapper
{
    /// <summary>
    /// The asset documents that take over ledger entries (FixedAssetBaseController.SetType).
    /// </summary>
    public static class FixedAssetDocumentTypeEnum
    {
        public const int AddTransfer = 1;
    }
}
