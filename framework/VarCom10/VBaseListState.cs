using System;
namespace VarCom10
{
    /// <summary>
    /// A state that shows its objects as rows of a VStateGrid: mPos is the selected row. The
    /// grid asks the state how to show and edit its cells.
    /// </summary>
    public abstract class VBaseListState : VState
    {
        protected VStateGrid mGrid;
        protected int mPos = -1;

        protected VBaseListState(VDocumentController controller)
            : base(controller)
        {
        }

        /// <summary>
        /// The number of objects (rows) the state holds.
        /// </summary>
        public abstract int GetCount();

        /// <summary>
        /// Fetches the objects anew and fills the grid.
        /// </summary>
        public abstract void Load();

        public int GetPos()
        {
            return mPos;
        }

        public override bool IsValid()
        {
            return mPos >= 0 && mPos < GetCount();
        }

        public override bool IsStateEnabled(int stateId)
        {
            if (stateId == StateNavigation.NEXT_STATE)
                return base.IsStateEnabled(stateId) && IsValid();
            return base.IsStateEnabled(stateId);
        }

        /// <summary>
        /// Fills every row of the grid: FillData writes the row at mPos, so it is called once a
        /// row; afterwards the selection is put back (or onto the last row).
        /// </summary>
        public virtual void FillGrid()
        {
            int pos = mPos;
            int count = GetCount();
            using (new Guard(mDocumentController))
            {
                if (mGrid != null)
                    mGrid.RowsCount = count;
                for (mPos = 0; mPos < count; mPos++)
                    FillData();
                mPos = count == 0 ? -1 : (pos < 0 ? 0 : (pos >= count ? count - 1 : pos));
                if (mGrid != null && mPos >= 0)
                    mGrid.SelectRow(mPos);
                if (mGrid != null && mGrid.IsCurrentCellInEditMode && mGrid.EditingControl != null)
                    mGrid.RefreshEdit();
            }
        }

        #region Items

        public override bool IsFirstItem()
        {
            return mPos <= 0;
        }

        public override bool IsLastItem()
        {
            return mPos < 0 || mPos >= GetCount() - 1;
        }

        public override void FirstItem()
        {
            Select(0);
        }

        public override void PreviousItem()
        {
            Select(mPos - 1);
        }

        public override void NextItem()
        {
            Select(mPos + 1);
        }

        public override void LastItem()
        {
            Select(GetCount() - 1);
        }

        // The moves of the list as the navigator of a detail state (the list itself hidden).

        public void DoFirstItem()
        {
            Select(0);
        }

        public void DoPreviousItem()
        {
            Select(mPos - 1);
        }

        public void DoNextItem()
        {
            Select(mPos + 1);
        }

        public void DoLastItem()
        {
            Select(GetCount() - 1);
        }

        public bool DoIsFirstItem()
        {
            return mPos <= 0;
        }

        public bool DoIsLastItem()
        {
            return mPos < 0 || mPos >= GetCount() - 1;
        }

        /// <summary>
        /// Selects the object at pos (and its grid row).
        /// </summary>
        public void Select(int pos)
        {
            if (pos < 0 || pos >= GetCount())
                return;
            mPos = pos;
            if (mGrid != null)
            {
                using (new Guard(mDocumentController))
                    mGrid.SelectRow(pos);
            }
            SelectionChanged();
        }

        /// <summary>
        /// Selects the object at pos, as Select does; false when there is none.
        /// </summary>
        public virtual bool SetSelected(int pos)
        {
            if (pos < 0 || pos >= GetCount())
                return false;
            Select(pos);
            return true;
        }

        /// <summary>
        /// The selected object changed: the controller is told, the actions follow.
        /// </summary>
        protected virtual void SelectionChanged()
        {
            mDocumentController.UpdateActions();
        }

        #endregion

        #region Grid

        /// <summary>
        /// The user selected row pos of the grid.
        /// </summary>
        public virtual bool GridSetSelected(int pos)
        {
            if (pos == mPos)
                return false;
            mPos = pos;
            SelectionChanged();
            return true;
        }

        /// <summary>
        /// A double click on a row opens the state linked as NEXT.
        /// </summary>
        public virtual void GridDblClick()
        {
            if (IsStateEnabled(StateNavigation.NEXT_STATE))
                NextState(StateNavigation.NEXT_STATE);
        }

        public virtual bool GridIsCellEditable(int col, int row)
        {
            return false;
        }

        public virtual VCellFormatter GridGetCellFormatter(int col, int row)
        {
            return null;
        }

        /// <summary>
        /// How the cell's value is shown, where the state names no formatter of its own.
        /// </summary>
        public virtual void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
        }

