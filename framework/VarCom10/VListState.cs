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

        public override void Load()
        {
            mBos = GetBos() ?? new List<T>();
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
            if (mBos == null)
                Load();
            else
                FillGrid();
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

        /// <summary>
        /// Forgets the objects: the next Initialize loads them anew.
        /// </summary>
        public void ClearBos()
        {
            mBos = null;
            mPos = -1;
        }

        protected override void SelectionChanged()
        {
            mDocumentController.SetBoInterface(IsValid() ? GetSelected() as BWBoInterface : null);
            base.SelectionChanged();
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
            T bo = CreateImpl();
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
            if (!IsValid())
                return;
            if (TVMessageDialog.MessageDlg("Delete the selected entry?", System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxButtons.YesNo, 0) != System.Windows.Forms.DialogResult.Yes)
                return;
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
