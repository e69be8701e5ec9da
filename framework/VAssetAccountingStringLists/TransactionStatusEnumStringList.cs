using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The states of a ledger entry waiting for asset posting.
    /// </summary>
    public class TransactionStatusEnumStringList : VEnumStringList<TransactionStatusEnum>
    {
        public TransactionStatusEnumStringList()
        {
            Add("Open", TransactionStatusEnum.IMPORTED);
            Add("Processed", TransactionStatusEnum.PROCESSED);
            Add("Finished", TransactionStatusEnum.FIN_DISPOSED);
        }
    }
}