        /// <summary>
        /// The user sorted the grid by the column col.
        /// </summary>
        public virtual void GridSortingFinished(int col)
        {
        }

        /// <summary>
        /// Which editor the cell opens.
        /// </summary>
        public virtual TEditorType GridGetEditor(int col, int row)
        {
            return TEditorType.String;
        }

        /// <summary>
        /// The user changed the value of a cell.
        /// </summary>
        public virtual void GridDataChanged(int col, int row)
        {
            EnableSave();
        }

        /// <summary>
        /// The user clicked a check-box cell (state is its new value); the change of its value
        /// is reported by GridDataChanged.
        /// </summary>
        public virtual void GridCheckBoxClick(int col, int row, bool state)
        {
        }

        /// <summary>
        /// The alignment of a cell; NotSet keeps the grid's own.
        /// </summary>
        public virtual System.Windows.Forms.DataGridViewContentAlignment GridGetAlignment(int col, int row)
        {
            return System.Windows.Forms.DataGridViewContentAlignment.NotSet;
        }

        /// <summary>
        /// The user asked for the details (the search) of an editable cell: s is the cell's
        /// text and becomes its value. mustShow: asked for (button, F4, double click) rather
        /// than an edited lookup cell being left.
        /// </summary>
        public virtual void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
        {
        }

        /// <summary>
        /// The user leaves the editor of a cell with value (what the cell takes); valid false
        /// keeps the editor open.
        /// </summary>
        public virtual void GridEditorExit(int col, int row, ref string value, ref bool valid)
        {
        }

        #endregion

        private string mCheckedCompanyOid;

        /// <summary>
        /// Whether the document's company differs from the one this state worked in when it
        /// last asked; the state then takes the new company.
        /// </summary>
        public virtual bool CheckCompany()
        {
            BaseWrapper.CompanyShort company = mDocumentController.GetCurrentCompany();
            string oid = company == null ? null : company.ObjectID;
            bool changed = oid != mCheckedCompanyOid;
            mCheckedCompanyOid = oid;
            return changed;
        }

        /// <summary>
        /// Saves the changes of the selected object (Save and the detail state that shows it
        /// call this after they took the frame's values).
        /// </summary>
        public virtual void DoSave()
        {
        }

        /// <summary>
        /// Paints a cell of the grid where the state draws more than the grid does; the grid
        /// paints the others itself.
        /// </summary>
        public virtual void GridDrawCell(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// Shows the error of a failed create.
        /// </summary>
        public void CreateExceptionHandler(BaseWrapper.VException exception)
        {
            mDocumentController.ShowException(exception);
        }

        private System.Windows.Forms.Panel mProgressPanel;
        private System.Windows.Forms.ProgressBar mProgressBar;
        private System.Windows.Forms.Label mProgressLabel;

        /// <summary>
        /// Puts a progress bar with a text under the grid for a long run (shown where visible).
        /// </summary>
        public void InitProgressBar(bool visible)
        {
            HideProgressBar();
            if (mGrid == null || mGrid.Parent == null)
                return;
            mProgressBar = new System.Windows.Forms.ProgressBar { Dock = System.Windows.Forms.DockStyle.Fill, Minimum = 0, Maximum = 100 };
            mProgressLabel = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Left, AutoSize = true };
            mProgressPanel = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 22, Visible = visible };
            mProgressPanel.Controls.Add(mProgressBar);
            mProgressPanel.Controls.Add(mProgressLabel);
            mGrid.Parent.Controls.Add(mProgressPanel);
        }

        /// <summary>
        /// Shows step index of count with text; the bar counts in steps of step (from start) and
        /// shows percent instead where percentOnly.
        /// </summary>
        public void ShowProgressBar(int index, int count, ref string text, int start, int step, int percent, bool percentOnly)
        {
            if (mProgressPanel == null)
                return;
            int value = percentOnly || count <= 0 ? percent : (index + start) * step * 100 / count;
            mProgressBar.Value = Math.Max(0, Math.Min(100, value));
            mProgressLabel.Text = text ?? "";
            mProgressPanel.Visible = true;
            mProgressPanel.Refresh();
        }

        public void HideProgressBar()
        {
            if (mProgressPanel == null)
                return;
            if (mProgressPanel.Parent != null)
                mProgressPanel.Parent.Controls.Remove(mProgressPanel);
            mProgressPanel.Dispose();
            mProgressPanel = null;
            mProgressBar = null;
            mProgressLabel = null;
        }

        public override void CompanySelectionChanged(int index)
        {
            Load();
            mDocumentController.UpdateActions();
        }

        public override bool IsCompanySelectable()
        {
            return true;
        }
    }
}
