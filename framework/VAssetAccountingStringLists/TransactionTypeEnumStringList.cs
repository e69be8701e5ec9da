using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingStringLists
{
    /// <summary>
    /// The kinds of ledger entries taken over from accounting; the first, empty entry (no
    /// value) stands for any in a filter.
    /// </summary>
    public class TransactionTypeEnumStringList : VEnumStringList<TransactionTypeEnum>
    {
        public TransactionTypeEnumStringList()
        {
            Add("", (object)null);
            Add("Purchase Invoice", TransactionTypeEnum.PurchaseInvoice);
            Add("Credit note", TransactionTypeEnum.CR_NOTE);
            Add("Partial Addition", TransactionTypeEnum.PartialAddition);
            Add("Post-capitalisation", TransactionTypeEnum.PCP);
            Add("Final Disposal", TransactionTypeEnum.FinalDisposal);
            Add("Creditnote Disposal", TransactionTypeEnum.CreditnoteDisposal);
            Add("Income", TransactionTypeEnum.INCOME);
            Add("Closing", TransactionTypeEnum.closing);
        }
    }
}
