using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VWE.Framework.Base.Controls;
using VWE.Framework.Base.Data;

namespace VarCom10
{
    /// <summary>
    /// A list of business objects of type T bound to a DBGrid: the grid shows the objects'
    /// properties and writes cell edits into them; the state remembers the edited objects and
    /// stores them on Save. It is the data source of the detail state that shows the
    /// selected object (the grid's current row).
    /// </summary>
    public abstract class DBListState<T, D> : VBaseListState, DataSource<T, D> where T : class
    {
        protected new DBGrid mGrid;
        protected SortableBindingList<T> mBos;

        private readonly List<T> mChangedBos = new List<T>();

        public event EventHandler SelectedBoChanged;

        protected DBListState(VDocumentController controller, DBGrid grid)
            : base(controller)
        {
            mGrid = grid;
            if (mGrid != null)
            {
                mGrid.CurrentCellChanged += GridCurrentCellChanged;
                mGrid.CellValueChanged += GridCellValueChanged;
            }
        }

        /// <summary>
        /// Fetches the objects that the list shows.
        /// </summary>
        public virtual SortableBindingList<T> GetBos()
        {
            return mBos;
        }

        public override int GetCount()
        {
            return mBos == null ? 0 : mBos.Count;
        }

        /// <summary>
        /// The grid row of the current cell, or -1.
        /// </summary>
        public int GetCurrentRow()
        {
            return mGrid != null && mGrid.CurrentCell != null ? mGrid.CurrentCell.RowIndex : -1;
        }

        public override void Load()
        {
            using (new Guard(mDocumentController))
            {
                mBos = GetBos() ?? new SortableBindingList<T>();
                mChangedBos.Clear();
            }
            SetChanged(false);
            FillGrid();
            SelectionChanged();
        }

        /// <summary>
        /// Binds the grid (FillData binds the whole list at once) and selects mPos again.
        /// </summary>
        public override void FillGrid()
        {
            using (new Guard(mDocumentController))
            {
                FillData();
                int count = GetCount();
                mPos = count == 0 ? -1 : Math.Max(0, Math.Min(mPos, count - 1));
                SelectGridRow(mPos);
            }
        }

        protected void SelectGridRow(int row)
        {
            if (mGrid == null || row < 0 || row >= mGrid.RowCount)
                return;
            foreach (DataGridViewColumn column in mGrid.Columns)
                if (column.Visible)
                {
                    mGrid.CurrentCell = mGrid.Rows[row].Cells[column.Index];
                    break;
                }
        }

        public override void Initialize()
        {
            if (mBos == null)
                Load();
            else
                FillGrid();
            SelectionChanged();
        }

        public override void Reload()
        {
            SetChanged(false);
            Load();
        }

        /// <summary>
        /// The selected object changed (also by the detail's navigation): the grid's current row
        /// follows it.
        /// </summary>
        protected override void SelectionChanged()
        {
            if (mGrid != null && IsValid() && (mGrid.CurrentCell == null || mGrid.CurrentCell.RowIndex != mPos))
            {
                using (new Guard(mDocumentController))
                    SelectGridRow(mPos);
            }
            mDocumentController.SetBoInterface(IsValid() ? GetSelected() as BWBoInterface : null);
            base.SelectionChanged();
        }

        private void GridCurrentCellChanged(object sender, EventArgs e)
        {
            if (mDocumentController.IsInUpdate() || mGrid.CurrentCell == null)
                return;
            GridSetSelected(mGrid.CurrentCell.RowIndex);
        }

        /// <summary>
        /// The user changed a cell: the row's object is to be stored on Save.
        /// </summary>
        private void GridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (mDocumentController.IsInUpdate() || e.RowIndex < 0 || e.RowIndex >= GetCount())
                return;
            MarkChanged(mBos[e.RowIndex]);
            GridDataChanged(e.ColumnIndex, e.RowIndex);
        }

