using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// One state (page) of a document: a list, a detail, a history... The document controller
    /// makes one state the current one; the state fills its frame (FillData), writes the frame
    /// back into its object (RetrieveData) and answers what the toolbar may do. States are
    /// linked by the numbers of StateNavigation.
    /// </summary>
    public abstract class VState : IDisposable
    {
        protected VDocumentController mDocumentController;

        /// <summary>
        /// The list whose objects this state steps through (First/Previous/Next/Last) and which
        /// saves them.
        /// </summary>
        protected VBaseListState mNavigator;

        private bool mCancelled;

        private readonly Dictionary<int, VState> mStates = new Dictionary<int, VState>();
        private int mPageIndex = -1;
        protected bool mChanged;
        private VPrintHelper mPrintHelper;
        private VPrintServiceHelper mPrintServiceHelper;
        private bool mAskDelete = true;

        protected VState(VDocumentController controller)
        {
            mDocumentController = controller;
        }

        public VDocumentController GetController()
        {
            return mDocumentController;
        }

        public abstract string GetId();

        public void SetNavigator(VBaseListState navigator)
        {
            mNavigator = navigator;
        }

        public VBaseListState GetNavigator()
        {
            return mNavigator;
        }

        #region State navigation

        public void AddState(int stateId, VState state)
        {
            mStates[stateId] = state;
        }

        public void RemoveState(int stateId)
        {
            mStates.Remove(stateId);
        }

        public VState GetState(int stateId)
        {
            VState state;
            return mStates.TryGetValue(stateId, out state) ? state : null;
        }

        /// <summary>
        /// A link may be followed when it exists; the list states add that a row is selected.
        /// </summary>
        public virtual bool IsStateEnabled(int stateId)
        {
            return GetState(stateId) != null;
        }

        /// <summary>
        /// Leaves this state for the one linked under stateId, after pending changes were saved
        /// or dropped (see LeaveState).
        /// </summary>
        public virtual void NextState(int stateId)
        {
            VState next = GetState(stateId);
            if (next == null || !IsStateEnabled(stateId))
                return;
            if (LeaveState())
                mDocumentController.SetState(next);
        }

        /// <summary>
        /// Before this state is left: asks whether changes are to be saved and saves them. False
        /// when the user cancelled or saving failed; the state then stays.
        /// </summary>
        public bool LeaveState()
        {
            try
            {
                if (ShouldSave())
                    Save();
                else
                    SetChanged(false);
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
                return false;
            }
            catch (InternalException)
            {
                return false;
            }
            return true;
        }

        public void SetPageIndex(int index)
        {
            mPageIndex = index;
        }

        public int GetPageIndex()
        {
            return mPageIndex;
        }

        public bool IsCurrentState()
        {
            return mDocumentController != null && mDocumentController.GetState() == this;
        }

        /// <summary>
        /// Called by the controller just before Initialize when this state becomes the current one.
        /// </summary>
        public virtual void Enter()
        {
        }

        /// <summary>
        /// Called by the controller when another state becomes the current one.
        /// </summary>
        public virtual void Exit()
        {
        }

        #endregion

        #region Data

        public virtual void Initialize()
        {
        }

        public virtual void FillData()
        {
        }

        public virtual void RetrieveData()
        {
        }

        /// <summary>
        /// Checks the values of the frame before they are taken; throws a VException to refuse.
        /// </summary>
        public virtual void CheckValues()
        {
        }

        public virtual bool IsValid()
        {
            return false;
        }

        /// <summary>
        /// Checks the state's data and sets what its frame allows accordingly; the states that
        /// have such checks override it.
        /// </summary>
        public virtual void CheckAndSetState()
        {
        }

        /// <summary>
        /// Whether the user dropped the changes of this state when it was last left.
        /// </summary>
        public bool IsCancelled()
        {
            return mCancelled;
        }

        public bool IsChanged()
        {
            return mChanged;
        }

        public void SetChanged(bool changed)
        {
            mChanged = changed;
        }

        /// <summary>
        /// An edit in the frame: the state has unsaved changes now.
        /// </summary>
        public virtual void EnableSave()
        {
            mCancelled = false;
            if (mDocumentController != null && mDocumentController.IsInUpdate())
                return;
            mChanged = true;
            if (mDocumentController != null)
                mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Whether the pending changes are to be saved before the state is left: asks the user;
        /// "No" drops them, "Cancel" throws an InternalException so the state stays.
        /// </summary>
        public virtual bool ShouldSave()
        {
            if (!IsChanged() || !IsSaveable())
                return false;
            DialogResult answer = TVMessageDialog.MessageDlg("Save the changes?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel, 0);
            if (answer == DialogResult.Cancel)
                throw new InternalException("cancelled");
            mCancelled = answer == DialogResult.No;
            if (answer == DialogResult.No)
                SetChanged(false);
            return answer == DialogResult.Yes;
        }

        /// <summary>
        /// Whether the pending changes are to be saved before the state is left: with ask, the
        /// user is asked (ShouldSave); without, pending changes are saved without a question.
        /// </summary>
        protected bool _ShouldSave(bool ask)
        {
            if (ask)
                return ShouldSave();
            return IsChanged() && IsSaveable();
        }

        /// <summary>
        /// Shows an error of the business layer to the user.
        /// </summary>
        public void GeneralExceptionHandler(VException e)
        {
            if (mDocumentController != null)
                mDocumentController.ShowException(e);
        }

        /// <summary>
        /// An internal exception ends an action whose message was shown already (or that found
        /// nothing): there is nothing more to show, as the controller's commands do.
        /// </summary>
        public void GeneralExceptionHandler(InternalException e)
        {
        }

        #endregion

        #region Actions

        public virtual void UpdateActions()
        {
        }

        public virtual bool IsSaveable()
        {
            return IsChanged();
        }

        public virtual bool IsCreateable()
        {
            return false;
        }

        public virtual bool IsDeleteable()
        {
            return false;
        }

        public virtual bool IsPrintable()
        {
            return mPrintHelper != null && IsValid();
        }

        public virtual bool IsReloadable()
        {
            return true;
        }

        public virtual void Save()
        {
        }

        public virtual void Create()
        {
        }

        public virtual void Delete()
        {
        }

        /// <summary>
        /// Whether Delete asks the user first (ShouldDelete); on by default.
        /// </summary>
        public void SetAskDelete(bool ask)
        {
            mAskDelete = ask;
        }

        /// <summary>
        /// Whether the selected entry is to be deleted: the user is asked unless the question
        /// was switched off (SetAskDelete(false)).
        /// </summary>
        public virtual bool ShouldDelete()
        {
            return !mAskDelete || TVMessageDialog.MessageDlg("Delete the selected entry?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes;
        }

        /// <summary>
        /// Creates a new object as a copy of the selected one ("New Using Preset").
        /// </summary>
        public virtual void Duplicate()
        {
        }

        /// <summary>
        /// Drops the changes and shows the object anew: ReloadImpl fetches it again, Initialize
        /// shows it.
        /// </summary>
        public virtual void Reload()
        {
            SetChanged(false);
            ReloadImpl();
            Initialize();
        }

        /// <summary>
        /// Fetches the state's object anew from the store before Reload shows it.
        /// </summary>
        public virtual void ReloadImpl()
        {
        }

        public virtual void Print()
        {
            if (mPrintHelper != null)
                mPrintHelper.Print();
        }

        public virtual VPrintCallback GetPrintCallback()
        {
            return null;
        }

        /// <summary>
        /// Whether a print job of the state runs in the background and may be stopped.
        /// </summary>
        public virtual bool IsPrintStopActionEnabled()
        {
            return mPrintHelper != null && mPrintHelper.IsRunning();
        }

        /// <summary>
        /// Stops the print job running in the background.
        /// </summary>
        public virtual void PrintStop()
        {
            if (mPrintHelper != null)
                mPrintHelper.Stop();
        }

        public void SetPrintHelper(VPrintHelper helper)
        {
            mPrintHelper = helper;
        }

        public VPrintHelper GetPrintHelper()
        {
            return mPrintHelper;
        }

        /// <summary>
        /// The job that hands the state's report to the reporting service; null for none.
        /// </summary>
        public virtual VPrintServiceCallback GetPrintServiceCallback()
        {
            return null;
        }

        public void SetPrintServiceHelper(VPrintServiceHelper helper)
        {
            mPrintServiceHelper = helper;
        }

        public VPrintServiceHelper GetPrintServiceHelper()
        {
            return mPrintServiceHelper;
        }

        /// <summary>
        /// Hands the state's report to the print service (the states that prepare their object
        /// for it first say so).
        /// </summary>
        public virtual void PrintService()
        {
            DoPrintService();
        }

        /// <summary>
        /// Sends the state's report to the reporting service.
        /// </summary>
        public void DoPrintService()
        {
            if (mPrintServiceHelper != null)
                mPrintServiceHelper.Send();
        }

        #endregion

        #region Closing and events

        /// <summary>
        /// Whether the document may close with this state current: pending changes are saved or
        /// dropped first.
        /// </summary>
        public virtual bool OnClose()
        {
            return LeaveState();
        }

        /// <summary>
        /// Whether this state hands its selected object to the controller (SetBoInterface).
        /// </summary>
        public virtual bool ShouldSetBoInterface()
        {
            return true;
        }

        /// <summary>
        /// An event of the document (StateEvents) for the current state.
        /// </summary>
        public virtual void NotifyState(int stateEvent)
        {
        }

        /// <summary>
        /// Ends the input of the control that has the focus as leaving it would (its exit
        /// handlers run; a grid's open editor takes its value into the cell), so its value
        /// counts before the state acts.
        /// </summary>
        public virtual void PerformOnExit()
        {
            Form form = mDocumentController == null ? null : mDocumentController.GetVDocument();
            Control control = form == null ? null : form.ActiveControl;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null && !(control is DataGridView))
                control = ((ContainerControl)control).ActiveControl;
            for (; control != null; control = control.Parent)
            {
                TVEditPanel panel = control as TVEditPanel;
                if (panel != null)
                {
                    panel.PerformExit();
                    return;
                }
                VGrid grid = control as VGrid;
                if (grid != null)
                {
                    grid.HideInplaceEdit();
                    return;
                }
            }
        }

        #endregion

        #region Items

        public virtual bool IsFirstItem()
        {
            return true;
        }

        public virtual bool IsLastItem()
        {
            return true;
        }

        public virtual void FirstItem()
        {
        }

        public virtual void PreviousItem()
        {
        }

        public virtual void NextItem()
        {
        }

        public virtual void LastItem()
        {
        }

        #endregion

        #region Company

        public virtual bool IsCompanySelectable()
        {
            return false;
        }

        /// <summary>
        /// Another company was chosen in the document's company box.
        /// </summary>
        public virtual void CompanySelectionChanged(int index)
        {
        }

        #endregion

        #region Translation

        public virtual TVTranslator GetTranslator()
        {
            return null;
        }

        /// <summary>
        /// The texts of the user interface are about to change (another language).
        /// </summary>
        public virtual void StartLocaleUpdate()
        {
        }

        /// <summary>
        /// The texts of the user interface have changed: the state shows its data again.
        /// </summary>
        public virtual void EndLocaleUpdate()
        {
        }

        public virtual void TranslationStarted()
        {
        }

        /// <summary>
        /// Whether the program runs to write the texts of its forms for translators; it never
        /// does here, the texts stay as they are.
        /// </summary>
        public bool IsWritingTranslation()
        {
            return false;
        }

        #endregion

        #region Errors

        /// <summary>
        /// Shows an error of the business layer that stopped loading data.
        /// </summary>
        public void LoadExceptionHandler(VException e)
        {
            GeneralExceptionHandler(e);
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
