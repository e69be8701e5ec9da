/*
 * Lists the column counts a report preset can have, one to nine, as texts paired with enum values.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The numbers of columns of a preset (entry n: n + 1 columns).
    /// </summary>
    public class CostingReportNumberOfColumnsStringList : VEnumStringList<CostingReportNumberOfColumnsEnum>
    {
        public CostingReportNumberOfColumnsStringList()
        {
            // Each text is the count it stands for, and the entries are added in ascending order,
            // so index 6 shows "7". The texts are written here as literals and are not taken from
            // the enum member names.
            Add("1", CostingReportNumberOfColumnsEnum.ONE_COLUMN);
            Add("2", CostingReportNumberOfColumnsEnum.MAXIMUM_OF_2_COLUMNS_ON_STANDARD_REPORT);
            Add("3", CostingReportNumberOfColumnsEnum.THREE_COLUMNS);
            Add("4", CostingReportNumberOfColumnsEnum.FOUR_COLUMNS);
            Add("5", CostingReportNumberOfColumnsEnum.FIVE_COLUMNS);
            Add("6", CostingReportNumberOfColumnsEnum.SIX_COLUMNS);
            Add("7", CostingReportNumberOfColumnsEnum.ONLY_7_COLUMNS_ON_STANDARD_REPORT);
            Add("8", CostingReportNumberOfColumnsEnum.MAXIMUM_OF_15_COLUMNS_ON_STANDARD_REPORT);
            Add("9", CostingReportNumberOfColumnsEnum.MAXIMUM_OF_9_COLUMNS_ON_VARIABLE_REPORT);
        }
    }
}
