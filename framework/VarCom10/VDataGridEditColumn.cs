using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A column of a VGrid: its cells hold the values the state sets and show them through
    /// the state's cell formatter.
    /// </summary>
    public class VDataGridEditColumn : DataGridViewTextBoxColumn
    {
        public VDataGridEditColumn()
        {
            SortMode = DataGridViewColumnSortMode.NotSortable;
        }
    }
}
