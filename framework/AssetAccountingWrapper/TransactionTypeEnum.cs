/*
 * Eight transaction types, numbered 0 to 7 in the order declared.
 */
namespace AssetAccountingWrapper
{
    public enum TransactionTypeEnum
    {
        CR_NOTE,
        CreditnoteDisposal,
        FinalDisposal,
        INCOME,
        PCP,
        PartialAddition,
        PurchaseInvoice,
        closing,
    }
}
