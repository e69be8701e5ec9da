/*
 * Hosts three frames on a tabless page control, the list at index 0, the detail at 1 and the
 * history at 2, and drives them through a controller and three states that Initialize creates and
 * links by navigation keys. One name array supplies the standard toolbar buttons: the constructor
 * turns it into buttons and FormLoad binds them to the main window. The extra create-file action
 * calls the detail state. UpdateVActions and the closing handlers read mController, which is null
 * before Initialize and after FormDestroy, so in those phases they do nothing or let the form
 * close.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using Burkovsky.Controls;
using PersonnelGui;
using VarCom10;

namespace VDEUVSender
{
    /// <summary>
    /// The document of the DEÜV senders: the list (page 0), the detail of the sender selected
    /// there (page 1) and its history (page 2). Its toolbar is bound to the main window's
    /// actions; its own action creates the file for the communication server.
    /// </summary>
    public class TVDEUVSenderForm : TVDocument
    {
        /// <summary>
        /// Each entry yields one toolbar button and is passed unchanged to BindToMainWindow, so
        /// adding, renaming or reordering an entry changes both the button and its binding.
        /// </summary>
        private static readonly string[] sButtons =
        {
            "BackAction", "DetailAction", "NewAction", "SaveAction", "DeleteAction", "PrintAction",
            "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction",
        };

        public TVToolBar ClientToolBar;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TVDEUVSenderListFrame VDEUVSenderListFrame1;
        public TVDEUVSenderDetailFrame VDEUVSenderDetailFrame1;
        public TVDEUVSenderListFrame VDEUVSenderHistoryFrame1;
        public TTntActionList ActionList1;
        public TTntAction CreateFileForCommunicationServerAction;

        public DEUVSenderController mController;
        public DEUVSenderListState mListState;
        public DEUVSenderListState mHistoryListState;
        public DEUVSenderDetailState mDetailState;

        public TVDEUVSenderForm()
        {
            ID = "VDEUVSenderForm";
            Text = "DEÜV-Absender";
            Width = 1100;
            Height = 720;
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            // The button's text and name both derive from the action id: "DetailAction" gives the
            // text "Detail" and the name "DetailButton".
            foreach (string id in sButtons)
                ClientToolBar.Items.Add(new ToolStripButton(id.Replace("Action", "")) { Name = id.Replace("Action", "Button") });
            ActionList1 = new TTntActionList { Visible = false };
            CreateFileForCommunicationServerAction = new TTntAction
            {
                ID = "CreateFileForCommunicationServerAction",
                Text = "Datei für Kommunikationsserver",
                ToolTipText = "Erzeugen einer Datei für den Kommunikationsserver",
            };
            // The handler reads mDetailState when the action runs, not now, so Initialize must
            // already have created the detail state.
            CreateFileForCommunicationServerAction.Execute += (s, e) => mDetailState.CreateFileForCommunicationServerExecuted();
            ActionList1.Actions.Add(CreateFileForCommunicationServerAction);
            ToolStripButton createFileButton = new ToolStripButton(CreateFileForCommunicationServerAction.Text) { Name = "CreateFileForCommunicationServerButton" };
            ClientToolBar.Items.Add(new ToolStripSeparator());
            ClientToolBar.Items.Add(createFileButton);
            // Links the button to the action whose Enabled flag UpdateVActions sets from the
            // detail state.
            ActionList1.SetAction(createFileButton, CreateFileForCommunicationServerAction);

            VPageControlWithoutTabs1 = new TVPageControlWithoutTabs { Dock = DockStyle.Fill, Name = "VPageControlWithoutTabs1" };
            VDEUVSenderListFrame1 = new TVDEUVSenderListFrame { Dock = DockStyle.Fill, Name = "VDEUVSenderListFrame1" };
            VDEUVSenderDetailFrame1 = new TVDEUVSenderDetailFrame { Dock = DockStyle.Fill, Name = "VDEUVSenderDetailFrame1" };
            VDEUVSenderHistoryFrame1 = new TVDEUVSenderListFrame { Dock = DockStyle.Fill, Name = "VDEUVSenderHistoryFrame1" };
            // The order of these calls fixes the page indices 0, 1 and 2 that Initialize hands to
            // SetPageIndex.
            AddPage("ListTabSheet", VDEUVSenderListFrame1);
            AddPage("DetailTabSheet", VDEUVSenderDetailFrame1);
            AddPage("HistoryTabSheet", VDEUVSenderHistoryFrame1);
            // The fill-docked page control is added first, so it is docked last and fills whatever
            // space the other docked controls leave.
            Controls.Add(VPageControlWithoutTabs1);
            Controls.Add(ClientToolBar);
            Controls.Add(ActionList1);
            Load += FormLoad;
            // Closing is cancelled only when a controller exists and its OnClose returns false;
            // before Initialize the form always closes.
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
            // The history and detail states take the list state as their third argument, so the
            // list state must be built before them.
            mController = new DEUVSenderController(this);
            mListState = new DEUVSenderListState(VDEUVSenderListFrame1, mController, null);
            mHistoryListState = new DEUVSenderListState(VDEUVSenderHistoryFrame1, mController, mListState);
            mDetailState = new DEUVSenderDetailState(VDEUVSenderDetailFrame1, mController, mListState);

            // The controller learns all three states. The AddState calls below then set where each
            // navigation key leads: from the list to the detail (NEXT) or the history, and from
            // the detail and the history back to the list (PREVIOUS).
            mController.AddState(mListState);
            mController.AddState(mDetailState);
            mController.AddState(mHistoryListState);
            mListState.AddState(StateNavigation.NEXT_STATE, mDetailState);
            mListState.AddState(StateNavigation.HISTORY_STATE, mHistoryListState);
            mDetailState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mDetailState.SetNavigator(mListState);

            // The page indices match the AddPage order in the constructor; the detail state gets
            // the list type, not the history type.
            mListState.SetPageIndex(0);
            mDetailState.SetPageIndex(1);
            mHistoryListState.SetPageIndex(2);
            mListState.SetListType(StateType.LIST);
            mHistoryListState.SetListType(StateType.HISTORYLIST);
            mDetailState.SetListType(StateType.LIST);

            // The history shows the sender at its head, without the filter; a date typed at the
            // head (of the list or the history) shows the versions as they were known then.
            VDEUVSenderHistoryFrame1.PageControl1.Visible = false;
            VDEUVSenderHistoryFrame1.PTopPanel1.KeyVisible = true;
            VDEUVSenderListFrame1.PTopPanel1.OnChange += (s, e) => mListState.EffectiveAt(GetDate(VDEUVSenderListFrame1));
            VDEUVSenderHistoryFrame1.PTopPanel1.OnChange += (s, e) => mHistoryListState.EffectiveAt(GetDate(VDEUVSenderHistoryFrame1));

            // The list becomes the active state before UpdateVActions, so the first enabling of
            // the buttons is computed for the list page.
            mController.SetState(mListState);
            UpdateVActions();
        }

        private static VDate GetDate(TVDEUVSenderListFrame frame)
        {
            // The date starts as null and is passed by ref, so the result stays null unless
            // GetVDate assigns one.
            VDate date = null;
            frame.PTopPanel1.GetVDate(ref date);
            return date;
        }

        public override void UpdateVActions()
        {
            // Before Initialize and after FormDestroy the controller is null, and the buttons keep
            // their last state.
            if (mController == null)
                return;
            SetReload(mController.IsReloadable());
            SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
            // Next and Last share one test, as do Previous and First: at the last item both
            // forward buttons turn off, and at the first item both backward ones do.
            SetNext(!mController.IsLastItem());
            SetPrevious(!mController.IsFirstItem());
            SetLast(!mController.IsLastItem());
            SetFirst(!mController.IsFirstItem());
            SetSave(mController.IsSaveable());
            SetNew(mController.IsCreateable());
            SetDelete(mController.IsDeleteable());
            SetPrint(mController.IsPrintable());
            // This is read from the detail state, whichever state is active.
            CreateFileForCommunicationServerAction.Enabled = mDetailState.IsCreateFileForCommunicationServerEnabled();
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
            // The field is cleared before anything is disposed, so UpdateVActions and
            // GetDocumentController find no controller while the states go away. The states are
            // disposed in reverse creation order and the controller last; the null checks let a
            // form that was closed without Initialize pass.
            DEUVSenderController controller = mController;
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
