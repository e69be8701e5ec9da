using System;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using VarCom10;

namespace VRecipientBV
{
    /// <summary>
    /// The document of the BV recipients: the list (page 0), the history of the recipient
    /// selected there (page 1) and its detail (page 2). Its toolbar is bound to the main
    /// window's actions, and its Import button to the list's import of the SV master data.
    /// </summary>
    public class TVRecipientBVForm : TVDocument
    {
        private static readonly string[] sButtons =
        {
            "BackAction", "DetailAction", "NewAction", "SaveAction", "DeleteAction",
            "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction",
        };

        public TVToolBar ClientToolBar;
        public ToolStripButton ImportXmlButton;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TVRecipientBVListFrame VRecipientBVListFrame1;
        public TVRecipientBVListFrame VRecipientBVHistoryFrame1;
        public TVRecipientBVDetailFrame VRecipientBVDetailFrame1;

        public RecipientBVController mController;
        public RecipientBVListState mListState;
        public RecipientBVListState mHistoryListState;
        public RecipientBVDetailState mDetailState;

        public TVRecipientBVForm()
        {
            ID = "VRecipientBVForm";
            Text = "Empfänger BV";
            Width = 820;
            Height = 640;
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            foreach (string id in sButtons)
                ClientToolBar.Items.Add(new ToolStripButton(id.Replace("Action", "")) { Name = id.Replace("Action", "Button") });
            ImportXmlButton = new ToolStripButton("Import") { Name = "ImportXmlButton" };
            ClientToolBar.Items.Add(new ToolStripSeparator());
            ClientToolBar.Items.Add(ImportXmlButton);
            VPageControlWithoutTabs1 = new TVPageControlWithoutTabs { Dock = DockStyle.Fill, Name = "VPageControlWithoutTabs1" };
            VRecipientBVListFrame1 = new TVRecipientBVListFrame { Dock = DockStyle.Fill, Name = "VRecipientBVListFrame1" };
            VRecipientBVHistoryFrame1 = new TVRecipientBVListFrame { Dock = DockStyle.Fill, Name = "VRecipientBVHistoryFrame1" };
            VRecipientBVDetailFrame1 = new TVRecipientBVDetailFrame { Dock = DockStyle.Fill, Name = "VRecipientBVDetailFrame1" };
            AddPage("ListTabSheet", VRecipientBVListFrame1);
            AddPage("HistoryTabSheet", VRecipientBVHistoryFrame1);
            AddPage("DetailTabSheet", VRecipientBVDetailFrame1);
            Controls.Add(VPageControlWithoutTabs1);
            Controls.Add(ClientToolBar);
            VRecipientBVListFrame1.ActionList1.SetAction(ImportXmlButton, VRecipientBVListFrame1.ImportXmlAction);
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
            mController = new RecipientBVController(this);
            mListState = new RecipientBVListState(VRecipientBVListFrame1, mController, null);
            mHistoryListState = new RecipientBVListState(VRecipientBVHistoryFrame1, mController, mListState);
            mDetailState = new RecipientBVDetailState(VRecipientBVDetailFrame1, mController, mListState);

            mController.AddState(mListState);
            mController.AddState(mHistoryListState);
            mController.AddState(mDetailState);
            mListState.AddState(StateNavigation.NEXT_STATE, mDetailState);
            mListState.AddState(StateNavigation.HISTORY_STATE, mHistoryListState);
            mHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mDetailState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mDetailState.SetNavigator(mListState);

            mListState.SetPageIndex(0);
            mHistoryListState.SetPageIndex(1);
            mDetailState.SetPageIndex(2);
            mListState.SetListType(StateType.LIST);
            mHistoryListState.SetListType(StateType.HISTORYLIST);
            mDetailState.SetListType(StateType.LIST);

            // The history shows the recipient at its head; a date typed there shows the
            // versions as they were known then.
            VRecipientBVHistoryFrame1.PTopPanel1.Visible = true;
            VRecipientBVHistoryFrame1.PageControl1.Visible = false;
            VRecipientBVHistoryFrame1.PTopPanel1.OnChange += (s, e) =>
            {
                VDate date = null;
                VRecipientBVHistoryFrame1.PTopPanel1.GetVDate(ref date);
                mHistoryListState.EffectiveAt(date);
            };

            mController.SetState(mListState);
            UpdateVActions();
        }

        public override void UpdateVActions()
        {
            if (mController == null)
                return;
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
            VRecipientBVListFrame1.ImportXmlAction.Enabled = mController.IsImportXmlActionEnabled();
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
            RecipientBVController controller = mController;
            mController = null;
            if (mDetailState != null)
                mDetailState.Dispose();
            if (mHistoryListState != null)
                mHistoryListState.Dispose();
            if (mListState != null)
                mListState.Dispose();
            if (controller != null)
                controller.Dispose();
        }
    }
}
