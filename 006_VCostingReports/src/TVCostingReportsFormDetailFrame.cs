using System.Windows.Forms;

namespace VCostingReports
{
    public partial class TVCostingReportsFormDetailFrame
    {
        /// <summary>
        /// In the positions, Insert inserts a position where the cursor is (the grid inserts in
        /// place) and Ctrl+Delete removes the position, as the popup menu's actions do.
        /// </summary>
        private void PositionGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (mState == null || PositionGrid.IsCurrentCellInEditMode)
                return;
            if (e.KeyCode == Keys.Insert && PositionGrid.AdvancedInsert && InsertAction.Enabled)
            {
                InsertAction.DoExecute();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete && e.Control && RemoveAction.Enabled)
            {
                RemoveAction.DoExecute();
                e.Handled = true;
            }
        }
    }
}
