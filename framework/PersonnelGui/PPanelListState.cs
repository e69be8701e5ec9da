using System;
using System.Collections.Generic;
using System.Linq;
using PComponents;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// Runs the grid of a TPListPanel (contacts, notes) inside a detail frame: the detail
    /// hands in the record's items (SetmBos) and takes them back (GetmBos); an edit, a new
    /// or a removed row marks the owner (the detail state) changed. The subclass maps an item
    /// to the grid's columns.
    /// </summary>
    public abstract class PPanelListState<T> : VListState<T, EmptyData> where T : PData, new()
    {
        private readonly TPListPanel mPanel;
        private readonly VState mOwner;

        protected PPanelListState(TPListPanel panel, VDocumentController controller, VState owner)
            : base(controller)
        {
            mPanel = panel;
            mOwner = owner;
            mGrid = panel.Grid;
            mGrid.SetState(this);
            panel.NewButton.Click += (s, e) => AddItem();
            panel.DeleteButton.Click += (s, e) => RemoveItem();
        }

        /// <summary>
        /// Shows copies of items (none for null).
        /// </summary>
        public void SetmBos(List<T> items)
        {
            mBos = items == null ? new List<T>() : items.Select(PData.Copy).ToList();
            mPos = mBos.Count > 0 ? 0 : -1;
            FillGrid();
        }

        /// <summary>
        /// Copies of the items as the grid shows them (rows left empty are dropped).
        /// </summary>
        public List<T> GetmBos()
        {
            mGrid.HideInplaceEdit();
            return (mBos ?? new List<T>()).Where(item => !IsEmpty(item)).Select(PData.Copy).ToList();
        }

        protected abstract void ToGrid(T item, int row);

        protected abstract void FromGrid(T item, int col, string value);

        protected abstract bool IsEmpty(T item);

        public override void FillData()
        {
            if (IsValid())
                ToGrid(mBos[mPos], mPos);
        }

        public override bool GridIsCellEditable(int col, int row)
        {
            return mPanel.IsGridEditable;
        }

        public override void GridDataChanged(int col, int row)
        {
            if (mBos == null || row < 0 || row >= mBos.Count)
                return;
            FromGrid(mBos[row], col, mGrid.GetCellValueAsString(col, row));
            OwnerChanged();
        }

        public override bool GridSetSelected(int pos)
        {
            if (pos == mPos)
                return false;
            mPos = pos;
            return true;
        }

        private void AddItem()
        {
            if (!mPanel.IsGridEditable)
                return;
            if (mBos == null)
                mBos = new List<T>();
            mBos.Add(new T());
            mPos = mBos.Count - 1;
            FillGrid();
            OwnerChanged();
        }

        private void RemoveItem()
        {
            if (!mPanel.IsGridEditable || !IsValid())
                return;
            mBos.RemoveAt(mPos);
            FillGrid();
            OwnerChanged();
        }

        private void OwnerChanged()
        {
            if (mOwner != null && !mDocumentController.IsInUpdate())
                mOwner.EnableSave();
        }

        protected override void SelectionChanged()
        {
        }

        public override bool IsCompanySelectable()
        {
            return false;
        }
    }
}
