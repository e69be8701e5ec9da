/*
 * Three transaction statuses, numbered 0 to 2 in the order declared.
 */
namespace AssetAccountingWrapper
{
    public enum TransactionStatusEnum
    {
        FIN_DISPOSED,
        IMPORTED,
        PROCESSED,
    }
}
