/*
 * Named values that are used as they stand; members count from zero in declared order.
 */
namespace AssetAccountingWrapper
{
    public enum CreditNoteProcessingTimeEnum
    {
        AS_BALANCE_CHANGE,
        AS_SUGGESTED,
        Document_date,
        Fiscalyear,
        NEW_VOUCHER,
        SINGLE,
        SIX_MONTH_PRO_RATA,
        YEAR_PRO_RATA,
        immediatly,
    }
}
