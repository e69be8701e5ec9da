/*
 * Builds the history view: a grid with one column per header, a top panel labelled for the
 * employee, a translator for module "PYEEWageFactor" and a hidden action list of five actions. The
 * form listens to the top panel's changes to filter the history by date. SetState only stores the
 * state.
 */
using System.Windows.Forms;
using Burkovsky.Controls;
using PComponents;
using VarCom10;

namespace VEEWageFactor
{
    /// <summary>
    /// The history of an employee's wage factor (EEWageFactorListState): the employee at the
    /// head, the versions in the grid; read only.
    /// </summary>
    public class TVEEWageFactorListFrame : ImageListUserControl
    {
        /// <summary>
        /// Column headers in grid order. Each column is named "Grid_column_" plus the count at the
        /// time it is added, so the first is "Grid_column_0" and the twelfth "Grid_column_11".
        /// </summary>
        private static readonly string[] sColumns =
        {
            "Pers.-Nr.", "Name, Vorname", "Lohnfaktor", "Bezeichnung", "Andruck Vdn", "wirksam ab", "wirksam bis",
            "gültig ab", "gültig bis", "Wert", "Art", "keine autom. Erh.",
        };

        private EEWageFactorListState mState;

        public VStateGrid Grid;
        public TPTopPanel PTopPanel1;
        public TVTranslator VTranslator1;
        public TTntActionList ActionList1;
        public TTntAction HistoryAction;
        public TTntAction EffectiveAction;
        public TTntAction NewAction;
        public TTntAction DetailAction;
        public TTntAction DeleteAction;

        public TVEEWageFactorListFrame()
        {
            Grid = new VStateGrid { Name = "Grid", Dock = DockStyle.Fill };
            foreach (string header in sColumns)
                Grid.Columns.Add(new VDataGridEditColumn { HeaderText = header, Name = "Grid_column_" + Grid.Columns.Count });
            Grid.RowsCount = 1;
            // Docked at the top with height 70. The form subscribes to its OnChange to pass the
            // typed date to the history state.
            PTopPanel1 = new TPTopPanel { Name = "PTopPanel1", Dock = DockStyle.Top, Height = 70, Type = TopPanelValues.Normal, KeyLabel = "Mitarbeiter" };
            VTranslator1 = new TVTranslator { Name = "VTranslator1", Module = "PYEEWageFactor", ParentControl = this };
            ActionList1 = new TTntActionList { Name = "ActionList1", Visible = false };
            HistoryAction = new TTntAction { ID = "HistoryAction", Text = "Aktuell wirksame Werte" };
            EffectiveAction = new TTntAction { ID = "EffectiveAction", Text = "Komplette Historie" };
            NewAction = new TTntAction { ID = "NewAction", Text = "Neu" };
            DetailAction = new TTntAction { ID = "DetailAction", Text = "Detail" };
            DeleteAction = new TTntAction { ID = "DeleteAction", Text = "Löschen" };
            ActionList1.Actions.Add(HistoryAction);
            ActionList1.Actions.Add(EffectiveAction);
            ActionList1.Actions.Add(NewAction);
            ActionList1.Actions.Add(DetailAction);
            ActionList1.Actions.Add(DeleteAction);
            Controls.Add(Grid);
            Controls.Add(PTopPanel1);
            Controls.Add(VTranslator1);
            Controls.Add(ActionList1);
        }

        public void SetState(EEWageFactorListState state)
        {
            mState = state;
        }
    }
}
