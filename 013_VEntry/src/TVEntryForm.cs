/*
 * Builds the entry document. A head panel lists the company's entries and shows the workflow, and
 * a tabbed page control has an error page and a workflow page, each backed by its own state under
 * one EntryController. Initialize fills the combo box and selects its first item, which runs
 * ShowEntry. ShowEntry and PageChanged ask the current state to LeaveState before switching, and
 * put the old selection back if it refuses. The successor action opens the module of the first
 * queued function through VObjectDetails1, deletes that queue item and sends the employee and date
 * on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelGui;
using VarCom10;

namespace VEntry
{
    /// <summary>
    /// The document of the entry (hire) of employees: for the entry chosen at its head it
    /// shows the errors that keep it from being complete (page "Fehler") and the functions of
    /// its workflow still to be run (page "Workflow"). The successor action hands the
    /// workflow's employee on to the module of the next function. Its toolbar is bound to the
    /// main window's actions.
    /// </summary>
    public class TVEntryForm : TVDocument
    {
        /// <summary>
        /// Standard button IDs. Each gives a caption and a button name, for example "DeleteAction"
        /// gives "Delete" and "DeleteButton". FormLoad passes the same list to BindToMainWindow.
        /// </summary>
        private static readonly string[] sButtons =
        {
            "SaveAction", "DeleteAction", "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction",
        };

        public TVToolBar ClientToolBar;
        public TVPanel EntryVPanel;
        public TVLabel EntryVLabel;
        public TVComboBox EntryVComboBox;
        public ToolStripButton SuccessorButton;
        public TVCompanyComboBox FirmaComboBox;
        public TVLabel WorkflowVLabel;
        public TVPageControl VPageControl1;
        public TVEntryErrorListFrame VEntryErrorListFrame1;
        public TVEntryMfAListFrame VEntryMfAListFrame1;
        public TVObjectDetails VObjectDetails1;

        public EntryController mController;
        public EntryErrorListState mErrorListState;
        public EntryMfAListState mMfAListState;
        /// <summary>
        /// Runs parallel to the combo box items: item i describes mEntries[i], so a combo box index
        /// is used directly as a list index.
        /// </summary>
        private List<Entry> mEntries = new List<Entry>();
        /// <summary>
        /// The entry shown, or null until ShowEntry first succeeds. It is compared by reference to
        /// skip showing the same entry again.
        /// </summary>
        private Entry mEntry;

        public TVEntryForm()
        {
            ID = "VEntryForm";
            Text = "Mitarbeiter - Eintritt";
            Width = 900;
            Height = 560;
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            foreach (string id in sButtons)
                ClientToolBar.Items.Add(new ToolStripButton(id.Replace("Action", "")) { Name = id.Replace("Action", "Button") });
            SuccessorButton = new ToolStripButton("Nachfolgefunktion") { Name = "SuccessorButton" };
            FirmaComboBox = new TVCompanyComboBox { Name = "FirmaComboBox", Width = 150 };
            ClientToolBar.Items.AddRange(new ToolStripItem[]
            {
                new ToolStripSeparator(), SuccessorButton, new ToolStripSeparator(), FirmaComboBox,
            });
            EntryVPanel = new TVPanel { Name = "EntryVPanel", Dock = DockStyle.Top, Height = 32 };
            EntryVLabel = new TVLabel { Name = "EntryVLabel", Text = "Eintritt", Left = 6, Top = 8, Width = 60 };
            EntryVComboBox = new TVComboBox { Name = "EntryVComboBox", Left = 70, Top = 4, Width = 330, DropDownStyle = ComboBoxStyle.DropDownList };
            WorkflowVLabel = new TVLabel { Name = "WorkflowVLabel", Left = 420, Top = 8, Width = 440, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            EntryVPanel.Controls.AddRange(new Control[] { EntryVLabel, EntryVComboBox, WorkflowVLabel });
            VPageControl1 = new TVPageControl { Name = "VPageControl1", Dock = DockStyle.Fill };
            VEntryErrorListFrame1 = new TVEntryErrorListFrame { Name = "VEntryErrorListFrame1", Dock = DockStyle.Fill };
            VEntryMfAListFrame1 = new TVEntryMfAListFrame { Name = "VEntryMfAListFrame1", Dock = DockStyle.Fill };
            AddPage("ErrorTabSheet", "Fehler", VEntryErrorListFrame1);
            AddPage("MfATabSheet", "Workflow", VEntryMfAListFrame1);
            VObjectDetails1 = new TVObjectDetails { Name = "VObjectDetails1", ModuleType = EnumModuleType.employee, SlaveComponentName = "VObjectDetails1" };
            Controls.Add(VPageControl1);
            Controls.Add(EntryVPanel);
            Controls.Add(ClientToolBar);
            Controls.Add(VObjectDetails1);
            VEntryMfAListFrame1.ActionList1.SetAction(SuccessorButton, VEntryMfAListFrame1.SuccessorAction);
            VEntryMfAListFrame1.SuccessorAction.Execute += SuccessorActionExecute;
            // Setting SelectedIndex in code also raises this event. That is how Initialize, and
            // the restore in ShowEntry, reach ShowEntry.
            EntryVComboBox.SelectedIndexChanged += (s, e) => ShowEntry(EntryVComboBox.SelectedIndex);
            VPageControl1.SelectedIndexChanged += PageChanged;
            Load += FormLoad;
            FormClosing += (s, e) => e.Cancel = mController != null && !mController.OnClose();
            FormClosed += FormDestroy;
        }

        private void AddPage(string name, string text, Control frame)
        {
            TabPage page = new TabPage(text) { Name = name };
            page.Controls.Add(frame);
            VPageControl1.TabPages.Add(page);
        }

        public override VDocumentController GetDocumentController()
        {
            return mController;
        }

        /// <summary>
        /// Both lists are loaded (the workflow's first: the successor action reads it), the
        /// errors are shown; the latest entry of the company is chosen.
        /// </summary>
        public override void Initialize()
        {
            mController = new EntryController(this);
            mErrorListState = new EntryErrorListState(VEntryErrorListFrame1, mController);
            mMfAListState = new EntryMfAListState(VEntryMfAListFrame1, mController);
            mController.AddState(mErrorListState);
            mController.AddState(mMfAListState);
            mErrorListState.SetPageIndex(0);
            mMfAListState.SetPageIndex(1);
            mController.SetType(StateType.LIST);
            // Empty until an entry is chosen, so the workflow label starts out blank.
            mController.SetWorkflowString("");
            mController.SetState(mMfAListState);
            mController.SetState(mErrorListState);
            mController.InitCompanyComboBox(FirmaComboBox);
            // Read once for the current company. Each description becomes one combo box item, in
            // the same order as the list.
            mEntries = Entry.GetEntries(mController.GetCurrentCompany().ObjectID);
            foreach (Entry entry in mEntries)
                EntryVComboBox.Items.Add(entry.GetDescription());
            WorkflowVLabel.Text = mController.GetWorkflowString();
            // With no entries nothing is selected and mEntry stays null, so the successor action
            // does nothing.
            if (mEntries.Count > 0)
                EntryVComboBox.SelectedIndex = 0;
            UpdateVActions();
        }

        /// <summary>
        /// Shows the entry at index of the list at the head: its date and workflow go to the
        /// controller, its errors and pending functions to the lists. Pending changes are saved
        /// or dropped first; when the user cancels, the entry shown stays.
        /// </summary>
        private void ShowEntry(int index)
        {
            // Returns for index -1 (no selection), before Initialize, after closing, and for the
            // entry already shown. The last case ends the nested call raised when the index is
            // restored below.
            if (mController == null || index < 0 || mEntries[index] == mEntry)
                return;
            if (mController.GetState() != null && !mController.GetState().LeaveState())
            {
                // Puts the combo box back. The event this raises finds mEntry again and returns.
                // If mEntry is still null, IndexOf gives -1, which clears the selection and
                // returns at the index check.
                EntryVComboBox.SelectedIndex = mEntries.IndexOf(mEntry);
                return;
            }
            mEntry = mEntries[index];
            mController.SetValidFrom(mEntry.GetValidFrom());
            mController.SetWorkflowString(mEntry.GetWorkflow());
            WorkflowVLabel.Text = mController.GetWorkflowString() + " (gültig ab " + mEntry.GetValidFrom() + ")";
            VEntryErrorListFrame1.ErrorDetailsVMemo.Text = "";
            // The workflow list is loaded before the errors. SelectionChanged is then called
            // directly so the error details follow the newly loaded list.
            mErrorListState.SetBo(mEntry);
            mMfAListState.SetBos(mEntry.GetWorkflowQueues());
            mMfAListState.Load();
            mErrorListState.Load();
            mErrorListState.SelectionChanged();
            mController.UpdateActions();
        }

        private void PageChanged(object sender, EventArgs e)
        {
            if (mController == null)
                return;
            // Page index 1 is the workflow. Any other index, including -1, maps to the error
            // state.
            VState state = VPageControl1.SelectedIndex == 1 ? (VState)mMfAListState : mErrorListState;
            if (mController.GetState() == state)
                return;
            // If the current state refuses to leave, the tab is set back to that state's page. The
            // nested PageChanged then finds that state already current and returns.
            if (mController.GetState().LeaveState())
                mController.SetState(state);
            else
                VPageControl1.SelectedIndex = mController.GetState().GetPageIndex();
        }

        /// <summary>
        /// Starts the next function of the workflow: its module's document is opened and gets
        /// the entry's employee and date; the function leaves the queue.
        /// </summary>
        private void SuccessorActionExecute(object sender, EventArgs e)
        {
            // Only the first queued function is started, taken from the list ShowEntry gave the
            // workflow state.
            List<WorkflowQueue> queue = mMfAListState.GetBos();
            if (mEntry == null || queue == null || queue.Count == 0 || !mController.GetState().LeaveState())
                return;
            WorkflowQueue next = queue[0];
            VObjectDetails1.PackageName = next.GetPackageName();
            // If the module's document is not shown, the queue item is kept and nothing else
            // changes.
            if (!VObjectDetails1.ShowObjectDetails())
                return;
            // The item is deleted and the queue re-read before the message is sent, so the list
            // shows only the remaining functions.
            next.Delete();
            mMfAListState.SetBos(mEntry.GetWorkflowQueues());
            mMfAListState.Load();
            mController.UpdateActions();
            // Hands the employee's oid, the entry's valid-from date and this controller to the
            // opened document, with Entry set to true.
            VObjectDetails1.SendMsg(ObjectDetailsMsg.ODMSG_USER, new PWorkflow
            {
                Entry = true, OidEmployee = mEntry.OidEmployee, ValidFrom = mEntry.GetValidFrom().GetDate(), PreviousController = mController,
            });
        }

        public override void UpdateVActions()
        {
            // Also needs the workflow state, because enabling the successor action asks it.
            if (mController == null || mMfAListState == null)
                return;
            FirmaComboBox.Visible = mController.IsCompanySelectionEnabled();
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            SetReload(mController.IsReloadable());
            // Back is always disabled: the two pages are switched by their tabs, not by
            // navigation.
            SetBack(false);
            SetDetail(false);
            SetNext(!mController.IsLastItem());
            SetPrevious(!mController.IsFirstItem());
            SetLast(!mController.IsLastItem());
            SetFirst(!mController.IsFirstItem());
            SetSave(mController.IsSaveable());
            SetNew(mController.IsCreateable());
            SetDelete(mController.IsDeleteable());
            SetPrint(false);
            // Setting the action also sets the toolbar button bound to it in the constructor.
            VEntryMfAListFrame1.SuccessorAction.Enabled = mMfAListState.IsSuccessorActionEnabled();
        }

        public override void SetActivePageIndex(int index)
        {
            VPageControl1.ActivePageIndex = index;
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
            // The controller is held in a local and the field cleared first, so the handlers that
            // test mController stop acting. The controller is disposed after both states.
            EntryController controller = mController;
            mController = null;
            if (mErrorListState != null)
                mErrorListState.Dispose();
            if (mMfAListState != null)
                mMfAListState.Dispose();
            if (controller != null)
                controller.Dispose();
        }
    }
}
