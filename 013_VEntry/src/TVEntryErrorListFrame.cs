/*
 * Shows the entry's errors in a one-column grid, with a read-only memo and its label below it for
 * the details. Each change of grid selection goes to the state, and the controller then refreshes
 * the actions. Selection changes are ignored until SetState has supplied a state.
 */
using System;
using System.Windows.Forms;
using VarCom10;

namespace VEntry
{
    /// <summary>
    /// The errors of the entry (EntryErrorListState): one message a row, the details of the
    /// selected one below.
    /// </summary>
    public class TVEntryErrorListFrame : ImageListUserControl
    {
        private EntryErrorListState mState;

        public VStateGrid Grid;
        public TVLabel ErrorDetailsVLabel;
        public TVMemo ErrorDetailsVMemo;
        public TVTranslator VTranslator1;

        public TVEntryErrorListFrame()
        {
            Grid = new VStateGrid { Name = "Grid", Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Grid.Columns.Add(new VDataGridEditColumn { HeaderText = "Fehler", Name = "Grid_column_0" });
            ErrorDetailsVLabel = new TVLabel { Name = "ErrorDetailsVLabel", Text = "Details", Dock = DockStyle.Bottom, Height = 20 };
            // Read only with a vertical scroll bar. Its text is set from outside, and the form
            // clears it whenever another entry is shown.
            ErrorDetailsVMemo = new TVMemo { Name = "ErrorDetailsVMemo", Dock = DockStyle.Bottom, Height = 100, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            VTranslator1 = new TVTranslator { Name = "VTranslator1", Module = "PYEntry", ParentControl = this };
            Controls.Add(Grid);
            Controls.Add(ErrorDetailsVLabel);
            Controls.Add(ErrorDetailsVMemo);
            Controls.Add(VTranslator1);
            Grid.SelectionChanged += GridSelectionChanged;
        }

        public void SetState(EntryErrorListState state)
        {
            mState = state;
        }

        /// <summary>
        /// The state handles the new selection first, so the actions refreshed afterwards reflect
        /// it.
        /// </summary>
        private void GridSelectionChanged(object sender, EventArgs e)
        {
            if (mState == null)
                return;
            mState.SelectionChanged();
            mState.GetController().UpdateActions();
        }
    }
}
