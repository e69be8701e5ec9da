using System.Collections.Generic;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
    /// <summary>
    /// A document of the program, shown inside the main window. The main window's toolbar
    /// commands (SaveAction, NewAction, ...) run on the active document (DoSave, DoNew, ...),
    /// which hands them to its controller; the document tells the main window which of them
    /// are possible (SetSave, SetNew, ...).
    /// </summary>
    public class TVDocument : TVForm
    {
        private readonly Dictionary<string, bool> mActionStates = new Dictionary<string, bool>();

        /// <summary>
        /// The start parameter the program opened the document with (another module's request).
        /// </summary>
        public string Parameter { get; set; }

        public string GetParameter()
        {
            return Parameter ?? "";
        }

        public virtual VDocumentController GetDocumentController()
        {
            return null;
        }

        /// <summary>
        /// Creates the controller and the states; the program calls it once before the document
        /// is shown.
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Sets which of the main window's commands are possible now.
        /// </summary>
        public virtual void UpdateVActions()
        {
        }

        public virtual void SetActivePageIndex(int index)
        {
        }

        /// <summary>
        /// A print job running in the background has done position of its count objects;
        /// count 0: the job has ended.
        /// </summary>
        public virtual void ShowPrintProgress(int position, int count)
        {
        }

        #region Keys

        public TVDocument()
        {
            KeyPreview = true;
        }

        /// <summary>
        /// A key of the document was typed (the document sees the keys before its controls).
        /// </summary>
        public virtual void HandleKeyPressed(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// A key of the document went down.
        /// </summary>
        public virtual void HandleKeyDown(object sender, KeyEventArgs e)
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            HandleKeyPressed(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            HandleKeyDown(this, e);
        }

        #endregion

        #region Main window commands

        public virtual void DoSave()
        {
            if (GetDocumentController() != null)
                GetDocumentController().Save();
        }

        public virtual void DoNew()
        {
            if (GetDocumentController() != null)
                GetDocumentController().Create();
        }

        public virtual void DoDelete()
        {
            if (GetDocumentController() != null)
                GetDocumentController().Delete();
        }

        public virtual void DoPrint()
        {
            if (GetDocumentController() != null)
                GetDocumentController().Print();
        }

        public virtual void DoReload()
        {
            if (GetDocumentController() != null)
                GetDocumentController().Reload();
        }

        public virtual void DoDetail()
        {
            if (GetDocumentController() != null)
                GetDocumentController().NextPage();
        }

        public virtual void DoBack()
        {
            if (GetDocumentController() != null)
                GetDocumentController().PreviousPage();
        }

        public virtual void DoFirst()
        {
            if (GetDocumentController() != null)
                GetDocumentController().FirstItem();
        }

        public virtual void DoPrevious()
        {
            if (GetDocumentController() != null)
                GetDocumentController().PreviousItem();
        }

        public virtual void DoNext()
        {
            if (GetDocumentController() != null)
                GetDocumentController().NextItem();
        }

        public virtual void DoLast()
        {
            if (GetDocumentController() != null)
                GetDocumentController().LastItem();
        }

        #endregion

        /// <summary>
        /// Binds each button of toolBar to the main window's action of the same purpose (the
        /// button XxxButton to the action XxxAction).
        /// </summary>
        protected void BindToMainWindow(ToolStrip toolBar, IEnumerable<string> actionIds)
        {
            if (MdiParent == null)
                return;
            foreach (string id in actionIds)
            {
                TTntAction action = NetHelpers.FindActionByName(MdiParent, id);
                if (action != null)
                    ((TTntActionList)action.ActionList).SetAction(toolBar.Items[id.Replace("Action", "Button")], action);
            }
        }

        #region Command states

        protected void SetSave(bool enabled) { SetActionState("SaveAction", enabled); }

        protected void SetNew(bool enabled) { SetActionState("NewAction", enabled); }

        protected void SetDelete(bool enabled) { SetActionState("DeleteAction", enabled); }

        protected void SetPrint(bool enabled) { SetActionState("PrintAction", enabled); }

        protected void SetReload(bool enabled) { SetActionState("ReloadAction", enabled); }

        protected void SetDetail(bool enabled) { SetActionState("DetailAction", enabled); }

        protected void SetBack(bool enabled) { SetActionState("BackAction", enabled); }

        protected void SetFirst(bool enabled) { SetActionState("FirstAction", enabled); }

        protected void SetPrevious(bool enabled) { SetActionState("PreviousAction", enabled); }

        protected void SetNext(bool enabled) { SetActionState("NextAction", enabled); }

        protected void SetLast(bool enabled) { SetActionState("LastAction", enabled); }

        protected void SetProtokoll(bool enabled) { SetActionState("ProtokollAction", enabled); }

        /// <summary>
        /// Whether the main window's command with the given action ID is possible for this
        /// document.
        /// </summary>
        public bool GetActionState(string actionId)
        {
            bool enabled;
            return mActionStates.TryGetValue(actionId, out enabled) && enabled;
        }

        private void SetActionState(string actionId, bool enabled)
        {
            mActionStates[actionId] = enabled;
            if (MdiParent != null && (MdiParent.ActiveMdiChild == this || MdiParent.ActiveMdiChild == null))
                ApplyActionState(actionId);
        }

        private void ApplyActionState(string actionId)
        {
            TTntAction action = NetHelpers.FindActionByName(MdiParent, actionId);
            if (action != null)
                action.Enabled = GetActionState(actionId);
        }

        /// <summary>
        /// The document became the active one: the main window's commands follow it.
        /// </summary>
        public void ApplyActionStates()
        {
            UpdateVActions();
            foreach (string actionId in new List<string>(mActionStates.Keys))
                ApplyActionState(actionId);
        }

        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);
            ApplyActionStates();
        }

        #endregion
    }
}
