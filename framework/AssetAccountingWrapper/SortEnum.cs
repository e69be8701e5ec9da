/*
 * Three sort orders: by date, by month, or DATEANDDOCUMENTNUMBER.
 */
namespace AssetAccountingWrapper
{
    public enum SortEnum
    {
        ByDate,
        ByMonth,
        DATEANDDOCUMENTNUMBER,
    }
}
