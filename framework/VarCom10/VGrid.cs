using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// The program's grid: rows of values set by code (SetCellValue) and read back
    /// (GetCellValueAs...). Row and column numbers are those of the data; hidden columns keep
    /// their number.
    /// </summary>
    public class VGrid : DataGridView
    {
        public VGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
        }

        #region Designer properties

        /// <summary>
        /// A title written above the rows when the grid is exported.
        /// </summary>
        public string AdditionalExcelInfo { get; set; }

        public bool AdvanceOnEnter { get; set; }

        public StringCollection ColumnHidden { get; set; }

        public StringCollection ColumnHide { get; set; }

        /// <summary>
        /// Whether a cell opens its editor as soon as it is entered.
        /// </summary>
        public bool EditorMode { get; set; }

        public int FixedCols { get; set; }

        public int VFixedColumns { get; set; }

        public ImageList GridImages { get; set; }

        public bool ShowMaxMinDate { get; set; }

        public bool ShowZero { get; set; }

        /// <summary>
        /// Whether a click selects the whole row.
        /// </summary>
        public bool VRowSelection
        {
            get { return SelectionMode == DataGridViewSelectionMode.FullRowSelect; }
            set { SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
        }

        /// <summary>
        /// The number of data rows.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int RowsCount
        {
            get { return RowCount; }
            set { RowCount = Math.Max(0, value); }
        }

        #endregion

        #region Rows and cells

        public int GetRowCount()
        {
            return RowCount;
        }

        public int GetColumnCount()
        {
            return ColumnCount;
        }

        public bool IsRowIndexValid(int row)
        {
            return row >= 0 && row < RowCount;
        }

        public bool IsColumnIndexValid(int col)
        {
            return col >= 0 && col < ColumnCount;
        }

        /// <summary>
        /// Adds an empty row at the end; select moves the selection onto it.
        /// </summary>
        public void AppendRow(bool select)
        {
            RowCount = RowCount + 1;
            if (select)
                SelectRow(RowCount - 1);
        }

        public void RemoveRow(int row)
        {
            if (IsRowIndexValid(row))
                Rows.RemoveAt(row);
        }

        /// <summary>
        /// Removes all rows.
        /// </summary>
        public void Empty()
        {
            RowCount = 0;
        }

        public void SetCellValue(int col, int row, object value)
        {
            if (IsRowIndexValid(row) && IsColumnIndexValid(col))
                Rows[row].Cells[col].Value = value;
        }

        /// <summary>
        /// Sets a text that may span several lines; singleLine shows it on one line.
        /// </summary>
        public void SetCellValue(int col, int row, string value, bool singleLine)
        {
            if (singleLine && value != null)
                value = value.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
            SetCellValue(col, row, (object)value);
        }

        public object GetCellValue(int col, int row)
        {
            if (IsRowIndexValid(row) && IsColumnIndexValid(col))
                return Rows[row].Cells[col].Value;
            return null;
        }

        public string GetCellValueAsString(int col, int row)
        {
            object value = GetCellValue(col, row);
            return value == null ? "" : value.ToString();
        }

        public bool GetCellValueAsBool(int col, int row)
        {
            object value = GetCellValue(col, row);
            return value is bool && (bool)value;
        }

        public VDate GetCellValueAsVDate(int col, int row)
        {
            object value = GetCellValue(col, row);
            if (value is VDate)
                return new VDate((VDate)value);
            if (value is DateTime)
                return new VDate((DateTime)value);
            DateTime date;
            if (value != null && DateTime.TryParse(value.ToString(), out date))
                return new VDate(date);
            return new VDate();
        }

        #endregion

        #region Columns and selection

        public void HideColumn(int col)
        {
            if (IsColumnIndexValid(col))
                Columns[col].Visible = false;
        }

        public void UnHideColumn(int col)
        {
            if (IsColumnIndexValid(col))
                Columns[col].Visible = true;
        }

        public void SelectRow(int row)
        {
            if (!IsRowIndexValid(row))
                return;
            ClearSelection();
            DataGridViewCell first = FirstVisibleCell(row);
            if (first != null)
                CurrentCell = first;
            Rows[row].Selected = true;
        }

        public void SelectCellAt(int col, int row)
        {
            if (IsRowIndexValid(row) && IsColumnIndexValid(col) && Columns[col].Visible)
                CurrentCell = Rows[row].Cells[col];
        }

        private DataGridViewCell FirstVisibleCell(int row)
        {
            foreach (DataGridViewColumn column in Columns)
                if (column.Visible)
                    return Rows[row].Cells[column.Index];
            return null;
        }

        #endregion
    }
}
