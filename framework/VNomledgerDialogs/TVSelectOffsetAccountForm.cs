namespace VNomledgerDialogs
{
    /// <summary>
    /// The search of the offset accounts of asset postings (any account of the ledger).
    /// </summary>
    public class TVSelectOffsetAccountForm : TVSelectAccountForm
    {
    }
}
