using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// A personnel list that loads its records through a callback query (GetCallback): each
    /// record is taken with PopFront until the query is finished or stopped (StopCallback);
    /// then Finished puts the selection back (SetmPos), fills the grid and lets the subclass
    /// format it (SetGridFormat).
    /// </summary>
    public abstract class PCallbackListState<T, CB, D> : VListState<T, D>
        where T : class
        where CB : VCallback<T>
    {
        private CB mCallback;

        protected PCallbackListState(VDocumentController controller)
            : base(controller)
        {
        }

        /// <summary>
        /// The class name and the number of the list of active records, e.g. "XxxCBListState0".
        /// </summary>
        public override string GetId()
        {
            return GetType().Name + (int)StateType.LIST;
        }

        /// <summary>
        /// The query of the records the list shows.
        /// </summary>
        public abstract CB GetCallback();

        public virtual T PopFront(CB callback)
        {
            return callback.PopFront();
        }

        /// <summary>
        /// Takes the records one by one; between them the window stays responsive so the
        /// user can stop the query (a load asked for while one runs is ignored); the list
        /// shows the records it holds until all are taken.
        /// </summary>
        public override void Load()
        {
            if (mCallback != null)
                return;
            List<T> bos = new List<T>();
            mCallback = GetCallback();
            try
            {
                T bo;
                while (mCallback != null && WaitForCallback() && (bo = PopFront(mCallback)) != null)
                {
                    bos.Add(bo);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (InternalException)
            {
                // PopFront stops the query this way when the subclass wants no more records.
            }
            finally
            {
                if (mCallback != null)
                    mCallback.Dispose();
                mCallback = null;
                mBos = bos;
            }
            // the rows of the records found start empty (no values or ticks of earlier ones)
            if (mGrid != null)
                mGrid.RowsCount = 0;
            Finished();
        }

        /// <summary>
        /// While a search runs in the background the window stays usable (its Stop command) until
        /// the next record is there.
        /// </summary>
        private bool WaitForCallback()
        {
            if (!mCallback.IsBackgroundSearch)
                return true;
            System.Windows.Forms.Application.DoEvents();
            while (mCallback != null && !mCallback.IsReady())
            {
                System.Threading.Thread.Sleep(5);
                System.Windows.Forms.Application.DoEvents();
            }
            return mCallback != null;
        }

        /// <summary>
        /// Stops the running query; the records taken so far stay.
        /// </summary>
        public void StopCallback()
        {
            if (mCallback != null)
                mCallback.Stop();
        }

        /// <summary>
        /// All records are there: the selection is put back and the grid filled.
        /// </summary>
        public virtual void Finished()
        {
            SetmPos();
            FillGrid();
            SetGridFormat();
            SelectionChanged();
        }

        /// <summary>
        /// Sets mPos onto the record to be selected after loading.
        /// </summary>
        public virtual void SetmPos()
        {
        }

        /// <summary>
        /// Formats the grid after it was filled (columns hidden, the cell to begin with).
        /// </summary>
        public virtual void SetGridFormat()
        {
        }

        /// <summary>
        /// Fills the grid and selects the record at mPos.
        /// </summary>
        public void FillAndSelect()
        {
            FillGrid();
            if (mGrid != null && IsValid())
            {
                using (new Guard(mDocumentController))
                    mGrid.SelectRow(mPos);
            }
            SelectionChanged();
        }

        /// <summary>
        /// Selects the record at pos; false when there is none or it was selected already.
        /// </summary>
        public override bool SetSelected(int pos)
        {
            if (!IsValid(pos) || pos == mPos && mGrid == null)
                return false;
            Select(pos);
            return true;
        }

        public bool IsValid(int row)
        {
            return mBos != null && row >= 0 && row < mBos.Count;
        }

        public T GetPos(int row)
        {
            return IsValid(row) ? mBos[row] : null;
        }

    }
}
