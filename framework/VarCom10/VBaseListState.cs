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
        /// The user changed the value of a cell.
        /// </summary>
        public virtual void GridDataChanged(int col, int row)
        {
            EnableSave();
        }

        #endregion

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
