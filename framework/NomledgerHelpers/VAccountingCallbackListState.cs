using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace NomledgerHelpers
{
    /// <summary>
    /// A list of the accounting documents whose objects come from a query of the business layer
    /// (the callback C, asked anew on every load). Column 0 of the grid holds a tick for each
    /// row: the ticked rows are the ones Delete removes (the selected row when none is ticked).
    /// New objects are made by T's constructor, copies by DuplicateImpl.
    /// </summary>
    public abstract class VAccountingCallbackListState<T, C, D> : VListState<T, D>
        where T : class, new()
        where C : VCallback<T>
    {
        public const int SELECT_COLUMN = 0;

        private bool mLoaded;

        protected VAccountingCallbackListState(VDocumentController controller)
            : base(controller)
        {
        }

        /// <summary>
        /// The query result that the list shows.
        /// </summary>
        public abstract C GetCallback();

        /// <summary>
        /// Takes the next object off the callback.
        /// </summary>
        public virtual T PopFront(C callback)
        {
            return callback.PopFront();
        }

        public override List<T> GetBos()
        {
            List<T> bos = new List<T>();
            C callback = GetCallback();
            try
            {
                while (!callback.IsFinished())
                    bos.Add(PopFront(callback));
            }
            finally
            {
                callback.Dispose();
            }
            return bos;
        }

        /// <summary>
        /// False makes the next activation of the list ask the query again.
        /// </summary>
        public void SetLoaded(bool loaded)
        {
            mLoaded = loaded;
        }

        public override void Initialize()
        {
            if (!mLoaded)
                mBos = null;
            base.Initialize();
        }

        /// <summary>
        /// Loads the objects anew; the ticks start cleared.
        /// </summary>
        public override void Load()
        {
            ClearRows();
            base.Load();
            mLoaded = true;
        }

        private void ClearRows()
        {
            if (mGrid == null)
                return;
            using (new Guard(mDocumentController))
                mGrid.RowsCount = 0;
        }

        #region Create, copy, save

        public override T CreateImpl()
        {
            return new T();
        }

        /// <summary>
        /// A copy of the selected object as a new one; null creates nothing.
        /// </summary>
        public virtual T DuplicateImpl()
        {
            return default(T);
        }

        public override void Duplicate()
        {
            DoDuplicate();
        }

        /// <summary>
        /// Adds the copy (DuplicateImpl) as the last row and selects it.
        /// </summary>
        public virtual void DoDuplicate()
        {
            Append(DuplicateImpl());
        }

        /// <summary>
        /// Stores the selected object.
        /// </summary>
        public virtual void SaveImpl()
        {
        }

        public override void Save()
        {
            if (!IsValid())
                return;
            RetrieveData();
            SaveImpl();
            SetChanged(false);
            using (new Guard(mDocumentController))
                FillData();
        }

        #endregion

        #region Ticks

        /// <summary>
        /// A tick is a mark, not a change of the object.
        /// </summary>
        public override void GridDataChanged(int col, int row)
        {
            if (col == SELECT_COLUMN)
                mDocumentController.UpdateActions();
            else
                base.GridDataChanged(col, row);
        }

        /// <summary>
        /// Ticks (select) or clears every row.
        /// </summary>
        public void SelectAllActionExecute(bool select)
        {
            SetTicks(row => select);
        }

        /// <summary>
        /// Ticks the rows that were not ticked and clears the others.
        /// </summary>
        public void ReverseSelectionActionExecute()
        {
            SetTicks(row => !IsTicked(row));
        }

        private void SetTicks(System.Func<int, bool> tick)
        {
            if (mGrid == null)
                return;
            mGrid.EndEdit();
            using (new Guard(mDocumentController))
                for (int row = 0; row < GetCount(); row++)
                    mGrid.SetCellValue(SELECT_COLUMN, row, tick(row));
            mDocumentController.UpdateActions();
        }

        public bool IsTicked(int row)
        {
            return mGrid != null && mGrid.GetCellValueAsBool(SELECT_COLUMN, row);
        }

        /// <summary>
        /// The rows with a tick, in order.
        /// </summary>
        public List<int> GetTickedRows()
        {
            List<int> rows = new List<int>();
            if (mGrid != null)
                mGrid.EndEdit();
            for (int row = 0; row < GetCount(); row++)
                if (IsTicked(row))
                    rows.Add(row);
            return rows;
        }

        /// <summary>
        /// Deletes the ticked objects after the user confirmed it (with none ticked, the
        /// selected one). An object that can't be deleted stops the deletion there.
        /// </summary>
        public override void Delete()
        {
            List<int> rows = GetTickedRows();
            if (rows.Count == 0)
            {
                base.Delete();
                return;
            }
            if (TVMessageDialog.MessageDlg("Delete the " + rows.Count + " ticked entries?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
                return;
            try
            {
                for (int i = rows.Count - 1; i >= 0; i--)
                {
                    mPos = rows[i];
                    DeleteImpl();
                    mBos.RemoveAt(rows[i]);
                }
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
            }
            finally
            {
                ClearRows();
                FillGrid();
                SelectionChanged();
            }
        }

        #endregion
    }
}
