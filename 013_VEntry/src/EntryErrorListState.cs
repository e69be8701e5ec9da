/*
 * Shows the errors of one entry as a read-only list in a grid and copies the selected error's
 * details into a memo. SetBo supplies the entry and takes its error list, which GetBos hands to
 * the list base class. Initialize binds this state to the frame and grid and loads; Dispose
 * unbinds it again. Editing, creation and company selection are all refused.
 */
using System.Collections.Generic;

namespace VEntry
{
    public class EntryErrorListState : VarCom10.VListState<PersonnelWrapper.Error, VarCom10.EmptyData>
    {
        private TVEntryErrorListFrame mFrame = null;
        private PersonnelWrapper.Error mError = null;
        private List<PersonnelWrapper.Error> mErrors = null;
        private VarCom10.DataSource<PersonnelWrapper.Error, VarCom10.EmptyData> mDataSource = null;
        private EntryController mController = null;
        private PersonnelBosEEWrapper.Entry mEntry = null;
        private bool mGridEditable = false;
        /// <summary>
        /// Null until SetBo runs. SelectionChanged reads its Count, so SetBo must come first.
        /// </summary>
        private List<PersonnelWrapper.Error> mErrorsBo = null;

        public static string STATE_ID = "EntryErrorListState";

        public EntryErrorListState(TVEntryErrorListFrame frame, EntryController controller)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mGrid = frame.Grid;
        }

        private void ReleaseState()
        {
            mFrame.SetState(null);
            mGrid.SetState((VarCom10.VBaseListState)null);
        }

        /// <summary>
        /// Registers this state with the frame and the grid before Load and before the controller's
        /// action update. After loading, an invalid selection resets the position to -1.
        /// </summary>
        public override void Initialize()
        {
            mFrame.SetState(this);
            mGrid.SetState((VarCom10.VBaseListState)this);
            Load();
            ((VarCom10.VDocumentController)mController).UpdateActions();
            if (!IsValid())
            {
                mPos = -1;
            }
        }

        /// <summary>
        /// Writes only column 0 of the current row, with the selected error's message. The Guard on
        /// the document controller is held while the cell is set, and the using block releases it
        /// even if reading the message throws.
        /// </summary>
        public override void FillData()
        {
            ((VarCom10.VGrid)mGrid).EditorMode = false;
            if (IsValid())
            {
                using (VarCom10.Guard guard = new VarCom10.Guard(mDocumentController))
                {
                    PersonnelWrapper.Error error = GetSelected();
                    ((VarCom10.VGrid)mGrid).SetCellValue(0, mPos, error.GetMessage());
                }
            }
        }

        public override void RetrieveData()
        {
        }

        public override string GetId()
        {
            string id = STATE_ID;
            return id;
        }

        public override bool GridIsCellEditable(int column, int row)
        {
            bool editable = false;
            return editable;
        }

        public override bool IsCompanySelectable()
        {
            bool selectable = false;
            return selectable;
        }

        public override bool IsCreateable()
        {
            bool createable = false;
            return createable;
        }

        public override VarCom10.TVTranslator GetTranslator()
        {
            VarCom10.TVTranslator translator = mFrame.VTranslator1;
            return translator;
        }

        public override List<PersonnelWrapper.Error> GetBos()
        {
            List<PersonnelWrapper.Error> bos = mErrorsBo;
            return bos;
        }

        /// <summary>
        /// Keeps the entry and its error list together; calling it again replaces both.
        /// </summary>
        public virtual void SetBo(PersonnelBosEEWrapper.Entry entry)
        {
            mEntry = entry;
            mErrorsBo = mEntry.GetErrors();
        }

        /// <summary>
        /// Accepts any position without a range check and always reports success.
        /// </summary>
        public override bool GridSetSelected(int pos)
        {
            mPos = pos;
            bool selected = true;
            return selected;
        }

        /// <summary>
        /// After the base deletion, saving is enabled for the document.
        /// </summary>
        public override void Delete()
        {
            base.Delete();
            EnableSave();
        }

        public override void CheckAndSetState()
        {
        }

        public override void UpdateActions()
        {
        }

        /// <summary>
        /// Writes details only for a valid selection in a non-empty list; otherwise the memo keeps
        /// its previous text.
        /// </summary>
        public void SelectionChanged()
        {
            if (IsValid() && mErrorsBo.Count != 0)
            {
                mFrame.ErrorDetailsVMemo.Text = GetSelected().GetDetails();
            }
        }

        /// <summary>
        /// ReleaseState detaches this state from the frame and the grid first. The finally block
        /// makes base disposal run even if detaching throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseState();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
