namespace AssetAccountingWrapper
{
    /// <summary>
    /// The kinds of asset document a controller runs (FixedAssetBaseController.SetType): the transactions document of movable assets.
    /// </summary>
    public static class FixedAssetType
    {
        public const int FA_TYPE_MOVEABLE = 2;
    }
}
