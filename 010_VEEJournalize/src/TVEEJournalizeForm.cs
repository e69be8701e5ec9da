/*
 * Builds the journalizing document in code: a toolbar whose first three buttons are bound by name
 * to the main window's save, reload and print actions, a company box, a button for the filter
 * action, the list frame and a status strip for progress. Initialize must run before the form is
 * used, because it creates the controller and the single list state and wires them to the frame.
 * UpdateVActions asks the controller on each call which of save, reload, print and the filter
 * action are enabled, and switches off every other command. Closing asks the controller first,
 * then disposes the state before the controller.
 */
using System;
using System.Windows.Forms;
using Burkovsky.Controls;
using VarCom10;

namespace VEEJournalize
{
    /// <summary>
    /// The document that journalizes employees: the list of the employees that meet the
    /// filter. Save journalizes the ticked ones, the action beside it all that meet the
    /// filter; both run in the background, their progress shows at the foot, and the print
    /// command stops them.
    /// </summary>
    public class TVEEJournalizeForm : TVDocument
    {
        /// <summary>
        /// The main window actions that FormLoad passes to BindToMainWindow, listed in the same
        /// order as the three buttons added first in the constructor.
        /// </summary>
        private static readonly string[] sButtons = { "SaveAction", "ReloadAction", "PrintAction" };

        public TVToolBar ClientToolBar;
        public TVCompanyComboBox FirmaComboBox;
        public ToolStripButton JournalizeWithFilterButton;
        public TTntAction JournalizeWithFilterAction;
        public StatusStrip ProgressStatusStrip;
        public ToolStripProgressBar ProgressBar;
        public ToolStripStatusLabel ProgressLabel;
        public TVEEJournalizeListFrame VEEJournalizeListFrame1;

        public EEJournalizeController mController;
        /// <summary>
        /// The only list state. It is null until Initialize, which is why
        /// IsJournalizeWithFilterEnabled and FormLoad test it.
        /// </summary>
        public EEJournalizeListState mEEJournalizeListState;

