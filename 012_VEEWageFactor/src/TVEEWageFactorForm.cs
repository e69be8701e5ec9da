/*
 * Builds the wage-factor document as three pages in a tabless page control: the list, the history
 * and the development. Initialize wires one controller to three states, one per page. The list
 * state is the hub: HISTORY_STATE and JOURNAL_STATE lead from it, and the other two states lead
 * back to it as PREVIOUS_STATE. UpdateVActions reads the controller to enable the toolbar and the
 * frame actions, and it does nothing until Initialize has set mController. After closing, the
 * states and then the controller are disposed.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using VarCom10;

namespace VEEWageFactor
{
    /// <summary>
    /// The document of the employees' wage factors: the list (page 0), the history of the
    /// wage factor selected there (page 1) and the development of the ticked ones (page 2).
    /// Its toolbar is bound to the main window's actions; Stop, the history views and the
    /// development are its own. Opened with a personnel number as parameter it shows that
    /// employee's wage factors.
    /// </summary>
    public class TVEEWageFactorForm : TVDocument
    {
        /// <summary>
        /// Action IDs of the standard buttons. The constructor derives each button's caption and
        /// name from them, so "SaveAction" gives caption "Save" and name "SaveButton". FormLoad
        /// passes the same list to BindToMainWindow, so both uses stay in step.
        /// </summary>
        private static readonly string[] sButtons =
        {
            "BackAction", "NewAction", "SaveAction", "DeleteAction",
            "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction",
        };

        public TVToolBar ClientToolBar;
        public ToolStripButton StopButton;
        public ToolStripButton HistoryButton;
        public ToolStripButton EffectiveButton;
        public ToolStripButton DevelopmentButton;
        public TVCompanyComboBox FirmaComboBox;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TVEEWageFactorCBListFrame VEEWageFactorCBListFrame1;
        public TVEEWageFactorListFrame VEEWageFactorListFrame1;
        public TVEEWageFactorDevelopmentListFrame VEEWageFactorDevelopmentListFrame1;

        /// <summary>
        /// Set in Initialize and cleared in FormDestroy. The closing handler and UpdateVActions
        /// test it for null, so they do nothing before initialization or after the form has closed.
        /// </summary>
        public EEWageFactorController mController;
        public EEWageFactorCBListState mEEWageFactorCBListState;
        public EEWageFactorListState mEEWageFactorListState;
        public EEWageFactorDevelopmentListState mEEWageFactorDevelopmentListState;

        public TVEEWageFactorForm()
        {
            ID = "VEEWageFactorForm";
            Text = "Lohnfaktoren";
            Width = 1050;
            Height = 720;
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            foreach (string id in sButtons)
                ClientToolBar.Items.Add(new ToolStripButton(id.Replace("Action", "")) { Name = id.Replace("Action", "Button") });
            StopButton = new ToolStripButton("Stopp") { Name = "StopButton" };
            // Goes straight to the controller, so it relies on Initialize having run.
            // UpdateVActions enables the button only while the list state is current.
            StopButton.Click += (s, e) => mController.StopExecuted();
            HistoryButton = new ToolStripButton("Aktuell wirksame Werte") { Name = "HistoryButton" };
            EffectiveButton = new ToolStripButton("Komplette Historie") { Name = "EffectiveButton" };
            DevelopmentButton = new ToolStripButton("Lohnfaktorenentwicklung") { Name = "DevelopmentButton" };
            FirmaComboBox = new TVCompanyComboBox { Name = "FirmaComboBox", Width = 200 };
            ClientToolBar.Items.AddRange(new ToolStripItem[] { StopButton, new ToolStripSeparator(), FirmaComboBox, new ToolStripSeparator(), HistoryButton, EffectiveButton, DevelopmentButton });
            VPageControlWithoutTabs1 = new TVPageControlWithoutTabs { Dock = DockStyle.Fill, Name = "VPageControlWithoutTabs1" };
            VEEWageFactorCBListFrame1 = new TVEEWageFactorCBListFrame { Dock = DockStyle.Fill, Name = "VEEWageFactorCBListFrame1" };
            VEEWageFactorListFrame1 = new TVEEWageFactorListFrame { Dock = DockStyle.Fill, Name = "VEEWageFactorListFrame1" };
            VEEWageFactorDevelopmentListFrame1 = new TVEEWageFactorDevelopmentListFrame { Dock = DockStyle.Fill, Name = "VEEWageFactorDevelopmentListFrame1" };
            // The order of adding gives the page indices 0, 1 and 2 that Initialize assigns with
            // SetPageIndex. Another order would show the wrong frame for a state.
            AddPage("ListTabSheet", VEEWageFactorCBListFrame1);
            AddPage("HistoryTabSheet", VEEWageFactorListFrame1);
            AddPage("DevelopmentTabSheet", VEEWageFactorDevelopmentListFrame1);
            // The three buttons are tied to the list frame's actions, so enabling those actions in
            // UpdateVActions is what enables the buttons.
            VEEWageFactorCBListFrame1.ActionList1.SetAction(HistoryButton, VEEWageFactorCBListFrame1.HistoryAction);
            VEEWageFactorCBListFrame1.ActionList1.SetAction(EffectiveButton, VEEWageFactorCBListFrame1.EffectiveAction);
            VEEWageFactorCBListFrame1.ActionList1.SetAction(DevelopmentButton, VEEWageFactorCBListFrame1.DevelopmentAction);
            Controls.Add(VPageControlWithoutTabs1);
            Controls.Add(ClientToolBar);
            Load += FormLoad;
            // Closing is cancelled only when a controller exists and its OnClose returns false.
            // Before Initialize or after FormDestroy nothing blocks it.
            FormClosing += (s, e) => e.Cancel = mController != null && !mController.OnClose();
            FormClosed += FormDestroy;
        }

        private void AddPage(string name, Control frame)
        {
            TabPage page = new TabPage { Name = name };
            page.Controls.Add(frame);
            VPageControlWithoutTabs1.TabPages.Add(page);
        }

        public override VDocumentController GetDocumentController()
        {
            return mController;
        }

        public override void Initialize()
        {
            // The controller comes first because every state takes it. The list state comes before
            // the other two, which take it as a constructor argument.
            mController = new EEWageFactorController(this);
            mEEWageFactorCBListState = new EEWageFactorCBListState(VEEWageFactorCBListFrame1, mController);
            mEEWageFactorListState = new EEWageFactorListState(VEEWageFactorListFrame1, mController, mEEWageFactorCBListState);
            mEEWageFactorDevelopmentListState = new EEWageFactorDevelopmentListState(VEEWageFactorDevelopmentListFrame1, mController, mEEWageFactorCBListState);
            mController.AddState(mEEWageFactorCBListState);
            mController.AddState(mEEWageFactorListState);
            mController.AddState(mEEWageFactorDevelopmentListState);
            // Builds the navigation graph: from the list, HISTORY_STATE leads to the history and
            // JOURNAL_STATE to the development. Both lead back through PREVIOUS_STATE, which
            // UpdateVActions checks for the Back button.
            mEEWageFactorCBListState.AddState(StateNavigation.HISTORY_STATE, mEEWageFactorListState);
            mEEWageFactorCBListState.AddState(StateNavigation.JOURNAL_STATE, mEEWageFactorDevelopmentListState);
            mEEWageFactorListState.AddState(StateNavigation.PREVIOUS_STATE, mEEWageFactorCBListState);
            mEEWageFactorDevelopmentListState.AddState(StateNavigation.PREVIOUS_STATE, mEEWageFactorCBListState);
            mEEWageFactorCBListState.SetPageIndex(0);
            mEEWageFactorListState.SetPageIndex(1);
            mEEWageFactorDevelopmentListState.SetPageIndex(2);
            mEEWageFactorListState.SetListType(StateType.HISTORYLIST);

            // A date typed at the head of the history shows the versions as they were known then.
            VEEWageFactorListFrame1.PTopPanel1.OnChange += (s, e) =>
            {
                // Starts as null and is filled through the ref parameter. The history state
                // receives whatever the panel returned.
                VDate date = null;
                VEEWageFactorListFrame1.PTopPanel1.GetVDate(ref date);
                mEEWageFactorListState.EffectiveAt(date);
            };

            // The list state is made current before the company box is set up and before any
            // personnel number is loaded, so both act on the list page.
            mController.SetState(mEEWageFactorCBListState);
            mController.InitCompanyComboBox(FirmaComboBox);
            int pnr;
            // A Parameter such as "4711" loads employee 4711. Any text that does not parse as an
            // int, including an empty one, skips the load.
            if (int.TryParse(Parameter, out pnr))
                mEEWageFactorCBListState.LoadPnr(pnr);
            UpdateVActions();
        }

        public override void UpdateVActions()
        {
            if (mController == null)
                return;
            FirmaComboBox.Visible = mController.IsCompanySelectionEnabled();
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            // Stop is enabled only on the list page, found by comparing the current state with the
            // list state by reference.
            StopButton.Enabled = mController.GetState() == mEEWageFactorCBListState;
            VEEWageFactorCBListFrame1.HistoryAction.Enabled = mController.IsHEEnabled();
            VEEWageFactorCBListFrame1.EffectiveAction.Enabled = mController.IsHEEnabled();
            VEEWageFactorCBListFrame1.DevelopmentAction.Enabled = mController.IsDevelopmentEnabled();
            SetReload(mController.IsReloadable());
            SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            SetDetail(false);
            // Next and Last share one test, and Previous and First share the other. On the last
            // item, Next and Last are disabled while Previous and First stay enabled.
            SetNext(!mController.IsLastItem());
            SetPrevious(!mController.IsFirstItem());
            SetLast(!mController.IsLastItem());
            SetFirst(!mController.IsFirstItem());
            SetSave(mController.IsSaveable());
            SetNew(mController.IsCreateable());
            SetDelete(mController.IsDeleteable());
            SetPrint(false);
        }

        public override void SetActivePageIndex(int index)
        {
            VPageControlWithoutTabs1.ActivePageIndex = index;
        }

        /// <summary>
        /// Binds each toolbar button to the main window's action of the same purpose.
        /// </summary>
        private void FormLoad(object sender, EventArgs e)
        {
            BindToMainWindow(ClientToolBar, sButtons);
        }

        private void FormDestroy(object sender, FormClosedEventArgs e)
        {
            // The controller is held in a local and the field is cleared first, so the handlers
            // that test mController stop acting while the states are disposed. The controller is
            // disposed last, after the states built on it.
            EEWageFactorController controller = mController;
            mController = null;
            if (mEEWageFactorDevelopmentListState != null)
                mEEWageFactorDevelopmentListState.Dispose();
            if (mEEWageFactorListState != null)
                mEEWageFactorListState.Dispose();
            if (mEEWageFactorCBListState != null)
                mEEWageFactorCBListState.Dispose();
            if (controller != null)
                controller.Dispose();
        }
    }
}
