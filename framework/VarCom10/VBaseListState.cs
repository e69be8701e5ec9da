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

        /// <summary>
        /// Saves the changes of the selected object (Save calls it after it took the frame's
        /// values).
        /// </summary>
        public virtual void DoSave()
        {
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
