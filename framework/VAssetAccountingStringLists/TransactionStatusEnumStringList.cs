using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The states of a ledger entry waiting for asset posting; the first, empty entry (no
    /// value) stands for any in a filter.
    /// </summary>
    public class TransactionStatusEnumStringList : VEnumStringList<TransactionStatusEnum>
    {
        public TransactionStatusEnumStringList()
        {
            Add("", (object)null);
            Add("Open", TransactionStatusEnum.IMPORTED);
            Add("Processed", TransactionStatusEnum.PROCESSED);
            Add("Finished", TransactionStatusEnum.FIN_DISPOSED);
        }
    }
}
