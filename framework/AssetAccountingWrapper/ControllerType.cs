namespace AssetAccountingWrapper
{
    /// <summary>
    /// The depreciation preview opened by the depreciation calculation (FixedAssetBaseController.SetType).
    /// </summary>
    public static class ControllerType
    {
        public const int FixedAssetDeprPreviewFromDeprCalc = 3;
    }
}
