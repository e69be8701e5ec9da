using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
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
        private string mValidatedValue;
        private readonly Dictionary<DataGridViewCell, List<int>> mCellImages = new Dictionary<DataGridViewCell, List<int>>();
        private TTntStringList mComboItems;
        private ComboBox mComboEditor;
        private Point mComboCell = new Point(-1, -1);

        public event OnCanEditCellEvent OnCanEditCell;
        public event OnGetEditorTypeEvent OnGetEditorType;
        public event OnGetFormatTypeEvent OnGetFormatType;
        public event OnFormatCellEvent OnFormatCell;

        /// <summary>
        /// The same event as OnFormatCell, under the name some frames use.
        /// </summary>
        public event OnFormatCellEvent VOnFormatCell
        {
            add { OnFormatCell += value; }
            remove { OnFormatCell -= value; }
        }
        public event OnCellValidateEvent OnCellValidate;
        public event OnCheckBoxClickEvent OnCheckBoxClick;
        public event OnDetailInvokedEvent OnDetailInvoked;
        public event OnComboChangeEvent OnComboChange;
        public event OnCellChangingEvent OnCellChanging;
        public event OnRowChangingEvent OnRowChanging;
        public event OnGetCellColorEvent OnGetCellColor;
        public event OnGetAlignmentEvent OnGetAlignment;
        public event OnAutoAddRowEvent OnAutoAddRow;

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

        /// <summary>
        /// Whether Insert adds a row where the cursor is.
        /// </summary>
        public bool AdvancedInsert { get; set; }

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
        /// Whether the user may sort the rows by a column (the grid keeps its order: see
        /// OnColumnAdded).
        /// </summary>
        public bool Sortable { get; set; }

        /// <summary>
        /// Whether a click selects the whole row. Set false it makes a click select a cell, unless
        /// the grid was told to select full rows (SelectionMode FullRowSelect): that stays.
        /// </summary>
        public bool VRowSelection
        {
            get { return SelectionMode == DataGridViewSelectionMode.FullRowSelect; }
            set
            {
                if (value)
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                else if (SelectionMode != DataGridViewSelectionMode.FullRowSelect)
                    SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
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

        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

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

        public void AppendRow()
        {
            AppendRow(false);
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

        /// <summary>
        /// Removes the row; when it held the current cell, the cell of the row that takes its
        /// place (else of the last row) becomes the current one. The only row is not removed but
        /// emptied (a grid keeps one row, as Empty does).
        /// </summary>
        public void RemoveRow(int row)
        {
            if (!IsRowIndexValid(row))
                return;
            if (RowCount == 1)
            {
                mCellImages.Clear();
                foreach (DataGridViewCell cell in Rows[0].Cells)
                    cell.Value = null;
                return;
            }
            Point current = CurrentCellAddress;
            Rows.RemoveAt(row);
            if (current.Y == row && current.X >= 0 && current.X < ColumnCount && RowCount > 0 && Columns[current.X].Visible)
                CurrentCell = Rows[Math.Min(row, RowCount - 1)].Cells[current.X];
        }

        /// <summary>
        /// Inserts an empty row at row.
        /// </summary>
        public void InsertRow(int row)
        {
            if (row >= 0 && row <= RowCount)
                Rows.Insert(row, 1);
        }

        /// <summary>
        /// Removes all rows but one empty row, which the first value set fills.
        /// </summary>
        public void Empty()
        {
            mCellImages.Clear();
            RowCount = 0;
            RowCount = 1 + FixedRows;
        }

        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
        }

        public string GetHeaderText(int col)
        {
            return IsColumnIndexValid(col) ? Columns[col].HeaderText : "";
        }

        public bool IsSelected(int col, int row)
        {
            return IsRowIndexValid(row) && IsColumnIndexValid(col) && (Rows[row].Selected || Rows[row].Cells[col].Selected);
        }

        /// <summary>
        /// The row of the current cell (else of the first selected row), or -1.
        /// </summary>
        public int GetSelectedRowIndex()
        {
            if (CurrentCell != null)
                return CurrentCell.RowIndex;
            return SelectedRows.Count > 0 ? SelectedRows[0].Index : -1;
        }



        /// <summary>
        /// Sets the cell's value; the cell being edited shows it in its editor (or its combo
        /// editor) too, so that leaving the cell keeps it.
        /// </summary>
        public void SetCellValue(int col, int row, object value)
        {
            // A value set again is no change (Mono reports it as one, .NET does not).
            if (IsRowIndexValid(row) && IsColumnIndexValid(col) && !Equals(Rows[row].Cells[col].Value, value))
                Rows[row].Cells[col].Value = value;
            if (CurrentCellAddress == new Point(col, row))
                RefreshEdit();
            if (mComboCell == new Point(col, row))
            {
                mComboEditor.SelectedIndex = mComboEditor.Items.IndexOf(GetCellValueAsString(col, row));
                if (mComboEditor.DropDownStyle == ComboBoxStyle.DropDown)
                    mComboEditor.Text = GetCellValueAsString(col, row);
            }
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
            // While its validation runs, the cell being edited holds the text typed into it.
            if (mValidating && IsCurrentCellInEditMode && CurrentCellAddress == new Point(col, row))
                return EditingControl.Text;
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

        public VString GetCellValueAsVString(int col, int row)
        {
            return new VString(GetCellValueAsString(col, row));
        }

        public int GetCellValueAsInt(int col, int row)
        {
            object value = GetCellValue(col, row);
            if (value is int)
                return (int)value;
            if (value is decimal)
                return (int)(decimal)value;
            int number;
            return value != null && int.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.CurrentCulture, out number) ? number : 0;
        }

        /// <summary>
        /// The cell's amount (a VFixed, a number or the text typed); 0 when it holds none.
        /// </summary>
        public VFixed GetCellValueAsFixed(int col, int row)
        {
            object value = GetCellValue(col, row);
            if (value is VFixed)
                return new VFixed((VFixed)value);
            decimal number;
            if (value != null && decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                return new VFixed(number);
            return new VFixed();
        }

        public VDate GetCellValueAsVDate(int col, int row)
        {
            object value = GetCellValue(col, row);
            if (value is VDate)
                return new VDate((VDate)value);
            if (value is DateTime)
                return new VDate((DateTime)value);
            if (value != null)
            {
                try
                {
                    return DateHelper._GuessDate(value.ToString());
                }
                catch (VException)
                {
                }
            }
            return new VDate(VDate.EMPTYDATE);
        }

        #endregion

        #region Columns and selection

        /// <summary>
        /// The column of the current cell, or -1.
        /// </summary>
        public int GetSelectedColumnIndex()
        {
            return CurrentCell == null ? -1 : CurrentCell.ColumnIndex;
        }

        /// <summary>
        /// Selects count rows from row on (the whole rows).
        /// </summary>
        public void SelectRows(int row, int count)
        {
            for (int i = row; i < row + count; i++)
                if (IsRowIndexValid(i))
                    Rows[i].Selected = true;
        }

        /// <summary>
        /// Inserts a text column at col.
        /// </summary>
        public void InsertColumn(int col)
        {
            Columns.Insert(Math.Max(0, Math.Min(col, ColumnCount)), new VDataGridEditColumn());
        }

        /// <summary>
        /// Adds a text column at the end.
        /// </summary>
        public void AppendColumn()
        {
            Columns.Add(new VDataGridEditColumn());
        }

        public void RemoveColumn(int col)
        {
            if (IsColumnIndexValid(col))
                Columns.RemoveAt(col);
        }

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

        #region Editors

        /// <summary>
        /// The items the next combo editor offers (set by the OnGetEditorType handler).
        /// </summary>
        public void AssignComboItems(TTntStringList items)
        {
            mComboItems = items;
        }

        /// <summary>
        /// The combo editor while a combo cell is edited, else null.
        /// </summary>
        public ComboBox ComboEditor
        {
            get { return mComboEditor != null && mComboCell.X >= 0 ? mComboEditor : null; }
        }

        /// <summary>
        /// Ends any editing: the typed value is taken into the cell.
        /// </summary>
        public void HideInplaceEdit()
        {
            if (ComboEditor != null)
                CommitComboEditor(mComboEditor.SelectedIndex);
            if (IsCurrentCellInEditMode)
                EndEdit();
        }

        private static bool IsCombo(TEditorType editor)
        {
            return editor == TEditorType.Combo || editor == TEditorType.ComboList || editor == TEditorType.ComboEdit;
        }

        /// <summary>
        /// Shows the combo editor over the cell with the assigned items.
        /// </summary>
        private void ShowComboEditor(int col, int row, TEditorType editor)
        {
            if (mComboEditor == null)
            {
                mComboEditor = new ComboBox { Visible = false };
                mComboEditor.SelectionChangeCommitted += (s, e) => CommitComboEditor(mComboEditor.SelectedIndex);
                mComboEditor.Leave += (s, e) => HideInplaceEdit();
                Controls.Add(mComboEditor);
            }
            mComboEditor.DropDownStyle = editor == TEditorType.ComboEdit ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            mComboEditor.Items.Clear();
            if (mComboItems != null)
                mComboEditor.Items.AddRange(mComboItems.Strings.ToArray());
            string value = GetCellValueAsString(col, row);
            mComboEditor.SelectedIndex = mComboEditor.Items.IndexOf(value);
            if (editor == TEditorType.ComboEdit)
                mComboEditor.Text = value;
            mComboEditor.Bounds = GetCellDisplayRectangle(col, row, false);
            mComboCell = new Point(col, row);
            mComboEditor.Visible = true;
            mComboEditor.Focus();
        }

        /// <summary>
        /// Takes item itemIndex of the combo editor (or its typed text) into the cell, then reports
        /// it (OnComboChange sees the cell holding it and may change the value) and, where the cell
        /// changed, CurrentCellDirtyStateChanged, as .NET's combo cell does; the editor closes. A
        /// value left as it was is no change and is not reported.
        /// </summary>
        public void CommitComboEditor(int itemIndex)
        {
            if (mComboEditor == null || mComboCell.X < 0)
                return;
            int col = mComboCell.X, row = mComboCell.Y;
            mComboCell = new Point(-1, -1);
            string value = itemIndex >= 0 && itemIndex < mComboEditor.Items.Count ? mComboEditor.Items[itemIndex].ToString() : mComboEditor.Text;
            mComboEditor.Visible = false;
            string before = GetCellValueAsString(col, row);
            if (value == before)
                return;
            SetCellValue(col, row, value);
            string chosen = value;
            ComboChanged(col, row, itemIndex, ref value);
            if (value != chosen)
                SetCellValue(col, row, value);
            if (value != before)
                OnCurrentCellDirtyStateChanged(EventArgs.Empty);
        }

        #endregion

        #region Data and shown positions

        // The grid's columns are not sorted and keep their order, so a row or column of the data
        // is shown at the same position.

        public int DataToCellRowIndex(int row)
        {
            return row;
        }

        public int DataToCellColumnIndex(int col)
        {
            return col;
        }

        public int CellToDataRowIndex(int row)
        {
            return row;
        }

        public int CellToDataColumnIndex(int col)
        {
            return col;
        }

        public int ViewToDataRowIndex(int row)
        {
            return row;
        }

        public int ViewToDataColumnIndex(int col)
        {
            return col;
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        #endregion

        #region Cell images

        /// <summary>
        /// Makes the cell show images of GridImages (AddCellImage), side by side; the cell's
        /// earlier images are dropped.
        /// </summary>
        public void AddMultiImage(int col, int row, int spacing, CellHAlign hAlign, CellVAlign vAlign)
        {
            if (IsRowIndexValid(row) && IsColumnIndexValid(col))
                mCellImages[Rows[row].Cells[col]] = new List<int>();
        }

        public void AddCellImage(int col, int row, int imageIndex)
        {
            if (!IsRowIndexValid(row) || !IsColumnIndexValid(col))
                return;
            List<int> images;
            DataGridViewCell cell = Rows[row].Cells[col];
            if (!mCellImages.TryGetValue(cell, out images))
                mCellImages[cell] = images = new List<int>();
            images.Add(imageIndex);
            InvalidateCell(cell);
        }

        /// <summary>
        /// The image indexes the cell shows.
        /// </summary>
        public List<int> GetCellImages(int col, int row)
        {
            List<int> images;
            if (IsRowIndexValid(row) && IsColumnIndexValid(col) && mCellImages.TryGetValue(Rows[row].Cells[col], out images))
                return new List<int>(images);
            return new List<int>();
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            List<int> images;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || GridImages == null || !mCellImages.TryGetValue(Rows[e.RowIndex].Cells[e.ColumnIndex], out images) || images.Count == 0)
                return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            Size size = GridImages.ImageSize;
            int x = e.CellBounds.Left + (e.CellBounds.Width - images.Count * size.Width) / 2;
            int y = e.CellBounds.Top + (e.CellBounds.Height - size.Height) / 2;
            foreach (int index in images)
            {
                if (index >= 0 && index < GridImages.Images.Count)
                    e.Graphics.DrawImage(GridImages.Images[index], x, y, size.Width, size.Height);
                x += size.Width;
            }
            e.Handled = true;
        }

        #endregion

        #region Events

        /// <summary>
        /// The editor the cell opens (OnGetEditorType); TEditorType.String when nobody says.
        /// </summary>
        public virtual TEditorType GetEditorType(int col, int row)
        {
            TEditorType editor = TEditorType.String;
            OnGetEditorType?.Invoke(col, row, ref editor);
            return editor;
        }

        /// <summary>
        /// Reports the choice of item itemIndex in the combo cell; value is what the cell takes.
        /// </summary>
        public void ComboChanged(int col, int row, int itemIndex, ref string value)
        {
            OnComboChange?.Invoke(this, col, row, itemIndex, ref value);
        }

        /// <summary>
        /// The formatter for a cell: OnFormatCell, else the one for OnGetFormatType, else null.
        /// </summary>
        protected virtual VCellFormatter GetCellFormatter(int col, int row)
        {
            VCellFormatter formatter = null;
            OnFormatCell?.Invoke(col, row, ref formatter);
            if (formatter != null || OnGetFormatType == null)
                return formatter;
            VFormatType format = VFormatType.None;
            int decimals = 0;
            OnGetFormatType(col, row, ref format, ref decimals);
            return GetFormatter(format, decimals);
        }

        /// <summary>
        /// The formatter that shows values in the given format, or null for plain text.
        /// </summary>
        protected static VCellFormatter GetFormatter(VFormatType format, int decimals)
        {
            switch (format)
            {
                case VFormatType.Checkbox:
                    return new VBoolCellFormatter();
                case VFormatType.Date:
                    return new VDateCellFormatter();
                case VFormatType.Integer:
                    return new VIntCellFormatter();
                case VFormatType.Numeric:
                case VFormatType.Currency:
                    return new NumberFormatter(decimals);
            }
            return null;
        }

        /// <summary>
        /// Whether the cell may be edited: not read-only, and OnCanEditCell agrees.
        /// </summary>
        public virtual bool CanEditCell(int col, int row)
        {
            bool canEdit = !ReadOnly && !Columns[col].ReadOnly;
            OnCanEditCell?.Invoke(this, col, row, ref canEdit);
            return canEdit;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            VCellFormatter formatter = GetCellFormatter(e.ColumnIndex, e.RowIndex);
            // The amount being edited is shown as the plain number: the editor's text is taken
            // back into the cell as a number, which group separators would refuse.
            if (e.Value is decimal && IsCurrentCellInEditMode && CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex))
            {
                e.Value = ((decimal)e.Value).ToString(CultureInfo.CurrentCulture);
                e.FormattingApplied = true;
            }
            else if (formatter != null)
            {
                e.Value = formatter.FormatValue(e.Value);
                e.FormattingApplied = true;
            }
            if (OnGetCellColor != null)
            {
                Pen pen = new Pen(e.CellStyle.BackColor);
                Font font = e.CellStyle.Font;
                OnGetCellColor(this, e.ColumnIndex, e.RowIndex, Rows[e.RowIndex].Cells[e.ColumnIndex].State, ref pen, ref font);
                e.CellStyle.BackColor = pen.Color;
                e.CellStyle.Font = font;
            }
            if (OnGetAlignment != null)
            {
                DataGridViewContentAlignment align = e.CellStyle.Alignment;
                OnGetAlignment(this, e.ColumnIndex, e.RowIndex, ref align);
                e.CellStyle.Alignment = align;
            }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            VCellFormatter formatter = GetCellFormatter(e.ColumnIndex, e.RowIndex);
            if (!e.Cancel && (!CanEditCell(e.ColumnIndex, e.RowIndex) || (formatter != null && formatter.IsCheckBox())))
                e.Cancel = true;
            if (e.Cancel)
                return;
            TEditorType editor = GetEditorType(e.ColumnIndex, e.RowIndex);
            if (editor == TEditorType.None || IsCombo(editor))
                e.Cancel = true;
            if (IsCombo(editor))
                ShowComboEditor(e.ColumnIndex, e.RowIndex, editor);
        }

        /// <summary>
        /// Typing in the cell's editor reports CurrentCellDirtyStateChanged, as .NET's text
        /// editor tells its grid (Mono's does not); the text the editor is given is no typing.
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.TextChanged -= EditorTextChanged;
            e.Control.TextChanged += EditorTextChanged;
        }

        private void EditorTextChanged(object sender, EventArgs e)
        {
            if (IsCurrentCellInEditMode && ((Control)sender).Text != Convert.ToString(CurrentCell.FormattedValue))
                OnCurrentCellDirtyStateChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Reports OnCellValidate for a changed cell; an EndEdit of its handler takes the typed
        /// value into the cell without validating it again.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (mValidating)
                return;
            mValidatedValue = null;
            // A cell that is only left (its editor shows what the cell shows) has nothing to
            // validate; Mono's e.FormattedValue is the parsed value (an empty date: 01/01/0001).
            DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            mLeftCell = IsCurrentCellInEditMode && Convert.ToString(cell.EditedFormattedValue) == Convert.ToString(cell.FormattedValue) ? cell : null;
            if (OnCellValidate == null || !IsCurrentCellInEditMode || mLeftCell != null)
                return;
            string value = Convert.ToString(e.FormattedValue);
            bool valid = true;
            mValidating = true;
            try
            {
                OnCellValidate(this, e.ColumnIndex, e.RowIndex, ref value, ref valid);
            }
            finally
            {
                mValidating = false;
            }
            // A handler that moved the current cell has ended the edit: going on, Mono would write
            // the typed text into the cell now current.
            if (!valid || CurrentCellAddress != new Point(e.ColumnIndex, e.RowIndex))
                e.Cancel = true;
            else if (IsCurrentCellInEditMode)
                mValidatedValue = value;
        }

        private bool mValidating;
        private DataGridViewCell mLeftCell;

        /// <summary>
        /// Mono takes the editor's text into every cell left: a cell only left reports no change.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (!IsCellOnlyLeft(e))
                base.OnCellValueChanged(e);
            mLeftCell = null;
        }

        protected bool IsCellOnlyLeft(DataGridViewCellEventArgs e)
        {
            return mLeftCell != null && mLeftCell.ColumnIndex == e.ColumnIndex && mLeftCell.RowIndex == e.RowIndex;
        }

        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            mLeftCell = null;
            base.OnCellEndEdit(e);
            if (mValidatedValue != null && GetCellValueAsString(e.ColumnIndex, e.RowIndex) != mValidatedValue)
                SetCellValue(e.ColumnIndex, e.RowIndex, mValidatedValue);
            mValidatedValue = null;
        }

        /// <summary>
        /// Enter is reported once when the focus comes into the grid: Mono reports it again when
        /// the focus goes back from the grid's own cell editor to the grid, which is no entering.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (mEntered)
                return;
            mEntered = true;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            mEntered = false;
            base.OnLeave(e);
        }

        private bool mEntered;

        /// <summary>
        /// A click on an editable check-box cell toggles it and reports OnCheckBoxClick.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            VCellFormatter formatter = GetCellFormatter(e.ColumnIndex, e.RowIndex);
            if (formatter == null || !formatter.IsCheckBox() || !CanEditCell(e.ColumnIndex, e.RowIndex))
                return;
            bool state = !GetCellValueAsBool(e.ColumnIndex, e.RowIndex);
            SetCellValue(e.ColumnIndex, e.RowIndex, state);
            OnCheckBoxClick?.Invoke(this, e.ColumnIndex, e.RowIndex, state);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                OnDetailInvoked?.Invoke(this, new VCell(e.ColumnIndex, e.RowIndex), true);
        }

        /// <summary>
        /// F4 asks for the details of the current cell; Down on the last row adds a row when
        /// somebody listens to OnAutoAddRow.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (CurrentCell != null && e.KeyCode == Keys.F4 && OnDetailInvoked != null)
            {
                OnDetailInvoked(this, new VCell(CurrentCell.ColumnIndex, CurrentCell.RowIndex), true);
                e.Handled = true;
            }
            else if (CurrentCell != null && e.KeyCode == Keys.Down && CurrentCell.RowIndex == RowCount - 1 && OnAutoAddRow != null)
            {
                AppendRow(false);
                OnAutoAddRow(this, RowCount - 1);
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Return and Tab take an item chosen in the combo editor into the cell first, as a click
        /// on it does (Mono's combo reports no choice made with the keys).
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (ComboEditor != null && (key == Keys.Return || key == Keys.Tab))
                CommitComboEditor(mComboEditor.SelectedIndex);
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Asks OnCellChanging and OnRowChanging before the current cell moves (not while the grid
        /// or a control around it is disposed); the value being typed is taken into the cell
        /// first, so they see it.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            Point current = CurrentCellAddress;
            bool allow = true;
            if (IsBeingDisposed())
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            bool moves = current.X >= 0 && (current.X != columnIndex || current.Y != rowIndex);
            // Mono clears the columns before it leaves the cell: an edit whose column is gone is dropped.
            if (moves && IsCurrentCellInEditMode && current.X >= ColumnCount)
                CancelEdit();
            if (moves && IsCurrentCellInEditMode && !EndEdit())
                return false;
            if (moves)
                OnCellChanging?.Invoke(this, current.Y, current.X, rowIndex, columnIndex, ref allow);
            if (allow && current.Y >= 0 && current.Y != rowIndex)
                OnRowChanging?.Invoke(this, current.Y, rowIndex, ref allow);
            return allow && base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        /// <summary>
        /// Whether the grid or a control around it is being disposed.
        /// </summary>
        private bool IsBeingDisposed()
        {
            for (Control control = this; control != null; control = control.Parent)
                if (control.Disposing || control.IsDisposed)
                    return true;
            return false;
        }

        /// <summary>
        /// Shows a number with a fixed count of decimal places.
        /// </summary>
        private sealed class NumberFormatter : VCellFormatter
        {
            private readonly int mDecimals;

            public NumberFormatter(int decimals)
            {
                mDecimals = decimals;
            }

            public override string FormatValue(object value)
            {
                decimal number;
                if (value != null && decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                    return number.ToString("N" + mDecimals, CultureInfo.CurrentCulture);
                return base.FormatValue(value);
            }
        }

        #endregion

        #region Export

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

        private ToolStripMenuItem mExportItem;

        /// <summary>
        /// The grid's menu offers the export to Excel: the grid's own menu gets the entry when it
        /// first opens; a grid without a menu shows one with only this entry.
        /// </summary>
        private ToolStripMenuItem ExportMenuItem()
        {
            if (mExportItem == null)
            {
                mExportItem = new ToolStripMenuItem("Export to Excel") { Name = "ExportToExcelMenuItem" };
                mExportItem.Click += (sender, e) => TVMessageDialog.ShowMessage("The list was exported to " + ExportToExcel() + ".");
            }
            return mExportItem;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right)
                return;
            if (ContextMenuStrip == null)
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                menu.Items.Add(ExportMenuItem());
                ContextMenuStrip = menu;
                menu.Show(this, e.Location);
            }
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            if (ContextMenuStrip != null)
                ContextMenuStrip.Opening += (sender, args) =>
                {
                    ContextMenuStrip menu = (ContextMenuStrip)sender;
                    if (menu.SourceControl == this && !menu.Items.Contains(ExportMenuItem()))
                    {
                        menu.Items.Add(new ToolStripSeparator());
                        menu.Items.Add(ExportMenuItem());
                    }
                };
        }

        #endregion

        #region Values, headers and the editor

        /// <summary>
        /// The number of fixed rows at the end of the grid (a totals row): Empty keeps them
        /// after its one data row.
        /// </summary>
        public int FixedRows { get; set; }

        public void SetHeaderText(int col, string text)
        {
            if (IsColumnIndexValid(col))
                Columns[col].HeaderText = text;
        }

        public int GetVisibleColumnCount()
        {
            int count = 0;
            foreach (DataGridViewColumn column in Columns)
                if (column.Visible)
                    count++;
            return count;
        }

        public int DataToViewRowIndex(int row)
        {
            return row;
        }

        /// <summary>
        /// Ends the editing of the current cell (its value is taken).
        /// </summary>
        public void HideEditor()
        {
            HideInplaceEdit();
        }

        /// <summary>
        /// Texts of the columns in the user's language; without translations they stay.
        /// </summary>
        public void Translate()
        {
        }

        /// <summary>
        /// Asks for the details of a cell as the user does (F4).
        /// </summary>
        public void PostGridDetailInvoked(int col, int row, bool mustShow)
        {
            OnDetailInvoked?.Invoke(this, new VCell(col, row), mustShow);
        }

        /// <summary>
        /// The items the combo editor of the grid offers.
        /// </summary>
        public TTntStringList GetComboItems()
        {
            return mComboItems;
        }

        #endregion
    }
}