/*
 * Lists the nine scheme levels, 0 to 8, as texts paired with enum values.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The levels of a scheme's positions (the text is the level).
    /// </summary>
    public class CostingReportFormLevelStringList : VEnumStringList<CostingReportFormLevelEnum>
    {
        public CostingReportFormLevelStringList()
        {
            // The levels are added in ascending order, so each entry's index equals its level and
            // its text is that number: index 4 shows "4" and holds LEVEL_4.
            Add("0", CostingReportFormLevelEnum.LEVEL_0);
            Add("1", CostingReportFormLevelEnum.LEVEL_1);
            Add("2", CostingReportFormLevelEnum.LEVEL_2);
            Add("3", CostingReportFormLevelEnum.LEVEL_3);
            Add("4", CostingReportFormLevelEnum.LEVEL_4);
            Add("5", CostingReportFormLevelEnum.LEVEL_5);
            Add("6", CostingReportFormLevelEnum.LEVEL_6);
            Add("7", CostingReportFormLevelEnum.LEVEL_7);
            Add("8", CostingReportFormLevelEnum.LEVEL_8);
        }
    }
}
