/*
 * Pairs display texts with the nine report columns that a variance column can compare, for use in
 * a selection list. The entries are added in column order, so list index n holds column n + 1: the
 * text "Column 3" sits at index 2.
 */
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The columns a variance column may compare.
    /// </summary>
    public class CostingReportBasisColumnStringList : VEnumStringList<CostingReportBasisColumnEnum>
    {
        public CostingReportBasisColumnStringList()
        {
            Add("Column 1", CostingReportBasisColumnEnum.COLUMN_1);
            Add("Column 2", CostingReportBasisColumnEnum.COLUMN_2);
            Add("Column 3", CostingReportBasisColumnEnum.COLUMN_3);
            Add("Column 4", CostingReportBasisColumnEnum.COLUMN_4);
            Add("Column 5", CostingReportBasisColumnEnum.COLUMN_5);
            Add("Column 6", CostingReportBasisColumnEnum.COLUMN_6);
            Add("Column 7", CostingReportBasisColumnEnum.COLUMN_7);
            Add("Column 8", CostingReportBasisColumnEnum.COLUMN_8);
            Add("Column 9", CostingReportBasisColumnEnum.COLUMN_9);
        }
    }
}
