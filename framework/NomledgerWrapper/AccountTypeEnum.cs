namespace NomledgerWrapper
{
    /// <summary>
    /// The kind of a ledger account: balance-sheet (asset, liability) or profit and loss.
    /// </summary>
    public enum AccountTypeEnum
    {
        ATE_ASSET,
        ATE_LIABILITY,
        ATE_PROFIT,
        ATE_LOSS,

        /// <summary>Any kind of account (no restriction).</summary>
        ATE_ALL,
    }
}
