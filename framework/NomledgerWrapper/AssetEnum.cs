namespace NomledgerWrapper
{
    /// <summary>
    /// The category of an asset account.
    /// </summary>
    public enum AssetEnum
    {
        AE_FIXED_ASSETS,
        AE_CURRENT_ASSETS,
        AE_CASH,

        /// <summary>No asset kind (no restriction).</summary>
        AE_NONE,
    }
}
