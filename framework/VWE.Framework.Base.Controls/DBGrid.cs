using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using VWE.Framework.Base.Data;

namespace VWE.Framework.Base.Controls
{
    /// <summary>
    /// A grid bound to a list of business objects (SetDataSource): each column shows the
    /// property named for it, edits go straight into the objects; columns without a name are
    /// filled through CellValueNeeded. CellIsEditable decides whether a cell may be edited.
    /// The user's column widths and order are kept under the name NeedSettingsInfo gives.
    /// DrawImageInCell lets the owner draw an image into a cell; ExportToExcel writes what the
    /// grid shows into a workbook (its context menu DBGridDefaultMenuStrip offers it).
    /// </summary>
    public class DBGrid : DataGridView
    {
        private bool mApplyingLayout;
        private bool mLayoutLoaded;

        /// <summary>
        /// Raised before a cell is edited; setting Cancel refuses the edit.
        /// </summary>
        public event DataGridViewCellCancelEventHandler CellIsEditable;

        /// <summary>
        /// Asks for the name under which the layout is kept.
        /// </summary>
        public event DBGridSaveSettingsHandler NeedSettingsInfo;

        /// <summary>
        /// Asks for an image to draw into a cell being painted.
        /// </summary>
        public event DrawImageInCellHandler DrawImageInCell;

        public DBGrid()
        {
            AutoGenerateColumns = false;
            RowHeadersVisible = false;
            MultiSelect = false;
        }

        /// <summary>
        /// A title written above the rows when the grid is exported.
        /// </summary>
        public string AdditionalExcelInfo { get; set; }

        public bool DetailHandled { get; set; }

        public bool EnterPressed { get; set; }

        public bool IsUsedByMA { get; set; }

        /// <summary>
        /// Whether the user's layout is kept.
        /// </summary>
        public bool CanSaveSettings { get; set; } = true;

        /// <summary>
        /// Binds the grid to list: column i shows the property fields[i] ("" leaves the column
        /// to CellValueNeeded). A null list is replaced by an empty one.
        /// </summary>
        public void SetDataSource<T>(ref SortableBindingList<T> list, string[] fields)
        {
            if (list == null)
                list = new SortableBindingList<T>();
            AutoGenerateColumns = false;
            for (int i = 0; i < Columns.Count; i++)
            {
                Columns[i].DataPropertyName = i < fields.Length ? fields[i] : "";
                Columns[i].SortMode = string.IsNullOrEmpty(Columns[i].DataPropertyName) ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.Automatic;
            }
            DataSource = null;
            DataSource = list;
            LoadLayout();
        }

        /// <summary>
        /// The object of a row, or null.
        /// </summary>
        public object GetRowObject(int row)
        {
            return row >= 0 && row < Rows.Count ? Rows[row].DataBoundItem : null;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            CellIsEditable?.Invoke(this, e);
            base.OnCellBeginEdit(e);
        }

        private DataGridViewCell mLeftCell;

        /// <summary>
        /// Mono takes the editor's text into every cell left: a cell only left (its editor shows
        /// what the cell shows) reports no change.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            mLeftCell = IsCurrentCellInEditMode && Convert.ToString(cell.EditedFormattedValue) == Convert.ToString(cell.FormattedValue) ? cell : null;
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (mLeftCell == null || mLeftCell.ColumnIndex != e.ColumnIndex || mLeftCell.RowIndex != e.RowIndex)
                base.OnCellValueChanged(e);
            mLeftCell = null;
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            mLeftCell = null;
            base.OnCellEndEdit(e);
        }

        /// <summary>
        /// An emptied cell of a number or date property takes the type's empty value (0, the
        /// empty date).
        /// </summary>
        protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            base.OnCellParsing(e);
            if (!e.ParsingApplied && string.IsNullOrEmpty(e.Value as string) && e.DesiredType != null && e.DesiredType.IsValueType)
            {
                e.Value = Activator.CreateInstance(e.DesiredType);
                e.ParsingApplied = true;
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || DrawImageInCell == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            DrawImageInCellEventArgs args = new DrawImageInCellEventArgs(e.RowIndex, e.ColumnIndex);
            DrawImageInCell(this, args);
            if (args.Image == null)
                return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            e.Graphics.DrawImage(args.Image, e.CellBounds.X + 2, e.CellBounds.Y + Math.Max(0, (e.CellBounds.Height - args.Image.Height) / 2));
            e.Handled = true;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            DBGridDefaultMenuStrip menu = ContextMenuStrip as DBGridDefaultMenuStrip;
            if (menu != null)
                menu.Grid = this;
        }

        /// <summary>
        /// Writes the grid as shown (title: AdditionalExcelInfo) into a new workbook in the
        /// output folder, named after the grid and the time; returns its path.
        /// </summary>
        public string ExportToExcel()
        {
            string path = System.IO.Path.Combine(DataStore.GetOutputFolder(), Name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx");
            XLSExporter.XLSExport.ExportGrid(this, AdditionalExcelInfo, path);
            return path;
        }

        #region Layout

        private string GetSettingID()
        {
            if (!CanSaveSettings || NeedSettingsInfo == null)
                return null;
            DBGridSaveSettingsEventArgs args = new DBGridSaveSettingsEventArgs();
            NeedSettingsInfo(this, args);
            return args.SettingID;
        }

        private DBGridLayout FindLayout(string settingId)
        {
            string user = Priravio.Instance().GetUserID();
            return DataStore.Current.Select<DBGridLayout>(l => l.SettingID == settingId && l.OidUser == user).FirstOrDefault();
        }

        /// <summary>
        /// Applies the kept layout (once).
        /// </summary>
        private void LoadLayout()
        {
            string settingId = GetSettingID();
            if (mLayoutLoaded || settingId == null)
                return;
            mLayoutLoaded = true;
            DBGridLayout layout = FindLayout(settingId);
            if (layout == null)
                return;
            mApplyingLayout = true;
            try
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    int value;
                    if (layout.Widths.TryGetValue(column.Name, out value) && value > 0)
                        column.Width = value;
                    if (layout.DisplayIndexes.TryGetValue(column.Name, out value) && value >= 0 && value < Columns.Count)
                        column.DisplayIndex = value;
                }
            }
            finally
            {
                mApplyingLayout = false;
            }
        }

        /// <summary>
        /// Keeps the layout after the user changed it.
        /// </summary>
        private void SaveLayout()
        {
            string settingId = GetSettingID();
            if (mApplyingLayout || !mLayoutLoaded || settingId == null)
                return;
            DBGridLayout layout = FindLayout(settingId) ?? new DBGridLayout { SettingID = settingId, OidUser = Priravio.Instance().GetUserID() };
            foreach (DataGridViewColumn column in Columns)
            {
                layout.Widths[column.Name] = column.Width;
                layout.DisplayIndexes[column.Name] = column.DisplayIndex;
            }
            layout.Commit();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            SaveLayout();
        }

        protected override void OnColumnDisplayIndexChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnDisplayIndexChanged(e);
            SaveLayout();
        }

        #endregion
    }
}