        public TVEEJournalizeForm()
        {
            ID = "VEEJournalizeForm";
            Text = "Journalisierung";
            Width = 1000;
            Height = 600;
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            ClientToolBar.Items.Add(new ToolStripButton("Journalisieren") { Name = "SaveButton" });
            ClientToolBar.Items.Add(new ToolStripButton("Aktualisieren") { Name = "ReloadButton" });
            ClientToolBar.Items.Add(new ToolStripButton("Stopp") { Name = "PrintButton" });
            FirmaComboBox = new TVCompanyComboBox { Name = "FirmaComboBox", Width = 200 };
            JournalizeWithFilterButton = new ToolStripButton("Alle gemäß Filter journalisieren") { Name = "JournalizeWithFilterButton" };
            ClientToolBar.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), FirmaComboBox, new ToolStripSeparator(), JournalizeWithFilterButton });
            VEEJournalizeListFrame1 = new TVEEJournalizeListFrame { Dock = DockStyle.Fill, Name = "VEEJournalizeListFrame1" };
            JournalizeWithFilterAction = new TTntAction { ID = "JournalizeWithFilterAction", Text = JournalizeWithFilterButton.Text };
            // The lambda reads mController only when the action fires, so the action can be built
            // here even though the controller is created later in Initialize.
            JournalizeWithFilterAction.Execute += (s, e) => mController.JournalizeWithFilter();
            VEEJournalizeListFrame1.ActionList1.Actions.Add(JournalizeWithFilterAction);
            // The button is attached to the action rather than given a click handler of its own,
            // so it goes through the action just added to the frame's list.
            VEEJournalizeListFrame1.ActionList1.SetAction(JournalizeWithFilterButton, JournalizeWithFilterAction);
            ProgressLabel = new ToolStripStatusLabel();
            // The bar starts hidden; ShowPrintProgress shows it only while the count is positive.
            ProgressBar = new ToolStripProgressBar { Visible = false };
            ProgressStatusStrip = new StatusStrip { Name = "ProgressStatusStrip" };
            ProgressStatusStrip.Items.AddRange(new ToolStripItem[] { ProgressLabel, ProgressBar });
            // The fill frame is added first because WinForms docks controls in reverse order of
            // the collection, so the toolbar and status strip take their edges before the frame
            // fills what is left.
            Controls.Add(VEEJournalizeListFrame1);
            Controls.Add(ClientToolBar);
            Controls.Add(ProgressStatusStrip);
            Load += FormLoad;
            // Closing is cancelled only when a controller exists and its OnClose returns false;
            // once FormDestroy has cleared the field, nothing blocks closing.
            FormClosing += (s, e) => e.Cancel = mController != null && !mController.OnClose();
            FormClosed += FormDestroy;
        }

        public override VDocumentController GetDocumentController()
        {
            return mController;
        }

        public override void Initialize()
        {
            // The controller comes first because the state's constructor takes it, and the state
            // is registered before SetState makes it current.
            mController = new EEJournalizeController(this);
            mEEJournalizeListState = new EEJournalizeListState(VEEJournalizeListFrame1, mController);
            mController.AddState(mEEJournalizeListState);
            mEEJournalizeListState.SetPageIndex(0);
            // the frame's own changes of the ticks (the grid, "Auswahl umkehren") reach the toolbar
            VEEJournalizeListFrame1.Grid.OnCheckBoxClick += (sender, col, row, state) => mController.UpdateActions();
            VEEJournalizeListFrame1.ResetSelectAction.Execute += (s, e) => mController.UpdateActions();
            mController.SetState(mEEJournalizeListState);
            mController.InitCompanyComboBox(FirmaComboBox);
            // Refreshes the toolbar once, after the state is current and the company box is set
            // up, so the first view matches the initial state.
            UpdateVActions();
        }

        public override void UpdateVActions()
        {
            // Returns early when called before Initialize or after FormDestroy has cleared the
            // controller.
            if (mController == null)
                return;
            FirmaComboBox.Visible = mController.IsCompanySelectionEnabled();
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            JournalizeWithFilterAction.Enabled = mController.IsJournalizeWithFilterEnabled();
            SetSave(mController.IsSaveable());
            SetReload(mController.IsReloadable());
            SetPrint(mController.IsPrintStopActionEnabled());
            SetNew(false);
            SetDelete(false);
            SetDetail(false);
            SetBack(false);
            SetFirst(false);
            SetPrevious(false);
            SetNext(false);
            SetLast(false);
        }

        /// <summary>
        /// The print command stops the journalizing that runs.
        /// </summary>
        public override void DoPrint()
        {
            if (mController != null && mController.IsPrintStopActionEnabled())
                mController.PrintStop();
        }

        public override void ShowPrintProgress(int position, int count)
        {
            // Worked values: position 3 and count 10 show the bar with Maximum 10 and Value 3, and
            // the label reads "Journalisierung: 3 von 10 Mitarbeitern". A count of 0 hides the
            // bar, keeps Maximum at 1 and empties the label.
            ProgressBar.Visible = count > 0;
            ProgressBar.Maximum = Math.Max(count, 1);
            // Value is clamped because a ProgressBar rejects a value above its Maximum; position
            // 12 with count 10 gives 10.
            ProgressBar.Value = Math.Min(position, ProgressBar.Maximum);
            ProgressLabel.Text = count > 0 ? "Journalisierung: " + position + " von " + count + " Mitarbeitern" : "";
        }

        /// <summary>
        /// Binds each toolbar button to the main window's action of the same purpose; the
        /// filter waits for the first entry.
        /// </summary>
        private void FormLoad(object sender, EventArgs e)
        {
            BindToMainWindow(ClientToolBar, sButtons);
            if (mEEJournalizeListState != null)
                mEEJournalizeListState.FilterFocus();
        }

        private void FormDestroy(object sender, FormClosedEventArgs e)
        {
            // The field is cleared before disposal so that UpdateVActions and the closing check
            // see no controller while the state and controller are torn down.
            EEJournalizeController controller = mController;
            mController = null;
            if (mEEJournalizeListState != null)
                mEEJournalizeListState.Dispose();
            if (controller != null)
                controller.Dispose();
        }
    }
}
