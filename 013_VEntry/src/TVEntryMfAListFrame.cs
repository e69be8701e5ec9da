/*
 * Builds the workflow view of an entry: a three-column grid, a translator for module "PYEntry" and
 * a hidden action list holding SuccessorAction, which the form binds to its toolbar button and
 * handles. Grid selection changes go to the state, and the controller then refreshes the actions.
 * They are ignored until SetState has run.
 */
using System;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace VEntry
{
    /// <summary>
    /// The functions still to be run in the entry's workflow (EntryMfAListState): serial
    /// number, function, done. SuccessorAction starts the next one.
    /// </summary>
    public class TVEntryMfAListFrame : ImageListUserControl
    {
        /// <summary>
        /// Headers in grid order. The columns are named "Grid_column_0" to "Grid_column_2" from the
        /// count at the time each is added.
        /// </summary>
        private static readonly string[] sColumns = { "Nr.", "Funktion", "erledigt" };

        private EntryMfAListState mState;

        public VStateGrid Grid;
        public TVTranslator VTranslator1;
        public TTntActionList ActionList1;
        public TTntAction SuccessorAction;

        public TVEntryMfAListFrame()
        {
            Grid = new VStateGrid { Name = "Grid", Dock = DockStyle.Fill, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            foreach (string header in sColumns)
                Grid.Columns.Add(new VDataGridEditColumn { HeaderText = header, Name = "Grid_column_" + Grid.Columns.Count });
            VTranslator1 = new TVTranslator { Name = "VTranslator1", Module = "PYEntry", ParentControl = this };
            ActionList1 = new TTntActionList { Name = "ActionList1", Visible = false };
            SuccessorAction = new TTntAction { ID = "SuccessorAction", Text = "Nachfolgefunktion", ToolTipText = "Die nächste Funktion des Workflows starten" };
            ActionList1.Actions.Add(SuccessorAction);
            Controls.Add(Grid);
            Controls.Add(VTranslator1);
            Controls.Add(ActionList1);
            Grid.SelectionChanged += GridSelectionChanged;
        }

        public void SetState(EntryMfAListState state)
        {
            mState = state;
        }

        /// <summary>
        /// The state takes the new selection before the actions are refreshed, so enabling reflects
        /// the row now selected.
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
