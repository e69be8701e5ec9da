/*
 * Builds the document of employee notices in code. It has a toolbar whose buttons are generated
 * from action names and bound to the main window's actions on load, two history buttons attached
 * to the list frame's actions, a company box, and a page control without tabs that holds the list
 * frame and the history frame. Initialize creates the controller and both states and links them
 * both ways, so the list can open the history and the history can go back. It also gives each
 * state its page and starts in the list. UpdateVActions recomputes every command's enabling from
 * the controller on each call, and closing disposes both states before the controller.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using VarCom10;

namespace VEENoticeOfSalary
{
    /// <summary>
    /// The document of the employees' notices on the salary statement: the list (page 0) and
    /// the history of the notice selected there (page 1). Its toolbar is bound to the main
    /// window's actions; the history views are the list frame's actions.
    /// </summary>
    public class TVEENoticeOfSalaryForm : TVDocument
    {
        /// <summary>
        /// One entry per generated button. FormLoad passes the same array to BindToMainWindow.
        /// </summary>
        private static readonly string[] sButtons =
        {
            "BackAction", "NewAction", "SaveAction", "DeleteAction",
            "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction",
        };

        public TVToolBar ClientToolBar;
        public ToolStripButton HistoryButton;
        public ToolStripButton EffectiveButton;
        public TVCompanyComboBox FirmaComboBox;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TVEENoticeOfSalaryCBListFrame VEENoticeOfSalaryCBListFrame1;
        public TVEENoticeOfSalaryListFrame VEENoticeOfSalaryListFrame1;

        public EENoticeOfSalaryController mController;
        public EENoticeOfSalaryCBListState mEENoticeOfSalaryCBListState;
        public EENoticeOfSalaryListState mEENoticeOfSalaryListState;

        public TVEENoticeOfSalaryForm()
        {
            ID = "VEENoticeOfSalaryForm";
            Text = "Mitarbeiter - Mitteilungen";
            Width = 1000;
            Height = 640;
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            foreach (string id in sButtons)
                ClientToolBar.Items.Add(new ToolStripButton(id.Replace("Action", "")) { Name = id.Replace("Action", "Button") });
            HistoryButton = new ToolStripButton("Aktuell wirksame Werte") { Name = "HistoryButton" };
            EffectiveButton = new ToolStripButton("Komplette Historie") { Name = "EffectiveButton" };
            FirmaComboBox = new TVCompanyComboBox { Name = "FirmaComboBox", Width = 200 };
            ClientToolBar.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), HistoryButton, EffectiveButton, new ToolStripSeparator(), FirmaComboBox });
            VPageControlWithoutTabs1 = new TVPageControlWithoutTabs { Dock = DockStyle.Fill, Name = "VPageControlWithoutTabs1" };
            VEENoticeOfSalaryCBListFrame1 = new TVEENoticeOfSalaryCBListFrame { Dock = DockStyle.Fill, Name = "VEENoticeOfSalaryCBListFrame1" };
            VEENoticeOfSalaryListFrame1 = new TVEENoticeOfSalaryListFrame { Dock = DockStyle.Fill, Name = "VEENoticeOfSalaryListFrame1" };
            // The order of the AddPage calls fixes the page indices, so the list is page 0 and the
            // history is page 1, matching the SetPageIndex calls in Initialize.
            AddPage("ListTabSheet", VEENoticeOfSalaryCBListFrame1);
            AddPage("HistoryTabSheet", VEENoticeOfSalaryListFrame1);
            // These buttons go through the list frame's actions, whose enabling UpdateVActions
            // sets from IsHEEnabled.
            VEENoticeOfSalaryCBListFrame1.ActionList1.SetAction(HistoryButton, VEENoticeOfSalaryCBListFrame1.HistoryAction);
            VEENoticeOfSalaryCBListFrame1.ActionList1.SetAction(EffectiveButton, VEENoticeOfSalaryCBListFrame1.EffectiveAction);
            Controls.Add(VPageControlWithoutTabs1);
            Controls.Add(ClientToolBar);
            Load += FormLoad;
            FormClosing += (s, e) => e.Cancel = mController != null && !mController.OnClose();
            FormClosed += FormDestroy;
        }

        private void AddPage(string name, Control frame)
        {
            // Each frame gets its own page; the page control shows no tabs, so pages change only
            // through SetActivePageIndex.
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
            mController = new EENoticeOfSalaryController(this);
            mEENoticeOfSalaryCBListState = new EENoticeOfSalaryCBListState(VEENoticeOfSalaryCBListFrame1, mController);
            // The history state receives the list state as well as the controller, so the list
            // state must be created first.
            mEENoticeOfSalaryListState = new EENoticeOfSalaryListState(VEENoticeOfSalaryListFrame1, mController, mEENoticeOfSalaryCBListState);
            mController.AddState(mEENoticeOfSalaryCBListState);
            mController.AddState(mEENoticeOfSalaryListState);
            // The two links make navigation go both ways: HISTORY_STATE leads from the list to the
            // history, and PREVIOUS_STATE leads back.
            mEENoticeOfSalaryCBListState.AddState(StateNavigation.HISTORY_STATE, mEENoticeOfSalaryListState);
            mEENoticeOfSalaryListState.AddState(StateNavigation.PREVIOUS_STATE, mEENoticeOfSalaryCBListState);
            mEENoticeOfSalaryCBListState.SetPageIndex(0);
            mEENoticeOfSalaryListState.SetPageIndex(1);
            // Marks the second state as a history list; it is also the state in which IsHEEnabled
            // returns true without a selection check.
            mEENoticeOfSalaryListState.SetListType(StateType.HISTORYLIST);

            // A date typed at the head of the history shows the versions as they were known then.
            VEENoticeOfSalaryListFrame1.PTopPanel1.OnChange += (s, e) =>
            {
                // The date is passed by ref so GetVDate can fill it. It starts null, and
                // EffectiveAt receives whatever the panel leaves in it.
                VDate date = null;
                VEENoticeOfSalaryListFrame1.PTopPanel1.GetVDate(ref date);
                mEENoticeOfSalaryListState.EffectiveAt(date);
            };

            // Enters the list only after all states, links and pages are in place.
            mController.SetState(mEENoticeOfSalaryCBListState);
            mController.InitCompanyComboBox(FirmaComboBox);
            UpdateVActions();
        }

        public override void UpdateVActions()
        {
            if (mController == null)
                return;
            FirmaComboBox.Visible = mController.IsCompanySelectionEnabled();
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            // Both views share one condition: in the list they need a valid selection, in the
            // history they are always on, and in any other state they are off.
            VEENoticeOfSalaryCBListFrame1.HistoryAction.Enabled = mController.IsHEEnabled();
            VEENoticeOfSalaryCBListFrame1.EffectiveAction.Enabled = mController.IsHEEnabled();
            SetReload(mController.IsReloadable());
            // A document opened from an entry never offers Back.
            SetBack(!mController.IsFromEntry && mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            SetDetail(false);
            // Next and Last share one test, and First and Previous share another, so each pair
            // switches on and off together.
            SetNext(!mController.IsLastItem());
            SetPrevious(!mController.IsFirstItem());
            SetLast(!mController.IsLastItem());
            SetFirst(!mController.IsFirstItem());
            SetSave(mController.IsSaveable());
            SetNew(mController.IsCreateable());
            SetDelete(mController.IsDeleteable());
            SetPrint(false);
        }

        /// <summary>
        /// Called with the page index each state was given in Initialize, to show that state's
        /// frame.
        /// </summary>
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
            // The field is cleared first so that UpdateVActions and the closing check see no
            // controller during teardown. The states are then disposed in reverse order of
            // creation, and the controller last.
            EENoticeOfSalaryController controller = mController;
            mController = null;
            if (mEENoticeOfSalaryListState != null)
                mEENoticeOfSalaryListState.Dispose();
            if (mEENoticeOfSalaryCBListState != null)
                mEENoticeOfSalaryCBListState.Dispose();
            if (controller != null)
                controller.Dispose();
        }
    }
}