        protected void MarkChanged(T bo)
        {
            if (bo != null && !mChangedBos.Contains(bo))
                mChangedBos.Add(bo);
        }

        /// <summary>
        /// The objects edited since the last Save.
        /// </summary>
        protected List<T> GetChangedBos()
        {
            return mChangedBos;
        }

        #region DataSource

        public virtual T GetSelected()
        {
            return IsValid() ? mBos[mPos] : null;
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
            MarkChanged(value);
            SelectedBoChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Save

        /// <summary>
        /// Stores the edited objects (SaveImpl); the grid shows them anew.
        /// </summary>
        public override void Save()
        {
            if (mGrid != null && mGrid.IsCurrentCellInEditMode)
                mGrid.EndEdit();
            if (mChangedBos.Count == 0 && IsValid())
                MarkChanged(GetSelected());
            SaveImpl();
            mChangedBos.Clear();
            SetChanged(false);
            if (mBos != null)
                mBos.ResetBindings();
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Stores the edited objects in the store.
        /// </summary>
        public virtual void SaveImpl()
        {
            foreach (T bo in new List<T>(mChangedBos))
            {
                BusinessObject businessObject = bo as BusinessObject;
                if (businessObject != null)
                    businessObject.Commit();
                mChangedBos.Remove(bo);
            }
        }

        #endregion

        #region Print

        /// <summary>
        /// Prints the list as the grid shows it (the visible columns in their order) through
        /// the report renderer into the output folder; the report is named after the state.
        /// </summary>
        public override VPrintCallback GetPrintCallback()
        {
            if (mGrid == null)
                return null;
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in mGrid.Columns)
                if (column.Visible)
                    columns.Add(column);
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            List<List<string>> rows = new List<List<string>> { columns.ConvertAll(c => c.HeaderText) };
            for (int row = 0; row < mGrid.RowCount; row++)
                rows.Add(columns.ConvertAll(c => System.Convert.ToString(mGrid.Rows[row].Cells[c.Index].FormattedValue)));
            CompanyShort company = mDocumentController.GetCurrentCompany();
            List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Company", company == null ? "" : company.ToString()),
                new KeyValuePair<string, string>("User", Priravio.Instance().GetUserID() ?? ""),
                new KeyValuePair<string, string>("Date", DateTime.Now.ToString("g")),
            };
            string report = GetId();
            return new VPrintCallback(callback =>
            {
                Stubs.ReportRenderer.Render(DataStore.GetOutputFolder(), report, parameters, rows);
                return rows.Count - 1;
            });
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
        /// A new object to be added to the list: a new T.
        /// </summary>
        public virtual T CreateImpl()
        {
            return Activator.CreateInstance<T>();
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
            using (new Guard(mDocumentController))
            {
                if (mBos == null)
                {
                    mBos = new SortableBindingList<T>();
                    FillData();
                }
                mBos.Add(bo);
                mPos = mBos.Count - 1;
                SelectGridRow(mPos);
            }
            SelectionChanged();
        }

        /// <summary>
        /// Removes the objects that were created and never stored.
        /// </summary>
        public void ClearNewBo()
        {
            if (mBos == null)
                return;
            using (new Guard(mDocumentController))
            {
                for (int i = mBos.Count - 1; i >= 0; i--)
                {
                    BusinessObject bo = mBos[i] as BusinessObject;
                    if (bo != null && bo.IsNew())
                    {
                        mChangedBos.Remove(mBos[i]);
                        mBos.RemoveAt(i);
                    }
                }
                mPos = Math.Min(mPos, mBos.Count - 1);
            }
        }

        /// <summary>
        /// Deletes the selected object after the user confirmed it.
        /// </summary>
        public override void Delete()
        {
            if (!IsValid())
                return;
            if (TVMessageDialog.MessageDlg("Delete the selected entry?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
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
            using (new Guard(mDocumentController))
            {
                mChangedBos.Remove(mBos[mPos]);
                mBos.RemoveAt(mPos);
            }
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
