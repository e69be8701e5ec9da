using System;
using System.Windows.Forms;
using PersonnelGui;
using VarCom10;

namespace VReEntry
{
    /// <summary>
    /// The document of the re-entry of employees who have left: the list of the leavers (page 0,
    /// searched by the filter with Reload, stopped with Stopp) and the detail of the one
    /// selected (page 1). Its toolbar is bound to the main window's actions and holds the
    /// frames' actions (Wiedereintritt, Widerruf), the stop of the search, the licence
    /// information and the company box.
    /// </summary>
    public class TVReEntryForm : TVDocument
    {
        private static readonly string[] sButtons =
        {
            "BackAction", "DetailAction", "SaveAction",
            "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction",
        };

        public TVToolBar ClientToolBar;
        public ToolStripButton ReEntryButton;
        public ToolStripButton CancellationOfReEntryButton;
        public ToolStripButton StopButton;
        public ToolStripButton LicenceInfoButton;
        public TVCompanyComboBox FirmaComboBox;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TVReEntryCBListFrame VReEntryCBListFrame1;
        public TVReEntryDetailFrame VReEntryDetailFrame1;

        public ReEntryController mController;
        public ReEntryCBListState mListState;
        public ReEntryDetailState mDetailState;

        public TVReEntryForm()
        {
            ID = "VReEntryForm";
            Text = "Wiedereintritt";
            Width = 980;
            Height = 620;
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            foreach (string id in sButtons)
                ClientToolBar.Items.Add(new ToolStripButton(id.Replace("Action", "")) { Name = id.Replace("Action", "Button") });
            ClientToolBar.Items.Add(new ToolStripSeparator());
            ReEntryButton = new ToolStripButton("Wiedereintritt") { Name = "ReEntryButton" };
            CancellationOfReEntryButton = new ToolStripButton("Widerruf") { Name = "CancellationOfReEntryButton", ToolTipText = "Widerruf des Wiedereintrittes" };
            StopButton = new ToolStripButton("Stopp") { Name = "StopButton" };
            LicenceInfoButton = new ToolStripButton("Lizenz") { Name = "LicenceInfoButton", ToolTipText = "Lizenzinformation" };
            FirmaComboBox = new TVCompanyComboBox { Name = "FirmaComboBox", Width = 150 };
            ClientToolBar.Items.AddRange(new ToolStripItem[] { ReEntryButton, CancellationOfReEntryButton, StopButton, LicenceInfoButton, new ToolStripSeparator(), FirmaComboBox });
            VPageControlWithoutTabs1 = new TVPageControlWithoutTabs { Dock = DockStyle.Fill, Name = "VPageControlWithoutTabs1" };
            VReEntryCBListFrame1 = new TVReEntryCBListFrame { Dock = DockStyle.Fill, Name = "VReEntryCBListFrame1" };
            VReEntryDetailFrame1 = new TVReEntryDetailFrame { Dock = DockStyle.Fill, Name = "VReEntryDetailFrame1" };
            AddPage("ListTabSheet", VReEntryCBListFrame1);
            AddPage("DetailTabSheet", VReEntryDetailFrame1);
            Controls.Add(VPageControlWithoutTabs1);
            Controls.Add(ClientToolBar);
            VReEntryCBListFrame1.ActionList1.SetAction(ReEntryButton, VReEntryCBListFrame1.ReEntryAction);
            VReEntryDetailFrame1.ActionList1.SetAction(CancellationOfReEntryButton, VReEntryDetailFrame1.CancellationOfReEntryAction);
            StopButton.Click += (s, e) => mController.StopExecuted();
            LicenceInfoButton.Click += (s, e) => mController.GetLicenceInfo();
            Load += FormLoad;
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
            mController = new ReEntryController(this);
            mListState = new ReEntryCBListState(VReEntryCBListFrame1, mController);
            mDetailState = new ReEntryDetailState(VReEntryDetailFrame1, mController, mListState);
            mController.AddState(mListState);
            mController.AddState(mDetailState);
            mListState.AddState(StateNavigation.NEXT_STATE, mDetailState);
            mDetailState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mDetailState.SetNavigator(mListState);
            mListState.SetPageIndex(0);
            mDetailState.SetPageIndex(1);
            mDetailState.SetListType(StateType.LIST);
            mController.SetState(mListState);
            mController.InitCompanyComboBox(FirmaComboBox);
            UpdateVActions();
        }

        public override void UpdateVActions()
        {
            if (mController == null)
                return;
            FirmaComboBox.Visible = mController.IsCompanySelectionEnabled();
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            SetReload(mController.IsReloadable());
            SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
            SetNext(!mController.IsLastItem());
            SetPrevious(!mController.IsFirstItem());
            SetLast(!mController.IsLastItem());
            SetFirst(!mController.IsFirstItem());
            SetSave(mController.IsSaveable());
            SetNew(mController.IsCreateable());
            SetDelete(mController.IsDeleteable());
            SetPrint(mController.IsPrintable());
            // The re-entry runs from the list for the leaver selected there (IsHEEnabled) and
            // from the detail for the changes made there.
            VReEntryCBListFrame1.ReEntryAction.Enabled = mController.IsHEEnabled() || mController.IsReEntryEnabled();
            VReEntryDetailFrame1.CancellationOfReEntryAction.Enabled = mController.IsCancellationOfReEntryEnabled();
            StopButton.Enabled = mController.GetState() == mListState;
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
            ReEntryController controller = mController;
            mController = null;
            if (mDetailState != null)
                mDetailState.Dispose();
            if (mListState != null)
                mListState.Dispose();
            if (controller != null)
                controller.Dispose();
        }
    }
}
