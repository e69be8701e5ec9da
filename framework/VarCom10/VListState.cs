using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A list of business objects of type T shown in a grid; it is the data source of the
    /// detail state that shows the selected object.
    /// </summary>
    public abstract class VListState<T, D> : VBaseListState, DataSource<T, D>
    {
        protected List<T> mBos;
        protected bool mLoaded;
        protected T mTempBo;
        protected bool mChangedBackup;

        public event EventHandler SelectedBoChanged;

        protected VListState(VDocumentController controller)
            : base(controller)
        {
        }

        /// <summary>
        /// Fetches the objects that the list shows.
        /// </summary>
        public virtual List<T> GetBos()
        {
            return mBos;
        }

        public override int GetCount()
        {
            return mBos == null ? 0 : mBos.Count;
        }

        /// <summary>
        /// False makes the next Initialize load the objects anew.
        /// </summary>
        public void SetLoaded(bool loaded)
        {
            mLoaded = loaded;
        }

        public override void StartLocaleUpdate()
        {
            mChangedBackup = IsChanged();
            mTempBo = GetSelected();
        }

        public override void Load()
        {
            mLoaded = true;
            mBos = GetBos() ?? new List<T>();
            // the rows of the objects fetched start empty (no values or ticks of earlier ones)
            if (mGrid != null)
                using (new Guard(mDocumentController))
                    mGrid.RowsCount = 0;
            FillGrid();
            SelectionChanged();
        }

        /// <summary>
        /// The first activation loads the list, a later one shows the objects it holds.
        /// </summary>
        public override void Initialize()
        {
            if (mGrid != null)
                mGrid.SetState(this);
            if (mBos == null || !mLoaded)
                Load();
            else
                FillGrid();
            mLoaded = true;
            SelectionChanged();
        }

        /// <summary>
        /// Objects that were created but never saved are dropped when the list is shown again.
        /// </summary>
        public override void Enter()
        {
            if (mBos != null && mBos.RemoveAll(bo => bo is BusinessObject && ((BusinessObject)(object)bo).IsNew()) > 0)
            {
                mPos = Math.Min(mPos, mBos.Count - 1);
                FillGrid();
            }
        }

        public override void Reload()
        {
            SetChanged(false);
            Load();
        }

        protected override void SelectionChanged()
        {
            if (ShouldSetBoInterface())
                mDocumentController.SetBoInterface(IsValid() ? GetSelected() as BWBoInterface : null);
            base.SelectionChanged();
        }

        /// <summary>
        /// The user selected row pos of the grid. The grid's edits belong to the selected object
        /// (RetrieveData takes them from its row): they are saved (or dropped) before another
        /// row becomes the selected one; when the user cancels or saving fails, that row stays
        /// selected. The row selected is filled (FillData) from its object, so what the state
        /// keeps of the selected object is that row's.
        /// </summary>
        public override bool GridSetSelected(int pos)
        {
            if (pos != mPos && IsChanged() && IsValid())
            {
                int edited = mPos;
                if (!LeaveState())
                {
                    if (mGrid != null)
                        mGrid.BeginInvoke((Action)(() =>
                        {
                            using (new Guard(mDocumentController))
                                mGrid.SelectRow(edited);
                        }));
                    return false;
                }
                using (new Guard(mDocumentController))
                    FillData();
            }
            if (!base.GridSetSelected(pos))
                return false;
            if (IsValid())
            {
                using (new Guard(mDocumentController))
                    FillData();
            }
            return true;
        }

        /// <summary>
        /// Whether pos is the index of one of the list's objects.
        /// </summary>
        public bool IsValid(int pos)
        {
            return mBos != null && pos >= 0 && pos < mBos.Count;
        }

        /// <summary>
        /// The object at pos (a row of the grid).
        /// </summary>
        public T GetPos(int pos)
        {
            return IsValid(pos) ? mBos[pos] : default(T);
        }

        /// <summary>
        /// The position of the object with the ObjectID (-1: not in the list).
        /// </summary>
        public int FindPosByOid(string oid)
        {
            return mBos == null ? -1 : mBos.FindIndex(bo => bo is BaseWrapper.BWBoInterface && ((BaseWrapper.BWBoInterface)bo).ObjectID == oid);
        }

        /// <summary>
        /// Drops the records (another company, another filter) and what was changed in them: the
        /// list is empty (no records fetched, mBos null) until it is loaded again.
        /// </summary>
        public void ClearBos()
        {
            mBos = null;
            mPos = -1;
            SetChanged(false);
            FillGrid();
            SelectionChanged();
        }

        #region Save

        /// <summary>
        /// Takes the edits of the grid into the selected object and stores it.
        /// </summary>
        public override void Save()
        {
            if (!IsValid())
                return;
            CheckValues();
            RetrieveData();
            DoSave();
        }

        /// <summary>
        /// Stores the selected object (SaveImpl) and shows it again; Save and the detail state
        /// that shows it call this after they took the frame's values.
        /// </summary>
        public override void DoSave()
        {
            if (!IsValid())
                return;
            SaveImpl();
            SetChanged(false);
            using (new Guard(mDocumentController))
                FillData();
            SelectionChanged();
        }

        /// <summary>
        /// Stores the selected object (the detail states of the list save through it too).
        /// </summary>
        public virtual void SaveImpl()
        {
            BusinessObject bo = GetSelected() as BusinessObject;
            if (bo != null)
                bo.Commit();
        }

        #endregion

        #region DataSource

        public virtual T GetSelected()
        {
            return IsValid() ? mBos[mPos] : default(T);
        }

        /// <summary>
        /// The objects of the rows the user selected in the grid; the selected object when no
        /// row is marked.
        /// </summary>
        public virtual List<T> GetSelectedBos()
        {
            List<T> selected = new List<T>();
            if (mGrid != null)
            {
                for (int row = 0; row < mGrid.GetRowCount() && row < GetCount(); row++)
                    if (mGrid.Rows[row].Selected)
                        selected.Add(mBos[row]);
            }
            if (selected.Count == 0 && IsValid())
                selected.Add(GetSelected());
            return selected;
        }

        public virtual D GetSelectedData()
        {
            return default(D);
        }

        public virtual void SetSelectedBo(T value)
        {
            if (!IsValid())
                return;
            mBos[mPos] = value;
            using (new Guard(mDocumentController))
                FillData();
            SelectedBoChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion


        #region Create and delete

        public override bool IsCreateable()
        {
            return true;
        }

        public override bool IsDeleteable()
        {
            return IsValid();
        }

        /// <summary>
        /// A new object to be added to the list; null creates nothing.
        /// </summary>
        public virtual T CreateImpl()
        {
            return default(T);
        }

        public override void Create()
        {
            DoCreate();
        }

        /// <summary>
        /// Adds a new object (CreateImpl) as the last row and selects it.
        /// </summary>
        public virtual void DoCreate()
        {
            Append(CreateImpl());
        }

        /// <summary>
        /// Adds bo (unless null) as the last row and selects it.
        /// </summary>
        protected void Append(T bo)
        {
            if (bo == null)
                return;
            if (mBos == null)
                mBos = new List<T>();
            mBos.Add(bo);
            mPos = mBos.Count - 1;
            FillGrid();
            SelectionChanged();
        }

        /// <summary>
        /// Deletes the selected object after the user confirmed it.
        /// </summary>
        public override void Delete()
        {
            try
            {
                DoDelete();
            }
            catch (InternalException)
            {
            }
        }

        /// <summary>
        /// Deletes the selected object; when the user refuses, an InternalException ends the
        /// caller's work.
        /// </summary>
        public virtual void DoDelete()
        {
            if (!IsValid())
                return;
            if (!ShouldDelete())
                throw new InternalException("cancelled");
            try
            {
                DeleteImpl();
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
                return;
            }
            mBos.RemoveAt(mPos);
            FillGrid();
            SelectionChanged();
        }

        /// <summary>
        /// Deletes the selected object in the store.
        /// </summary>
        public virtual void DeleteImpl()
        {
            BusinessObject bo = GetSelected() as BusinessObject;
            if (bo != null && !bo.IsNew())
                bo.Delete();
        }

        #endregion
    }
}
