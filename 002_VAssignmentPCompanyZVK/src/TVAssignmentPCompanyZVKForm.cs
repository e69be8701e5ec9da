/*
 * Builds the window of the ZVK assignments in code and connects its states. The constructor
 * creates the toolbar buttons from sButtons, the company combo and three pages without tabs (list,
 * history, detail). Initialize creates the controller and the states, links them by navigation
 * direction and page index, and starts on the list. UpdateVActions sets each toolbar action from
 * the controller. Closing asks the controller first; once the form has closed, the states and the
 * controller are disposed.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using VarCom10;

namespace VAssignmentPCompanyZVK
{
    /// <summary>
    /// The document of the ZVK assignments of a company: the list (page 0), the history of
    /// the assignment selected there (page 1) and its detail (page 2). Its toolbar is bound to
    /// the main window's actions.
    /// </summary>
    public class TVAssignmentPCompanyZVKForm : TVDocument
    {
        /// <summary>
        /// Action names. Each gives a button whose text drops "Action" and whose name replaces it
        /// with "Button"; for example, "SaveAction" gives the text "Save" and the name
        /// "SaveButton". FormLoad binds the same names to the main window.
        /// </summary>
        private static readonly string[] sButtons =
        {
            "BackAction", "DetailAction", "NewAction", "SaveAction", "DeleteAction",
            "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction",
        };

        public TVToolBar ClientToolBar;
        public TVCompanyComboBox FirmaComboBox;
        public TVPageControlWithoutTabs VPageControlWithoutTabs1;
        public TVAssignmentPCompanyZVKListFrame VAssignmentPCompanyZVKListFrame1;
        public TVAssignmentPCompanyZVKListFrame VAssignmentPCompanyZVKHistoryFrame1;
        public TVAssignmentPCompanyZVKDetailFrame VAssignmentPCompanyZVKDetailFrame1;

        /// <summary>
        /// These fields are null until Initialize runs; UpdateVActions and the closing handler
        /// check mController for that.
        /// </summary>
        public AssignmentPCompanyZVKController mController;
        public AssignmentPCompanyZVKListState mListState;
        public AssignmentPCompanyZVKListState mHistoryListState;
        public AssignmentPCompanyZVKDetailState mDetailState;
        public NoteListState mNoteListState;
        public ContactListState mContactListState;

        public TVAssignmentPCompanyZVKForm()
        {
            ID = "VAssignmentPCompanyZVKForm";
            Text = "Firma - Zuordnung ZVK";
            Width = 820;
            Height = 700;
            ClientToolBar = new TVToolBar { Name = "ClientToolBar" };
            foreach (string id in sButtons)
                ClientToolBar.Items.Add(new ToolStripButton(id.Replace("Action", "")) { Name = id.Replace("Action", "Button") });
            FirmaComboBox = new TVCompanyComboBox { Name = "FirmaComboBox", Width = 200 };
            ClientToolBar.Items.Add(new ToolStripSeparator());
            ClientToolBar.Items.Add(FirmaComboBox);
            VPageControlWithoutTabs1 = new TVPageControlWithoutTabs { Dock = DockStyle.Fill, Name = "VPageControlWithoutTabs1" };
            VAssignmentPCompanyZVKListFrame1 = new TVAssignmentPCompanyZVKListFrame { Dock = DockStyle.Fill, Name = "VAssignmentPCompanyZVKListFrame1" };
            VAssignmentPCompanyZVKHistoryFrame1 = new TVAssignmentPCompanyZVKListFrame { Dock = DockStyle.Fill, Name = "VAssignmentPCompanyZVKHistoryFrame1" };
            VAssignmentPCompanyZVKDetailFrame1 = new TVAssignmentPCompanyZVKDetailFrame { Dock = DockStyle.Fill, Name = "VAssignmentPCompanyZVKDetailFrame1" };
            AddPage("ListTabSheet", VAssignmentPCompanyZVKListFrame1);
            AddPage("HistoryTabSheet", VAssignmentPCompanyZVKHistoryFrame1);
            AddPage("DetailTabSheet", VAssignmentPCompanyZVKDetailFrame1);
            // The fill-docked page control is added before the toolbar. WinForms docks the
            // controls added later first, so the page control takes the space the toolbar leaves.
            Controls.Add(VPageControlWithoutTabs1);
            Controls.Add(ClientToolBar);
            Load += FormLoad;
            // Closing is cancelled when the controller's OnClose returns false; without a
            // controller the form closes freely.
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
            mController = new AssignmentPCompanyZVKController(this);
            // The main list gets no data source. The history and the detail get the main list as
            // theirs, so they work on the assignment selected there.
            mListState = new AssignmentPCompanyZVKListState(VAssignmentPCompanyZVKListFrame1, mController, null);
            mHistoryListState = new AssignmentPCompanyZVKListState(VAssignmentPCompanyZVKHistoryFrame1, mController, mListState);
            mDetailState = new AssignmentPCompanyZVKDetailState(VAssignmentPCompanyZVKDetailFrame1, mController, mListState);
            mNoteListState = new NoteListState(VAssignmentPCompanyZVKDetailFrame1.PNotePanel1, mController, mDetailState);
            mContactListState = new ContactListState(VAssignmentPCompanyZVKDetailFrame1.PContactPanel1, mController, mDetailState);
            // The detail holds the note and contact states, and FillData gives them the
            // assignment's notes and contacts.
            mDetailState.SetNoteListState(mNoteListState);
            mDetailState.SetContactListState(mContactListState);

            mController.AddState(mListState);
            mController.AddState(mHistoryListState);
            mController.AddState(mDetailState);
            // NEXT goes from the list to the detail and HISTORY goes from the list to the history;
            // PREVIOUS goes back to the list from both.
            mListState.AddState(StateNavigation.NEXT_STATE, mDetailState);
            mListState.AddState(StateNavigation.HISTORY_STATE, mHistoryListState);
            mHistoryListState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mDetailState.AddState(StateNavigation.PREVIOUS_STATE, mListState);
            mDetailState.SetNavigator(mListState);

            // These indexes match the AddPage order: 0 list, 1 history, 2 detail.
            mListState.SetPageIndex(0);
            mHistoryListState.SetPageIndex(1);
            mDetailState.SetPageIndex(2);
            // The detail's type LIST keeps its fields editable and makes save and delete possible
            // there.
            mListState.SetListType(StateType.LIST);
            mHistoryListState.SetListType(StateType.HISTORYLIST);
            mDetailState.SetListType(StateType.LIST);

            // The history shows the assignment at its head; a date typed there shows the
            // versions as they were known then.
            VAssignmentPCompanyZVKHistoryFrame1.PTopPanel1.Visible = true;
            VAssignmentPCompanyZVKHistoryFrame1.PageControl1.Visible = false;
            VAssignmentPCompanyZVKHistoryFrame1.PTopPanel1.OnChange += (s, e) =>
            {
                // GetVDate fills date through the ref argument, and the history then shows the
                // versions effective at that date.
                VDate date = null;
                VAssignmentPCompanyZVKHistoryFrame1.PTopPanel1.GetVDate(ref date);
                mHistoryListState.EffectiveAt(date);
            };

            mController.SetState(mListState);
            mController.InitCompanyComboBox(FirmaComboBox);
            UpdateVActions();
        }

        public override void UpdateVActions()
        {
            // There is no controller before Initialize or after FormDestroy.
            if (mController == null)
                return;
            FirmaComboBox.Visible = mController.IsCompanySelectionEnabled();
            FirmaComboBox.Enabled = mController.IsCompanySelectable();
            SetReload(mController.IsReloadable());
            SetBack(mController.IsStateEnabled(StateNavigation.PREVIOUS_STATE));
            SetDetail(mController.IsStateEnabled(StateNavigation.NEXT_STATE));
            // Next and Last share one test, and Previous and First share the other.
            SetNext(!mController.IsLastItem());
            SetPrevious(!mController.IsFirstItem());
            SetLast(!mController.IsLastItem());
            SetFirst(!mController.IsFirstItem());
            SetSave(mController.IsSaveable());
            SetNew(mController.IsCreateable());
            SetDelete(mController.IsDeleteable());
            SetPrint(mController.IsPrintable());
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
            // mController is cleared first, so UpdateVActions and the closing handler find no
            // controller while disposal runs. The states are disposed in reverse order of
            // creation, and the controller last.
            AssignmentPCompanyZVKController controller = mController;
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
