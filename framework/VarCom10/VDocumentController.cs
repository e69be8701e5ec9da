using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Runs a document: holds its states and the current one, hands the toolbar's commands to
    /// it, answers which commands are possible, and keeps the document's company.
    /// </summary>
    public class VDocumentController : IDisposable
    {
        protected TVDocument mDocument;
        protected VState mState;

        protected readonly List<VState> mStates = new List<VState>();
        private int mUpdateCount;
        private CompanyShort mCompany;
        private TVCompanyComboBox mCompanyComboBox;
        private BWBoInterface mBoInterface;
        private bool mPrintJobRunning;
        private readonly Dictionary<string, TTntStringList> mStringLists = new Dictionary<string, TTntStringList>();

        public VDocumentController(TVDocument document)
        {
            mDocument = document;
        }

        public TVDocument GetVDocument()
        {
            return mDocument;
        }

        #region States

        public void AddState(VState state)
        {
            mStates.Add(state);
        }

        public VState GetState()
        {
            return mState;
        }

        public VState GetCurrentState()
        {
            return mState;
        }

        /// <summary>
        /// The state the current one leads to under stateId (StateNavigation); null when none.
        /// </summary>
        public VState GetState(int stateId)
        {
            return mState == null ? null : mState.GetState(stateId);
        }

        private TVTranslator mTranslator;

        /// <summary>
        /// The translator of the controller's own texts (messages of the document).
        /// </summary>
        public TVTranslator GetTranslator()
        {
            if (mTranslator == null)
                mTranslator = new TVTranslator();
            return mTranslator;
        }

        /// <summary>
        /// Makes state the current one: its page is shown and it is initialized.
        /// </summary>
        public virtual void SetState(VState state)
        {
            if (state == null)
                return;
            if (mState != null && mState != state)
                mState.Exit();
            mState = state;
            if (state.GetPageIndex() >= 0)
                SetActivePageIndex(state.GetPageIndex());
            try
            {
                state.Enter();
                state.Initialize();
            }
            catch (VException e)
            {
                ShowException(e);
            }
            UpdateActions();
        }

        public void SetActivePageIndex(int index)
        {
            if (mDocument != null)
                mDocument.SetActivePageIndex(index);
        }

        public void NextPage()
        {
            if (mState != null)
                mState.NextState(StateNavigation.NEXT_STATE);
        }

        public void PreviousPage()
        {
            if (mState != null)
                mState.NextState(StateNavigation.PREVIOUS_STATE);
        }

        public bool IsStateEnabled(int stateId)
        {
            return mState != null && mState.IsStateEnabled(stateId);
        }

        #endregion

        #region Update mode

        public void BeginUpdate()
        {
            mUpdateCount++;
        }

        public void EndUpdate()
        {
            if (mUpdateCount > 0)
                mUpdateCount--;
        }

        /// <summary>
        /// True while code (not the user) fills the controls: see Guard.
        /// </summary>
        public bool IsInUpdate()
        {
            return mUpdateCount > 0;
        }

        public void ResetUpdate()
        {
            mUpdateCount = 0;
        }

        /// <summary>
        /// Ends the edit of the grid cell the user is typing in (in the document's active
        /// control), so that its value is taken before the document reads its grids.
        /// </summary>
        public void ExitEditor()
        {
            Control control = mDocument == null ? null : mDocument.ActiveControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
                control = ((ContainerControl)control).ActiveControl;
            for (; control != null; control = control.Parent)
            {
                DataGridView grid = control as DataGridView;
                if (grid != null && grid.IsCurrentCellInEditMode)
                {
                    grid.EndEdit();
                    return;
                }
            }
        }

        /// <summary>
        /// The document's toolbar and the current state's own actions follow the state.
        /// </summary>
        public virtual void UpdateActions()
        {
            if (mDocument != null)
                mDocument.UpdateVActions();
            if (mState != null)
                mState.UpdateActions();
        }

        #endregion

        #region Commands

        private void Run(Action command)
        {
            if (mState == null)
                return;
            try
            {
                command();
            }
            catch (VException e)
            {
                ShowException(e);
            }
            catch (InternalException)
            {
            }
            UpdateActions();
        }

        public void Save()
        {
            Run(() => mState.Save());
        }

        public void Create()
        {
            Run(() => mState.Create());
        }

        public void Delete()
        {
            Run(() => mState.Delete());
        }

        public void Duplicate()
        {
            Run(() => mState.Duplicate());
        }

        public void Print()
        {
            Run(() => mState.Print());
        }

        public void Reload()
        {
            Run(() => mState.Reload());
        }

        public void FirstItem()
        {
            Run(() => mState.FirstItem());
        }

        public void PreviousItem()
        {
            Run(() => mState.PreviousItem());
        }

        public void NextItem()
        {
            Run(() => mState.NextItem());
        }

        public void LastItem()
        {
            Run(() => mState.LastItem());
        }

        public bool IsSaveable()
        {
            return mState != null && mState.IsSaveable();
        }

        public virtual bool IsCreateable()
        {
            return mState != null && mState.IsCreateable();
        }

        public bool IsDeleteable()
        {
            return mState != null && mState.IsDeleteable();
        }

        public bool IsPrintable()
        {
            return mState != null && !mPrintJobRunning && mState.IsPrintable();
        }

        public bool IsReloadable()
        {
            return mState != null && mState.IsReloadable();
        }

        /// <summary>
        /// Whether the log of the inserts from vouchers can be shown; the documents that keep
        /// one say so.
        /// </summary>
        public virtual bool IsInsertsFromVouchersEnabled()
        {
            return false;
        }

        public bool IsFirstItem()
        {
            return mState == null || mState.IsFirstItem();
        }

        public bool IsLastItem()
        {
            return mState == null || mState.IsLastItem();
        }

        /// <summary>
        /// Whether the document may close: pending changes are saved or dropped first.
        /// </summary>
        public virtual bool OnClose()
        {
            return mState == null || mState.OnClose();
        }

        /// <summary>
        /// Whether the current state runs a print job in the background that may be stopped.
        /// </summary>
        public bool IsPrintStopActionEnabled()
        {
            return mState != null && mState.IsPrintStopActionEnabled();
        }

        public void PrintStop()
        {
            Run(() => mState.PrintStop());
        }

        public bool IsAPrintJobRunning()
        {
            return mPrintJobRunning;
        }

        public void SetPrintJobRunning(bool running)
        {
            mPrintJobRunning = running;
        }

        #endregion

        #region Start parameter

        /// <summary>
        /// The value that the document's start parameter (another module's request, as
        /// "KEY=value" pairs separated by ';') gives for key, or null.
        /// </summary>
        public string GetParameterValue(ref string key)
        {
            string parameter = mDocument == null ? null : mDocument.Parameter;
            if (string.IsNullOrEmpty(parameter))
                return null;
            foreach (string pair in parameter.Split(';', '\n'))
            {
                int pos = pair.IndexOf('=');
                if (pos > 0 && string.Equals(pair.Substring(0, pos).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return pair.Substring(pos + 1).Trim();
            }
            return null;
        }

        /// <summary>
        /// The start parameter has been used: it is not read again.
        /// </summary>
        public void ClearParameter()
        {
            if (mDocument != null)
                mDocument.Parameter = null;
        }

        #endregion

        #region String lists

        /// <summary>
        /// A string list that a state of the document registered under key (so that the states
        /// share one), or null.
        /// </summary>
        public TTntStringList GetStringList(ref string key)
        {
            TTntStringList list;
            return mStringLists.TryGetValue(key, out list) ? list : null;
        }

        public void AddStringList(ref string key, TTntStringList list)
        {
            mStringLists[key] = list;
        }

        #endregion

        #region Business object and messages

        /// <summary>
        /// The object the document shows now (null or EmptyBoInterface for none).
        /// </summary>
        public void SetBoInterface(BWBoInterface bo)
        {
            mBoInterface = bo;
        }

        public BWBoInterface GetBoInterface()
        {
            return mBoInterface;
        }

        public void ShowException(Exception e)
        {
            TVMessageDialog.MessageDlg(e.Message, MessageBoxIcon.Error, MessageBoxButtons.OK, 0);
        }

        public void ShowMessage(string message)
        {
            TVMessageDialog.ShowMessage(message);
        }

        #endregion

        #region Company

        /// <summary>
        /// Whether the document shows a company box; the documents that have one say so.
        /// </summary>
        public virtual bool IsCompanySelectionEnabled()
        {
            return false;
        }

        public bool IsCompanySelectable()
        {
            return mState != null && mState.IsCompanySelectable();
        }

        /// <summary>
        /// The company the document works in: the one chosen in its company box, else the
        /// session's.
        /// </summary>
        public CompanyShort GetCurrentCompany()
        {
            if (mCompany == null)
                mCompany = DataStore.Current.Get<CompanyShort>(Priravio.Instance().GetCompanyID());
            return mCompany;
        }

        /// <summary>
        /// Fills the document's company box and selects the current company; choosing another
        /// one switches the document.
        /// </summary>
        public void InitCompanyComboBox(TVCompanyComboBox comboBox)
        {
            mCompanyComboBox = comboBox;
            comboBox.Fill(CompanyShort.GetCompanies(), GetCurrentCompany());
            comboBox.CompanyChanged += CompanyComboBoxChanged;
        }

        private void CompanyComboBoxChanged(object sender, EventArgs e)
        {
            CompanyShort company = mCompanyComboBox.GetCompany();
            if (company == null || mState == null || (mCompany != null && company.ObjectID == mCompany.ObjectID))
                return;
            if (!mState.LeaveState())
            {
                mCompanyComboBox.Select(mCompany);
                return;
            }
            CompanySelectionChanged(company);
        }

        /// <summary>
        /// The document works in company from now on; the current state follows.
        /// </summary>
        public void CompanySelectionChanged(CompanyShort company)
        {
            mCompany = company;
            int index = mCompanyComboBox == null ? -1 : mCompanyComboBox.SelectedIndex;
            Run(() => mState.CompanySelectionChanged(index));
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (mCompanyComboBox != null)
                mCompanyComboBox.CompanyChanged -= CompanyComboBoxChanged;
        }
    }
}
