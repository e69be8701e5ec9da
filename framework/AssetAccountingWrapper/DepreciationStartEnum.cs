/*
 * Values naming when an asset's depreciation begins.
 */
namespace AssetAccountingWrapper
{
    public enum DepreciationStartEnum
    {
        AfterCommissioning,
        FinancialYear,
        HalfYear,
        LEGAL,
        MonthStart,
        NextFinancialYear,
        NextMonthStart,
        USER_BY_DATE,
        deprstMidOfMonth,
    }
}
