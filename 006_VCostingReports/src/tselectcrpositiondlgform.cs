/*
 * Runs a modal dialog in which the user picks, from the rows of a costing report form, the
 * positions a summation row adds up, and gives each one an operator and an order. ShowPositions
 * filters the caller's rows by row type into a candidate list. LoadAndFill drops candidates whose
 * position number is to be hidden and fills Grid1 with the rest. The Select and DeSelect actions
 * then move entries between the candidate list (Grid1) and the selected list (Grid2), matching
 * entries by position number. SetSelectedPositions must run before ShowPositions, because
 * LoadAndFill and UpdateVActions read the selected list's Count, and SetPositionsToIgnore must
 * come after it because it recreates the ignore list. After the dialog closes,
 * GetSelectedPositions returns copies of the selected entries with the operator read back from
 * Grid2.
 */
namespace VCostingReports {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using Burkovsky.Controls;
    using VarCom10;
    using ForwardSoftware.Windows.Forms;
    using BasicCostingWrapper;
    using CostingStringLists;
    
    /// <summary>
    ///Summary description for SelectCRPositionDlgForm.
    ///</summary>
    public class TSelectCRPositionDlgForm : TVForm {
        
        /// <summary>
        /// Created in the constructor and used both as the operator combo's item list and to map
        /// between operator enum values and their display text; disposed in fv.
        /// </summary>
        private CostingReportFormOperatorStringList mCostingReportFormOperatorStringList;
        /// <summary>
        /// Supplied by the caller but disposed by this form in fv, so the caller must not dispose
        /// it or use it after the form is disposed.
        /// </summary>
        private CostingReportFormRowTypeStringList mCostingReportFormRowTypeStringList;
        public TVPanel Panel1;
        public Splitter Splitter1;
        public TVPanel VPanel1;
        public VGrid Grid1;
        public TVPanel VPanel2;
        public TVLabel SelectableLabel;
        public TVPanel VPanel3;
        public TVPanel VPanel4;
        public Button BitBtn2;
        public Button BitBtn1;
        public TVPanel VPanel5;
        public VGrid Grid2;
        public TVPanel VPanel6;
        public TVLabel SelectedLabel;
        public TVPanel VPanel7;
        public TVPanel ButtonPanel;
        public Button CancelButton;
        public Button OkButton;
        public TVTranslator Translator;
        public TTntActionList ActionList1;
        public TTntAction SelectAction;
        public TTntAction DeSelectAction;
        public Button button2;
        public Button button1;
        public TTntAction UpAction;
        private VDataGridEditColumn Grid2_column_0;
        private VDataGridEditColumn Grid2_1column;
        private VDataGridEditColumn Grid2_2column;
        private VDataGridEditColumn Grid1_col_leer;
        private VDataGridEditColumn Grid1_col0;
        private VDataGridEditColumn Grid1_col1;
        private VDataGridEditColumn ROWTYPE;
        public TTntAction DownAction;
        private SharedImageList1 sharedImageList11;
        protected internal ImageList BaseImageListSmall;
        private IContainer components;
        /// <summary>
        /// Candidate positions; ShowPosition writes entry i into Grid1 row i, and GetSelectedBos
        /// reads it back by the same index.
        /// </summary>
        private System.Collections.Generic.List<CostingReportFormSummationRow> mPositions;
        /// <summary>
        /// Positions removed from the candidates by LoadAndFill, matched by PosNr; filled by
        /// SetSelectedPositions and SetPositionsToIgnore.
        /// </summary>
        private System.Collections.Generic.List<CostingReportFormSummationRow> mPositionsNotToShow;
        /// <summary>
        /// Entries shown in Grid2, row for row; null until SetSelectedPositions runs.
        /// </summary>
        private System.Collections.Generic.List<CostingReportFormSummationRow> mSelectedBos;
        /// <summary>
        /// Positions whose PosNr gets the marked image in Grid1; LoadAndFill replaces null with an
        /// empty list.
        /// </summary>
        private System.Collections.Generic.List<CostingReportFormSummationRow> mPositionsAlreadySelected;
        /// <summary>
        /// Translated dialog title; ShowPositions appends the row name to it on each call.
        /// </summary>
        private string mHeader;
        /// <summary>
        /// The form height and the two button tops captured after layout; the Resize handler
        /// offsets from these base values, so repeated resizes do not accumulate.
        /// </summary>
        private int mFormHeight;
        private int mBitBtn2Top;
        private int mBitBtn1Top;
        /// <summary>
        /// Builds the controls, creates the operator list, and translates the form, registering the
        /// row type list first so its texts are translated as well.
        /// </summary>
        public TSelectCRPositionDlgForm(CostingReportFormRowTypeStringList costingReportFormRowTypeStringList) {
            this.mCostingReportFormRowTypeStringList = costingReportFormRowTypeStringList;
            this.mPositions = null;
            this.mPositionsNotToShow = null;
            this.mSelectedBos = null;
            this.mPositionsAlreadySelected = null;
            // Stays false only if something throws before the end of the try block; the finally
            // block then disposes the half-built form through the base class, so fv does not run.
            bool initialized = false;
            try {
                this.InitializeComponent();
                // In the designer the constructor stops here, so the operator list is never
                // created and the saved heights stay zero.
                if (this.DesignMode) {
                    initialized = true;
                    return;
                }
                if (NetHelpers.Designing()) {
                    initialized = true;
                    return;
                }
                this.mCostingReportFormOperatorStringList = new CostingReportFormOperatorStringList();
                // Hides data column 0 of Grid1; ShowPosition writes only columns 1 to 3.
                this.Grid1.HideColumn(0);
                // height of form and button positions are saved to keep
                // the buttons centered when the form is resized
                this.mFormHeight = this.Height;
                this.mBitBtn2Top = this.BitBtn2.Top;
                this.mBitBtn1Top = this.BitBtn1.Top;
                // translate form enum types
                this.Translator.Register(this.mCostingReportFormRowTypeStringList, "FormRowType");
                Translator.Execute();
                // Read after Translator.Execute so the stored title is already translated.
                this.mHeader = this.Text;
                initialized = true;
            }
            finally {
                if ((initialized == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Select is enabled only while candidates remain and DeSelect only while Grid2 holds
        /// entries; both lists must be non-null before this is called.
        /// </summary>
        public void UpdateVActions() {
            byte deselectEnabled;
            byte selectEnabled;
            if ((this.mPositions.Count > 0)) {
                selectEnabled = 1;
            }
            else {
                selectEnabled = 0;
            }
            this.SelectAction.Enabled = (selectEnabled != 0);
            if ((this.mSelectedBos.Count > 0)) {
                deselectEnabled = 1;
            }
            else {
                deselectEnabled = 0;
            }
            this.DeSelectAction.Enabled = (deselectEnabled != 0);
        }
        
        /// <summary>
        /// principalRows is indexed by position, and actRow is the index of the row being edited;
        /// that row is never offered. The title becomes the translated header plus name, and the
        /// result of ShowDialog is returned.
        /// </summary>
        public DialogResult ShowPositions(System.Collections.Generic.List<CostingReportFormRow> principalRows, CostingReportFormRowTypeEnum actType, int actRow, string name) {
            CostingReportFormRowTypeEnum RowType;
            int i;
            CostingReportFormSummationRow bo;
            this.mPositions = new System.Collections.Generic.List<CostingReportFormSummationRow>();
            bo = null;
            // The three switches classify each row's type into net total or hours types, reserve,
            // single-cost or allocation-sum types, and plain line types.
            for (i = 0; (i < principalRows.Count); i = (i + 1)) {
                RowType = principalRows[i].Row.FormRowShort.Positionsart;
                bool BeMarked;
                switch (RowType) {
                    case CostingReportFormRowTypeEnum.TNETTOSUMME:
                    case CostingReportFormRowTypeEnum.TNETTOSTUNDEN:
                    case CostingReportFormRowTypeEnum.GNETTO:
                    case CostingReportFormRowTypeEnum.GNETTOSTUNDEN:
                    case CostingReportFormRowTypeEnum.BNETTO:
                    case CostingReportFormRowTypeEnum.BNETTOSTUNDEN:
                        BeMarked = true;
                        break;
                    default:
                        BeMarked = false;
                        break;
                }
                bool BeMarked2;
                switch (RowType) {
                    case CostingReportFormRowTypeEnum.TRUECKSTELLUNG:
                    case CostingReportFormRowTypeEnum.LOHNEINZELN:
                    case CostingReportFormRowTypeEnum.MATERIALEINZELN:
                    case CostingReportFormRowTypeEnum.LOHNUMLAGESUMME:
                    case CostingReportFormRowTypeEnum.MATERIALUMLAGESUMME:
                        BeMarked2 = true;
                        break;
                    default:
                        BeMarked2 = false;
                        break;
                }
                bool BeMarked3;
                switch (RowType) {
                    case CostingReportFormRowTypeEnum.ZEILE:
                    case CostingReportFormRowTypeEnum.ZEILEBEZ:
                    case CostingReportFormRowTypeEnum.ZEILEZAHL:
                        BeMarked3 = true;
                        break;
                    default:
                        BeMarked3 = false;
                        break;
                }
                // Rows offered for summation are every row except the current one (actRow) that
                // passes one of three tests. Net total and net hours rows (BeMarked) are always
                // offered. Reserve, single-cost and allocation-sum rows (BeMarked2) are offered
                // only when the current row is LOHNUMLAGESUMME or TRUECKSTELLUNG. When the
                // current row is MATERIALUMLAGE, every row except the plain line types (BeMarked3)
                // is offered.
                if ((i != actRow)) {
                    // Example: with actType LOHNUMLAGESUMME, a MATERIALEINZELN row passes through
                    // BeMarked2. With actType TNETTOSUMME, a LOHNEINZELN row fails, because its
                    // only flag is BeMarked2 and actType is neither of the two types that accept
                    // it nor MATERIALUMLAGE. A GNETTO row passes for any actType.
                    if (((
                                (actType 
                                == CostingReportFormRowTypeEnum.LOHNUMLAGESUMME) 
                                && (BeMarked2 == true)) 
                                || ((BeMarked == true) 
                                || (((actType 
                                == CostingReportFormRowTypeEnum.TRUECKSTELLUNG) 
                                && (BeMarked2 == true)) 
                            || ((BeMarked == true) 
                            || ((actType 
                            == CostingReportFormRowTypeEnum.MATERIALUMLAGE) 
                            && (BeMarked3 == false))))))) {
                        bo 
                        = new CostingReportFormSummationRow();
                        // Only the short form row is kept; the new entry's other fields keep
                        // whatever the default constructor gives them.
                        bo.RowForSummation 
                        = principalRows[i].Row.FormRowShort;
                        this.mPositions.Add(bo);
                    }
                }
            }
            // load positions and show dialog
            this.Text = (this.mHeader + (" " + name));
            // The index is shifted by one here because LoadAndFill compares this value with PosNr
            // values when choosing the row to preselect.
            DialogResult returnvalue = this.LoadAndShowPositions((actRow + 1));
            return returnvalue;
        }
        
        /// <summary>
        /// Replaces both the selected list and the ignore list with copies of posList, so every
        /// preselected position is left out of Grid1. A null posList leaves Grid2 empty and both
        /// lists empty but non-null.
        /// </summary>
        public void SetSelectedPositions(System.Collections.Generic.List<CostingReportFormSummationRow> posList) {
            // delete ex selected positions
            NetHelpers.delVec<CostingReportFormSummationRow>(ref this.mSelectedBos);
            this.mSelectedBos = new System.Collections.Generic.List<CostingReportFormSummationRow>();
            // delete positions to ignore
            NetHelpers.delVec<CostingReportFormSummationRow>(ref this.mPositionsNotToShow);
            this.mPositionsNotToShow = new System.Collections.Generic.List<CostingReportFormSummationRow>();
            // clear grid
            this.Grid2.Empty();
            // set new selected positions
            if ((posList != null)) {
                for (int i = 0; (i < posList.Count); i = (i + 1)) {
                    this.mSelectedBos.Add(new CostingReportFormSummationRow(posList[i]));
                    this.mPositionsNotToShow.Add(new CostingReportFormSummationRow(posList[i]));
                    // Row 0 is written without appending, so the first entry reuses the grid's
                    // existing row and the grid ends with one row per entry.
                    if ((i > 0)) {
                        this.Grid2.AppendRow();
                    }
                    this.ShowPosition(this.Grid2, this.mSelectedBos, i);
                }
            }
        }
        
        /// <summary>
        /// Appends to the ignore list rather than replacing it; a later call to
        /// SetSelectedPositions would discard these entries.
        /// </summary>
        public void SetPositionsToIgnore(System.Collections.Generic.List<CostingReportFormSummationRow> posList) {
            // create pos list if it does not exist
            if ((this.mPositionsNotToShow == null)) {
                this.mPositionsNotToShow = new System.Collections.Generic.List<CostingReportFormSummationRow>();
            }
            // append new positions
            if ((posList != null)) {
                for (int i = 0; (i < posList.Count); i = (i + 1)) {
                    this.mPositionsNotToShow.Add(new CostingReportFormSummationRow(posList[i]));
                }
            }
        }
        
        /// <summary>
        /// Replaces the list of positions drawn with the marked image in Grid1. Matching is by
        /// PosNr only, and a null posList clears the marks.
        /// </summary>
        public void SetPositionsAlreadySelected(System.Collections.Generic.List<CostingReportFormSummationRow> posList) {
            // delete ex selected positions
            NetHelpers.delVec<CostingReportFormSummationRow>(ref this.mPositionsAlreadySelected);
            this.mPositionsAlreadySelected = new System.Collections.Generic.List<CostingReportFormSummationRow>();
            // set new selected positions
            if ((posList != null)) {
                for (int i = 0; (i < posList.Count); i = (i + 1)) {
                    this.mPositionsAlreadySelected.Add(new CostingReportFormSummationRow(posList[i]));
                }
            }
        }
        
        /// <summary>
        /// Each result is a fresh copy of a Grid2 entry, in Grid2 order. RowOperator comes from the
        /// operator text the user left in column 0 of the same row, not from the stored entry, so
        /// combo edits take effect here. An empty list is returned if no selection was ever set.
        /// </summary>
        public System.Collections.Generic.List<CostingReportFormSummationRow> GetSelectedPositions() {
            int i;
            System.Collections.Generic.List<CostingReportFormSummationRow> selectedRows = null;
            CostingReportFormSummationRow actRow = null;
            selectedRows = new System.Collections.Generic.List<CostingReportFormSummationRow>();
            if ((this.mSelectedBos != null)) {
                for (i = 0; (i < this.mSelectedBos.Count); i = (i + 1)) {
                    actRow = new CostingReportFormSummationRow(this.mSelectedBos[i]);
                    actRow.RowOperator = this.mCostingReportFormOperatorStringList.GetEnum(this.Grid2.GetCellValueAsString(0, i));
                    selectedRows.Add(actRow);
                }
            }
            return selectedRows;
        }
        
        /// <summary>
        /// Swaps entry from with entry to in the selected list, swaps the three visible Grid2 cells
        /// to match, and then selects the moved row at its new index.
        /// </summary>
        public void ChangeRow(int from, int to) {
            string OldText;
            string OldCode;
            string OldOperator;
            OldOperator = null;
            OldCode = null;
            OldText = null;
            // Only the upper bound is checked. Example: with 3 entries, moving row 2 down asks for
            // to = 3, which fails 3 < 3, so nothing changes. Negative indices are kept out by
            // UpAction_Execute.
            if (((from < this.mSelectedBos.Count) 
                        && (to < this.mSelectedBos.Count))) {
                NetHelpers.SwapList<CostingReportFormSummationRow>(ref this.mSelectedBos, from, to);
            }
            else {
                return;
            }
            // The target row's cells are saved before they are overwritten, so the source row can
            // receive them afterwards.
            OldOperator = this.Grid2.GetCellValueAsString(0, to);
            OldCode = this.Grid2.GetCellValueAsString(1, to);
            OldText = this.Grid2.GetCellValueAsString(2, to);
            this.Grid2.SetCellValue(0, to, this.Grid2.GetCellValueAsString(0, from));
            this.Grid2.SetCellValue(1, to, this.Grid2.GetCellValueAsString(1, from));
            this.Grid2.SetCellValue(2, to, this.Grid2.GetCellValueAsString(2, from));
            this.Grid2.SetCellValue(0, from, OldOperator);
            this.Grid2.SetCellValue(1, from, OldCode);
            this.Grid2.SetCellValue(2, from, OldText);
            this.Grid2.SelectCellAt(1, to);
        }
        
        /// <summary>
        /// Disposal work called from Dispose(true). It releases the designer components, all four
        /// position lists through delVec, and both string lists, including the row type list that
        /// the caller passed in.
        /// </summary>
        private void fv() {
            System.ComponentModel.IContainer dummy;
            if ((this.components != null)) {
                dummy = this.components;
                if ((dummy != null)) {
                    dummy.Dispose();
                }
            }
            NetHelpers.delVec<CostingReportFormSummationRow>(ref this.mPositions);
            NetHelpers.delVec<CostingReportFormSummationRow>(ref this.mPositionsAlreadySelected);
            NetHelpers.delVec<CostingReportFormSummationRow>(ref this.mSelectedBos);
            NetHelpers.delVec<CostingReportFormSummationRow>(ref this.mPositionsNotToShow);
            if ((this.mCostingReportFormOperatorStringList != null)) {
                this.mCostingReportFormOperatorStringList.Dispose();
            }
            if ((this.mCostingReportFormRowTypeStringList != null)) {
                this.mCostingReportFormRowTypeStringList.Dispose();
            }
        }
        
        // return rows of bos with select true
        private System.Collections.Generic.List<CostingReportFormSummationRow> GetSelectedBos(VGrid grid, System.Collections.Generic.List<CostingReportFormSummationRow> bos) {
            System.Collections.Generic.List<CostingReportFormSummationRow> returnvalue = null;
            int i;
            int count;
            // Returns bos[i] for every grid row i whose data column 0 cell is selected. This
            // relies on grid row i showing bos[i]. Data indices are converted to cell indices,
            // which can differ when columns are hidden.
            returnvalue = new System.Collections.Generic.List<CostingReportFormSummationRow>();
            count = grid.GetRowCount();
            for (i = 0; (i < count); i = (i + 1)) {
                // With FullRowSelect, selecting a row marks its cells as selected, so testing one
                // column per row is enough to detect selected rows.
                if (grid.IsSelected(grid.DataToCellColumnIndex(0), grid.DataToCellRowIndex(i))) {
                    returnvalue.Add(bos[i]);
                }
            }
            return returnvalue;
        }
        
        /// <summary>
        /// Fills Grid1 from the candidates, preselects a row, and sets the AlreadySelected flags.
        /// It runs inside BeginUpdate/EndUpdate, with a wait cursor that the finally block always
        /// disposes. It needs mPositions and mSelectedBos to be non-null.
        /// </summary>
        private void LoadAndFill(int actRow) {
            // load grid of positions
            int rc;
            int i;
            int j;
            int k;
            int l;
            FormRowShort compPos2;
            FormRowShort movedPos;
            VWaitCursor waitCursor = new VWaitCursor();
            try {
                this.Grid1.BeginUpdate();
                this.Grid1.Empty();
                if ((this.mPositionsAlreadySelected == null)) {
                    this.mPositionsAlreadySelected = new System.Collections.Generic.List<CostingReportFormSummationRow>();
                }
                // positions already selected will be deleted from GRID1
                for (i = (this.mPositions.Count - 1); (i >= 0); i = (i - 1)) {
                    // The list is walked backwards so that RemoveAt(i) shifts only entries that
                    // have already been checked. Each removed entry is disposed if it is
                    // IDisposable.
                    if (((this.mPositionsNotToShow != null) 
                                && (this.mPositionsNotToShow.Count > 0))) {
                        compPos2 = this.mPositions[i].RowForSummation;
                        for (j = 0; (j < this.mPositionsNotToShow.Count); j = (j + 1)) {
                            if ((this.mPositionsNotToShow[j].RowForSummation.PosNr == compPos2.PosNr)) {
                                // dispose data which are remove from grid
                                IDisposable disp = (this.mPositions[i] as IDisposable);
                                if ((disp != null)) {
                                    disp.Dispose();
                                }
                                this.mPositions.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }
                // rc ends as the last Grid1 index whose PosNr is at most actRow. Example: PosNrs
                // 2, 3 and 7 with actRow 5 give rc = 1, so rc + 1 = 2 selects PosNr 7. If no PosNr
                // qualifies, row 0 is selected. If every PosNr qualifies, rc + 1 equals the row
                // count and nothing is selected.
                rc = -1;
                // insert elements in grid
                for (i = 0; (i < this.mPositions.Count); i = (i + 1)) {
                    if ((i > 0)) {
                        this.Grid1.AppendRow();
                    }
                    movedPos = this.mPositions[i].RowForSummation;
                    // The flag has to be set before ShowPosition, which uses it to choose the row
                    // image.
                    for (k = 0; (k < this.mPositionsAlreadySelected.Count); k = (k + 1)) {
                        if ((this.mPositionsAlreadySelected[k].RowForSummation.PosNr == movedPos.PosNr)) {
                            this.mPositions[i].AlreadySelected = true;
                            break;
                        }
                    }
                    this.ShowPosition(this.Grid1, this.mPositions, i);
                    if ((movedPos.PosNr <= actRow)) {
                        rc = i;
                    }
                }
                rc = (rc + 1);
                if ((rc < this.Grid1.GetRowCount())) {
                    this.Grid1.SelectCellAt(1, rc);
                }
                // Entries already in Grid2 are flagged true unless their PosNr is in the
                // already-selected list. The flag decides the image they get if they are later
                // moved back into Grid1.
                for (l = 0; (l < this.mSelectedBos.Count); l = (l + 1)) {
                    this.mSelectedBos[l].AlreadySelected = true;
                    compPos2 = this.mSelectedBos[l].RowForSummation;
                    for (k = 0; (k 
                                < this.mPositionsAlreadySelected.Count); k = (k + 1)) {
                        if ((this.mPositionsAlreadySelected[k].RowForSummation.PosNr == compPos2.PosNr)) {
                            this.mSelectedBos[l].AlreadySelected = false;
                            break;
                        }
                    }
                }
                this.Grid1.EndUpdate();
                // Refreshes the Select and DeSelect states for the freshly filled lists before the
                // dialog appears.
                this.UpdateVActions();
            }
            finally {
                waitCursor.Dispose();
            }
        }
        
        /// <summary>
        /// Blocks until the dialog closes. The lists stay filled afterwards, so
        /// GetSelectedPositions can read them.
        /// </summary>
        private DialogResult LoadAndShowPositions(int actRow) {
            // load positions
            this.LoadAndFill(actRow);
            // show form
            DialogResult returnvalue = this.ShowDialog();
            return returnvalue;
        }
        
        /// <summary>
        /// Writes entry row of bos into the same grid row. Grid2 also gets the operator text in
        /// column 0, while Grid1 gets the row type text in column 3 and a status image in the PosNr
        /// cell.
        /// </summary>
        private void ShowPosition(VGrid grid, System.Collections.Generic.List<CostingReportFormSummationRow> bos, int row) {
            CostingReportFormRowTypeEnum type;
            int col;
            int r;
            // fill operator for TGrid2
            if ((grid == this.Grid2)) {
                // An operator value that has no text in the list shows whatever GetString returns
                // for it.
                grid.SetCellValue(0, row, this.mCostingReportFormOperatorStringList.GetString(bos[row].RowOperator));
            }
            // fill common positions data
            grid.SetCellValue(1, row, bos[row].RowForSummation.PosNr);
            grid.SetCellValue(2, row, bos[row].RowForSummation.LocalizedDescription);
            // draw image depend on already selected
            if ((grid == this.Grid1)) {
                type = bos[row].RowForSummation.Positionsart;
                grid.SetCellValue(3, row, this.mCostingReportFormRowTypeStringList.GetString(type));
                // Image calls take cell indices, so the data column and row are converted first.
                col = grid.DataToCellColumnIndex(1);
                r = grid.DataToCellRowIndex(row);
                // The multi-image slot is created first, and the image that AlreadySelected picks
                // is then added to that slot.
                grid.AddMultiImage(col, r, 0, CellHAlign.Center, CellVAlign.Center);
                if (bos[row].AlreadySelected) {
                    // already selected -> draw marked point
                    grid.AddCellImage(col, r, 141);
                }
                else {
                    // draw normal point
                    grid.AddCellImage(col, r, 46);
                }
            }
        }
        
        // <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        // </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSelectCRPositionDlgForm));
            System.Windows.Forms.DataGridViewColumn[] Grid2VGridCols;
            System.Windows.Forms.DataGridViewColumn[] Grid1VGridCols = null;
            this.components = new System.ComponentModel.Container();
            this.Panel1 = new VarCom10.TVPanel();
            this.VPanel5 = new VarCom10.TVPanel();
            this.VPanel7 = new VarCom10.TVPanel();
            this.Grid2 = new VarCom10.VGrid();
            this.Grid2_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid2_1column = new VarCom10.VDataGridEditColumn();
            this.Grid2_2column = new VarCom10.VDataGridEditColumn();
            this.VPanel6 = new VarCom10.TVPanel();
            this.SelectedLabel = new VarCom10.TVLabel();
            this.VPanel4 = new VarCom10.TVPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.BitBtn2 = new System.Windows.Forms.Button();
            this.BitBtn1 = new System.Windows.Forms.Button();
            this.Splitter1 = new System.Windows.Forms.Splitter();
            this.VPanel1 = new VarCom10.TVPanel();
            this.Grid1 = new VarCom10.VGrid();
            this.Grid1_col_leer = new VarCom10.VDataGridEditColumn();
            this.Grid1_col0 = new VarCom10.VDataGridEditColumn();
            this.Grid1_col1 = new VarCom10.VDataGridEditColumn();
            this.ROWTYPE = new VarCom10.VDataGridEditColumn();
            this.VPanel3 = new VarCom10.TVPanel();
            this.VPanel2 = new VarCom10.TVPanel();
            this.SelectableLabel = new VarCom10.TVLabel();
            this.ButtonPanel = new VarCom10.TVPanel();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.Translator = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.DownAction = new Burkovsky.Controls.TTntAction();
            this.UpAction = new Burkovsky.Controls.TTntAction();
            this.SelectAction = new Burkovsky.Controls.TTntAction();
            this.DeSelectAction = new Burkovsky.Controls.TTntAction();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.Panel1.SuspendLayout();
            this.VPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.VPanel6.SuspendLayout();
            this.VPanel4.SuspendLayout();
            this.VPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.VPanel2.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.Panel1, null);
            this.Panel1.Controls.Add(this.VPanel5);
            this.Panel1.Controls.Add(this.VPanel4);
            this.Panel1.Controls.Add(this.Splitter1);
            this.Panel1.Controls.Add(this.VPanel1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.ShouldTranslate = true;
            this.Panel1.Size = new System.Drawing.Size(882, 486);
            this.Panel1.TabIndex = 0;
            this.Panel1.Text = null;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.VPanel5, null);
            this.VPanel5.Controls.Add(this.VPanel7);
            this.VPanel5.Controls.Add(this.Grid2);
            this.VPanel5.Controls.Add(this.VPanel6);
            this.VPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VPanel5.Location = new System.Drawing.Point(509, 0);
            this.VPanel5.Name = "VPanel5";
            this.VPanel5.ShouldTranslate = true;
            this.VPanel5.Size = new System.Drawing.Size(373, 486);
            this.VPanel5.TabIndex = 2;
            this.VPanel5.Text = null;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.VPanel7, null);
            this.VPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.VPanel7.Location = new System.Drawing.Point(363, 41);
            this.VPanel7.Name = "VPanel7";
            this.VPanel7.ShouldTranslate = true;
            this.VPanel7.Size = new System.Drawing.Size(10, 445);
            this.VPanel7.TabIndex = 2;
            this.VPanel7.Text = null;
            // 
            // Grid2
            // 
            this.Grid2.AdditionalExcelInfo = null;
            this.Grid2.AdvanceOnEnter = true;
            this.Grid2.AllowUserToOrderColumns = false;
            this.Grid2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid2.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid2.ColumnHidden")));
            this.Grid2.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid2.ColumnHide")));
            Grid2VGridCols = new System.Windows.Forms.DataGridViewColumn[3];
            Grid2VGridCols[0] = this.Grid2_column_0;
            Grid2VGridCols[1] = this.Grid2_1column;
            Grid2VGridCols[2] = this.Grid2_2column;
            this.Grid2.Columns.AddRange(Grid2VGridCols);
            this.Grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid2.EditorMode = false;
            this.Grid2.FixedCols = 0;
            this.Grid2.GridImages = null;
            this.Grid2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Grid2.Location = new System.Drawing.Point(0, 41);
            this.Grid2.Name = "Grid2";
            this.Grid2.RowsCount = 1;
            this.Grid2.RowTemplate.Height = 21;
            this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid2.ShowMaxMinDate = false;
            this.Grid2.ShowZero = true;
            this.Grid2.Size = new System.Drawing.Size(373, 445);
            this.Grid2.TabIndex = 0;
            this.Grid2.VFixedColumns = 0;
            this.Grid2.VRowSelection = false;
            this.Grid2.OnGetEditorType += new VarCom10.OnGetEditorTypeEvent(this.Grid2GetEditorType);
            this.Grid2.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.Grid2VOnCanEditCell);
            this.Grid2.DoubleClick += new System.EventHandler(this.Grid2DblClick);
            this.Grid2.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.Grid2GetFormatType);
            // 
            // Grid2_column_0
            // 
            this.Grid2_column_0.HeaderText = "Operator";
            this.Grid2_column_0.Name = "Grid2_column_0";
            this.Grid2_column_0.Width = 55;
            // 
            // Grid2_1column
            // 
            this.Grid2_1column.HeaderText = "RowTo";
            this.Grid2_1column.Name = "Grid2_1column";
            this.Grid2_1column.Width = 50;
            // 
            // Grid2_2column
            // 
            this.Grid2_2column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid2_2column.HeaderText = "TextTo";
            this.Grid2_2column.MinimumWidth = 100;
            this.Grid2_2column.Name = "Grid2_2column";
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.VPanel6, null);
            this.VPanel6.Controls.Add(this.SelectedLabel);
            this.VPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel6.Location = new System.Drawing.Point(0, 0);
            this.VPanel6.Name = "VPanel6";
            this.VPanel6.ShouldTranslate = true;
            this.VPanel6.Size = new System.Drawing.Size(373, 41);
            this.VPanel6.TabIndex = 1;
            this.VPanel6.Text = null;
            // 
            // SelectedLabel
            // 
            this.SelectedLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SelectedLabel.AutoTruncate = true;
            this.SelectedLabel.CheckBox = null;
            this.SelectedLabel.FocusControl = null;
            this.SelectedLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SelectedLabel.Location = new System.Drawing.Point(0, 18);
            this.SelectedLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SelectedLabel.Name = "SelectedLabel";
            this.SelectedLabel.Size = new System.Drawing.Size(100, 13);
            this.SelectedLabel.TabIndex = 1;
            this.SelectedLabel.Text = "Selected Positions:";
            this.SelectedLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.VPanel4, null);
            this.VPanel4.Controls.Add(this.button2);
            this.VPanel4.Controls.Add(this.button1);
            this.VPanel4.Controls.Add(this.BitBtn2);
            this.VPanel4.Controls.Add(this.BitBtn1);
            this.VPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.VPanel4.Location = new System.Drawing.Point(448, 0);
            this.VPanel4.Name = "VPanel4";
            this.VPanel4.ShouldTranslate = true;
            this.VPanel4.Size = new System.Drawing.Size(61, 486);
            this.VPanel4.TabIndex = 1;
            this.VPanel4.Text = null;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.button2, this.DownAction);
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(24, 344);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(26, 40);
            this.button2.TabIndex = 3;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.button1, this.UpAction);
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(24, 298);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(26, 40);
            this.button1.TabIndex = 2;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.BitBtn2, this.SelectAction);
            this.BitBtn2.Image = ((System.Drawing.Image)(resources.GetObject("BitBtn2.Image")));
            this.BitBtn2.Location = new System.Drawing.Point(9, 233);
            this.BitBtn2.Name = "BitBtn2";
            this.BitBtn2.Size = new System.Drawing.Size(41, 27);
            this.BitBtn2.TabIndex = 0;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.BitBtn1, this.DeSelectAction);
            this.BitBtn1.Image = ((System.Drawing.Image)(resources.GetObject("BitBtn1.Image")));
            this.BitBtn1.Location = new System.Drawing.Point(9, 265);
            this.BitBtn1.Name = "BitBtn1";
            this.BitBtn1.Size = new System.Drawing.Size(41, 27);
            this.BitBtn1.TabIndex = 1;
            // 
            // Splitter1
            // 
            this.Splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Splitter1.Location = new System.Drawing.Point(443, 0);
            this.Splitter1.MinSize = 200;
            this.Splitter1.Name = "Splitter1";
            this.Splitter1.Size = new System.Drawing.Size(5, 486);
            this.Splitter1.TabIndex = 1;
            this.Splitter1.TabStop = false;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.VPanel1, null);
            this.VPanel1.Controls.Add(this.Grid1);
            this.VPanel1.Controls.Add(this.VPanel3);
            this.VPanel1.Controls.Add(this.VPanel2);
            this.VPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.VPanel1.Location = new System.Drawing.Point(0, 0);
            this.VPanel1.Name = "VPanel1";
            this.VPanel1.ShouldTranslate = true;
            this.VPanel1.Size = new System.Drawing.Size(443, 486);
            this.VPanel1.TabIndex = 0;
            this.VPanel1.Text = null;
            // 
            // Grid1
            // 
            this.Grid1.AdditionalExcelInfo = null;
            this.Grid1.AdvanceOnEnter = true;
            this.Grid1.AllowUserToOrderColumns = false;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid1.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid1.ColumnHidden")));
            this.Grid1.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid1.ColumnHide")));
            Grid1VGridCols = new System.Windows.Forms.DataGridViewColumn[4];
            Grid1VGridCols[0] = this.Grid1_col_leer;
            Grid1VGridCols[1] = this.Grid1_col0;
            Grid1VGridCols[2] = this.Grid1_col1;
            Grid1VGridCols[3] = this.ROWTYPE;
            this.Grid1.Columns.AddRange(Grid1VGridCols);
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid1.EditorMode = false;
            this.Grid1.FixedCols = 0;
            this.Grid1.GridImages = null;
            this.Grid1.Location = new System.Drawing.Point(10, 41);
            this.Grid1.MultiSelect = true;
            this.Grid1.Name = "Grid1";
            this.Grid1.RowsCount = 1;
            this.Grid1.RowTemplate.Height = 21;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.ShowMaxMinDate = false;
            this.Grid1.ShowZero = true;
            this.Grid1.Size = new System.Drawing.Size(433, 445);
            this.Grid1.TabIndex = 0;
            this.Grid1.VFixedColumns = 0;
            this.Grid1.VRowSelection = false;
            this.Grid1.OnCanEditCell += new VarCom10.OnCanEditCellEvent(this.Grid1VOnCanEditCell);
            this.Grid1.DoubleClick += new System.EventHandler(this.Grid1DblClick);
            this.Grid1.OnGetFormatType += new VarCom10.OnGetFormatTypeEvent(this.Grid1GetFormatType);
            // 
            // Grid1_col_leer
            // 
            this.Grid1_col_leer.HeaderText = "leer";
            this.Grid1_col_leer.Name = "Grid1_col_leer";
            this.Grid1_col_leer.Width = 10;
            // 
            // Grid1_col0
            // 
            this.Grid1_col0.HeaderText = "RowFrom";
            this.Grid1_col0.Name = "Grid1_col0";
            this.Grid1_col0.Width = 50;
            // 
            // Grid1_col1
            // 
            this.Grid1_col1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grid1_col1.HeaderText = "TextFrom";
            this.Grid1_col1.MinimumWidth = 100;
            this.Grid1_col1.Name = "Grid1_col1";
            // 
            // ROWTYPE
            // 
            this.ROWTYPE.HeaderText = "Row Type";
            this.ROWTYPE.Name = "ROWTYPE";
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.VPanel3, null);
            this.VPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.VPanel3.Location = new System.Drawing.Point(0, 41);
            this.VPanel3.Name = "VPanel3";
            this.VPanel3.ShouldTranslate = true;
            this.VPanel3.Size = new System.Drawing.Size(10, 445);
            this.VPanel3.TabIndex = 2;
            this.VPanel3.Text = null;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.VPanel2, null);
            this.VPanel2.Controls.Add(this.SelectableLabel);
            this.VPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.VPanel2.Location = new System.Drawing.Point(0, 0);
            this.VPanel2.Name = "VPanel2";
            this.VPanel2.ShouldTranslate = true;
            this.VPanel2.Size = new System.Drawing.Size(443, 41);
            this.VPanel2.TabIndex = 1;
            this.VPanel2.Text = null;
            // 
            // SelectableLabel
            // 
            this.SelectableLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SelectableLabel.AutoTruncate = true;
            this.SelectableLabel.CheckBox = null;
            this.SelectableLabel.FocusControl = null;
            this.SelectableLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectableLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SelectableLabel.Location = new System.Drawing.Point(10, 18);
            this.SelectableLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SelectableLabel.Name = "SelectableLabel";
            this.SelectableLabel.Size = new System.Drawing.Size(108, 13);
            this.SelectableLabel.TabIndex = 1;
            this.SelectableLabel.Text = "Selectable Positions:";
            this.SelectableLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.ButtonPanel, null);
            this.ButtonPanel.Controls.Add(this.CancelButton);
            this.ButtonPanel.Controls.Add(this.OkButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 486);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.ShouldTranslate = true;
            this.ButtonPanel.Size = new System.Drawing.Size(882, 45);
            this.ButtonPanel.TabIndex = 1;
            this.ButtonPanel.Text = null;
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.CancelButton, null);
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(794, 10);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 25);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Cancel";
            // 
            // ActionList1.SetAction
            // 
            this.ActionList1.SetAction(this.OkButton, null);
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(709, 10);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 25);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "OK";
            // 
            // Translator
            // 
            this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
            this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Translator.DifferentParent = null;
            this.Translator.Location = new System.Drawing.Point(336, 8);
            this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
            this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
            this.Translator.Module = "Form1";
            this.Translator.Name = "Translator";
            this.Translator.ParentControl = this;
            this.Translator.Size = new System.Drawing.Size(26, 26);
            this.Translator.TabIndex = 2;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.DeSelectAction);
            this.ActionList1.Actions.Add(this.UpAction);
            this.ActionList1.Actions.Add(this.SelectAction);
            this.ActionList1.Actions.Add(this.DownAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(368, 10);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 3;
            this.ActionList1.Visible = false;
            this.ActionList1.Click += new System.EventHandler(this.ActionList1_Click);
            // 
            // DownAction
            // 
            this.DownAction.Category = "";
            this.DownAction.Checked = false;
            this.DownAction.ID = "DownAction";
            this.DownAction.ImageIndex = 21;
            this.DownAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DownAction.Text = "";
            this.DownAction.ToolTipText = "";
            this.DownAction.Execute += new System.EventHandler(this.DownAction_Execute);
            // 
            // UpAction
            // 
            this.UpAction.Category = "";
            this.UpAction.Checked = false;
            this.UpAction.ID = "UpAction";
            this.UpAction.ImageIndex = 20;
            this.UpAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.UpAction.Text = "";
            this.UpAction.ToolTipText = "";
            this.UpAction.Execute += new System.EventHandler(this.UpAction_Execute);
            // 
            // SelectAction
            // 
            this.SelectAction.Category = "";
            this.SelectAction.Checked = false;
            this.SelectAction.ID = "SelectAction";
            this.SelectAction.ImageIndex = 22;
            this.SelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.SelectAction.Text = "";
            this.SelectAction.ToolTipText = "";
            this.SelectAction.Execute += new System.EventHandler(this.SelectActionExecute);
            // 
            // DeSelectAction
            // 
            this.DeSelectAction.Category = "";
            this.DeSelectAction.Checked = false;
            this.DeSelectAction.ID = "DeSelectAction";
            this.DeSelectAction.ImageIndex = 19;
            this.DeSelectAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeSelectAction.Text = "";
            this.DeSelectAction.ToolTipText = "";
            this.DeSelectAction.Execute += new System.EventHandler(this.DeSelectActionExecute);
            // 
            // TSelectCRPositionDlgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(882, 531);
            this.Controls.Add(this.Translator);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.ButtonPanel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ID = "SelectCRPositionDlgForm";
            this.Location = new System.Drawing.Point(332, 286);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(754, 225);
            this.Name = "TSelectCRPositionDlgForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Positions for Summation for row:";
            this.Load += new System.EventHandler(this.TSelectCRPositionDlgForm_Load);
            this.Shown += new System.EventHandler(this.FormShow);
            this.Resize += new System.EventHandler(this.TSelectCRPositionDlgForm_Resize);
            this.Panel1.ResumeLayout(false);
            this.VPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.VPanel6.ResumeLayout(false);
            this.VPanel6.PerformLayout();
            this.VPanel4.ResumeLayout(false);
            this.VPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.VPanel2.ResumeLayout(false);
            this.VPanel2.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Gives Grid1 the keyboard focus as soon as the dialog appears, so keys act on the
        /// candidate list.
        /// </summary>
        private void FormShow(object Sender, System.EventArgs e) {
            this.Grid1.Focus();
        }
        
        /// <summary>
        /// Moves every selected Grid2 entry back into the candidates. Each entry is appended to
        /// mPositions and Grid1, then removed from mSelectedBos and Grid2 at the index where its
        /// PosNr first matches.
        /// </summary>
        private void DeSelectActionExecute(object Sender, System.EventArgs e) {
            int i;
            int j;
            System.Collections.Generic.List<CostingReportFormSummationRow> selBos = null;
            CostingReportFormSummationRow bo = null;
            selBos = this.GetSelectedBos(this.Grid2, this.mSelectedBos);
            for (j = 0; (j < selBos.Count); j = (j + 1)) {
                bo = selBos[j];
                // add position to GRID 1
                if ((this.mPositions.Count > 0)) {
                    this.Grid1.AppendRow();
                }
                this.mPositions.Add(bo);
                this.ShowPosition(this.Grid1, this.mPositions, (this.mPositions.Count - 1));
                // remove from grid and array
                for (i = 0; (i < this.mSelectedBos.Count); i = (i + 1)) {
                    // Only the first match is removed, so a PosNr that appears twice in Grid2
                    // leaves its second entry in place.
                    if ((this.mSelectedBos[i].RowForSummation.PosNr == bo.RowForSummation.PosNr)) {
                        this.mSelectedBos.RemoveAt(i);
                        this.Grid2.RemoveRow(i);
                        break;
                    }
                }
            }
            // Grid1 is sorted by its PosNr column and its first row is selected. Only the grid is
            // reordered here; mPositions keeps its order.
            this.Grid1.Sort(this.Grid1.Columns[this.Grid1.DataToCellColumnIndex(1)], System.ComponentModel.ListSortDirection.Ascending);
            this.Grid1.SelectCellAt(1, 0);
            IDisposable disp = (selBos as IDisposable);
            if ((disp != null)) {
                disp.Dispose();
            }
            this.UpdateVActions();
        }
        
        /// <summary>
        /// Moves every selected Grid1 entry to the end of the selected list and Grid2, keeping its
        /// RowOperator, then removes it from mPositions and Grid1 at the first matching PosNr.
        /// </summary>
        private void SelectActionExecute(object Sender, System.EventArgs e) {
            int i;
            int j;
            System.Collections.Generic.List<CostingReportFormSummationRow> selBos = null;
            CostingReportFormSummationRow bo = null;
            // The selected entries are collected before anything is removed, because the removals
            // change the row indices GetSelectedBos depends on.
            selBos = this.GetSelectedBos(this.Grid1, this.mPositions);
            for (j = 0; (j < selBos.Count); j = (j + 1)) {
                bo = selBos[j];
                // add position to GRID 2
                if ((this.mSelectedBos.Count > 0)) {
                    this.Grid2.AppendRow();
                }
                this.mSelectedBos.Add(bo);
                this.ShowPosition(this.Grid2, this.mSelectedBos, (this.mSelectedBos.Count - 1));
                // select new added position
                this.Grid2.SelectCellAt(1, (this.mSelectedBos.Count - 1));
                // remove from grid and array
                for (i = 0; (i < this.mPositions.Count); i = (i + 1)) {
                    // The list entry and the grid row are removed at the same index, so the two
                    // stay aligned row for row.
                    if ((this.mPositions[i].RowForSummation.PosNr == bo.RowForSummation.PosNr)) {
                        this.mPositions.RemoveAt(i);
                        this.Grid1.RemoveRow(i);
                        break;
                    }
                }
            }
            IDisposable disp = (selBos as IDisposable);
            if ((disp != null)) {
                disp.Dispose();
            }
            this.UpdateVActions();
        }
        
        /// <summary>
        /// In Grid2 only the operator column can be edited; PosNr and description are read-only.
        /// </summary>
        private void Grid2VOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit) {
            CanEdit = false;
            if ((this.Grid2.CellToDataColumnIndex(ACol) 
                        == 0)) {
                CanEdit = true;
            }
        }
        
        /// <summary>
        /// The PosNr column uses numeric formatting; other columns keep the format they were given.
        /// </summary>
        private void Grid2GetFormatType(int ACol, int Row, ref VarCom10.VFormatType vFormat, ref int DecimalPlaces) {
            if ((this.Grid2.CellToDataColumnIndex(ACol) 
                        == 1)) {
                vFormat = VFormatType.Numeric;
            }
        }
        
        /// <summary>
        /// The operator column is edited with a combo whose items are reassigned from the operator
        /// list on each request. GetSelectedPositions later converts the chosen text back to an
        /// enum value.
        /// </summary>
        private void Grid2GetEditorType(int col, int row, ref TEditorType editor) {
            if ((this.Grid2.CellToDataColumnIndex(col) 
                        == 0)) {
                this.Grid2.AssignComboItems(this.mCostingReportFormOperatorStringList);
                editor = TEditorType.Combo;
            }
        }
        
        private void Grid2DblClick(object Sender, System.EventArgs e) {
            // double click has same action like DeSelectAction execution
            if (this.DeSelectAction.Enabled) {
                this.DeSelectActionExecute(Sender, e);
            }
        }
        
        /// <summary>
        /// Grid1 is read-only; it only serves as a source for selection.
        /// </summary>
        private void Grid1VOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit) {
            CanEdit = false;
        }
        
        private void Grid1GetFormatType(int ACol, int Row, ref VarCom10.VFormatType vFormat, ref int DecimalPlaces) {
            if ((this.Grid1.CellToDataColumnIndex(ACol) 
                        == 1)) {
                vFormat = VFormatType.Numeric;
            }
        }
        
        /// <summary>
        /// Double-clicking Grid1 selects, just as double-clicking Grid2 deselects, and only when
        /// the matching action is enabled.
        /// </summary>
        private void Grid1DblClick(object Sender, System.EventArgs e) {
            // double click has same action like SelectAction execution
            if (this.SelectAction.Enabled) {
                this.SelectActionExecute(Sender, e);
            }
        }
        
        /// <summary>
        /// Uses the icon of the first form the application opened.
        /// </summary>
        private void TSelectCRPositionDlgForm_Load(object sender, System.EventArgs e) {
            this.Icon = Application.OpenForms[0].Icon;
        }
        
        private void TSelectCRPositionDlgForm_Resize(object sender, System.EventArgs e) {
            // position of BitBtn1 and BitBtn2 has to be changed (should be in middle of form)
            int offset;
            // Half the height change moves the buttons, to keep them centred vertically. Example:
            // growing the form by 101 pixels gives 101 / 2 = 50 in integer division, so a BitBtn2
            // saved at 233 moves to 283. The Up and Down buttons are not moved.
            offset = ((this.Height - this.mFormHeight) / 2);
            this.BitBtn2.Top = (this.mBitBtn2Top + offset);
            this.BitBtn1.Top = (this.mBitBtn1Top + offset);
        }
        
        private void ActionList1_Click(object sender, System.EventArgs e) {
        }
        
        private void button1_Click(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Moves the selected Grid2 row up by one; the top row, index 0, is skipped.
        /// </summary>
        private void UpAction_Execute(object sender, System.EventArgs e) {
            int rowIndex = this.Grid2.GetSelectedRowIndex();
            if ((rowIndex > 0)) {
                this.ChangeRow(rowIndex, (rowIndex - 1));
            }
        }
        
        private void DownAction_Execute(object sender, System.EventArgs e) {
            int rowIndex = this.Grid2.GetSelectedRowIndex();
            // This check alone lets the last row through, but ChangeRow then rejects it because
            // rowIndex + 1 is not less than the entry count.
            if ((rowIndex < this.Grid2.RowCount)) {
                this.ChangeRow(rowIndex, (rowIndex + 1));
            }
        }
        
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            // fv runs only for an explicit dispose, and the finally block calls the base Dispose
            // even if fv throws.
            try {
                if (disposing) {
                    fv();
                }
            }
            finally {
                // call base dispose
                base.Dispose(disposing);
            }
        }
    }
}
