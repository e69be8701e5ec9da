/*
 * Lists the workflow queue entries given to SetBos in a read-only grid. Each row shows a serial
 * number, the workflow function as text from an owned string list, and a check column that
 * FillData always writes as unchecked. IsSuccessorActionEnabled reads that check column back from
 * the grid to decide whether the successor action is available. Initialize binds the state to the
 * frame and grid and loads; Dispose unbinds it and frees the string list.
 */
using System.Collections.Generic;

namespace VEntry
{
    public class EntryMfAListState : VarCom10.VListState<PersonnelBosEEWrapper.WorkflowQueue, VarCom10.EmptyData>
    {
        public List<PersonnelBosEEWrapper.WorkflowQueue> mWorkflowQueues;
        /// <summary>
        /// Owned by this state: created in the constructor and disposed by ReleaseState during
        /// Dispose.
        /// </summary>
        public PersonnelStringLists.WorkflowFunctionEnumStringList mWfFunctionEnumStringList = null;
        protected VarCom10.DataSource<PersonnelBosEEWrapper.WorkflowQueue, VarCom10.EmptyData> mDataSource = null;
        protected TVEntryMfAListFrame mFrame = null;
        protected PersonnelBosEEWrapper.WorkflowQueue mWorkflowQueue = null;
        protected EntryController mController = null;
        protected bool mGridEditable = false;

        public static string STATE_ID = "EntryMfAListState";

        public EntryMfAListState(TVEntryMfAListFrame frame, EntryController controller)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mGrid = frame.Grid;
            mWfFunctionEnumStringList = new PersonnelStringLists.WorkflowFunctionEnumStringList();
        }

        private void ReleaseState()
        {
            mFrame.SetState(null);
            mGrid.SetState((VarCom10.VBaseListState)null);
            if (mWfFunctionEnumStringList != null)
            {
                mWfFunctionEnumStringList.Dispose();
            }
        }

        /// <summary>
        /// Same order as the error list state: bind the frame and the grid, load, update the
        /// controller's actions, then reset the position to -1 when nothing valid is selected.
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
        /// Writes all three columns of the current row: the serial number, the function enum
        /// converted to its display string, and false for the check column. Every refill of a row
        /// therefore clears its check.
        /// </summary>
        public override void FillData()
        {
            ((VarCom10.VGrid)mGrid).EditorMode = false;
            if (IsValid())
            {
                using (VarCom10.Guard guard = new VarCom10.Guard(mDocumentController))
                {
                    PersonnelBosEEWrapper.WorkflowQueue workflowQueue = GetSelected();
                    ((VarCom10.VGrid)mGrid).SetCellValue(0, mPos, workflowQueue.SerialNumber);
                    ((VarCom10.VGrid)mGrid).SetCellValue(1, mPos, ((VarCom10.VEnumStringList<PersonnelWrapper.WorkflowFunctionEnum>)GetWfFunctionEnumStringList()).GetString(workflowQueue.WfFunction));
                    ((VarCom10.VGrid)mGrid).SetCellValue(2, mPos, false);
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

        /// <summary>
        /// Column indexes match FillData. Column 0 gets an integer formatter and column 2 a boolean
        /// one; column 1, the function text, and any other column get null.
        /// </summary>
        public override VarCom10.VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VarCom10.VIntCellFormatter intFormatter = new VarCom10.VIntCellFormatter();
            VarCom10.VBoolCellFormatter boolFormatter = new VarCom10.VBoolCellFormatter();
            VarCom10.VCellFormatter formatter;
            switch (col)
            {
                case 0:
                    formatter = intFormatter;
                    break;
                case 2:
                    formatter = boolFormatter;
                    break;
                default:
                    formatter = null;
                    break;
            }
            return formatter;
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

        public override List<PersonnelBosEEWrapper.WorkflowQueue> GetBos()
        {
            List<PersonnelBosEEWrapper.WorkflowQueue> bos = mWorkflowQueues;
            return bos;
        }

        /// <summary>
        /// Stores the caller's list reference itself, so later changes to that list are seen
        /// through GetBos.
        /// </summary>
        public virtual void SetBos(List<PersonnelBosEEWrapper.WorkflowQueue> workflowQueues)
        {
            mWorkflowQueues = workflowQueues;
        }

        public override bool GridSetSelected(int pos)
        {
            mPos = pos;
            bool selected = true;
            return selected;
        }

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

        public void SelectionChanged()
        {
            IsValid();
        }

        public PersonnelStringLists.WorkflowFunctionEnumStringList GetWfFunctionEnumStringList()
        {
            PersonnelStringLists.WorkflowFunctionEnumStringList stringList = mWfFunctionEnumStringList;
            return stringList;
        }

        /// <summary>
        /// Returns true when the list has items and at least one grid row still has column 2
        /// unchecked; the loop stops at the first such row. For example, with rows checked true,
        /// false, true, it returns true at row 1. With every row checked, or with no items, it
        /// returns false.
        /// </summary>
        public bool IsSuccessorActionEnabled()
        {
            if (mBos.Count > 0)
            {
                for (int row = 0; row < ((VarCom10.VGrid)mGrid).GetRowCount(); row++)
                {
                    if (!((VarCom10.VGrid)mGrid).GetCellValueAsBool(2, row))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// ReleaseState detaches the state and frees the function string list. The finally block
        /// makes base disposal run even if that throws.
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
