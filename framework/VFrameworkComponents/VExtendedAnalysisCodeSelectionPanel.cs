/*
 * Lists one row per analysis code table of the category in AnalysisCodeCategory, for the company
 * given to SetCompanyShort. Codes are picked from a combo of the table's codes, or typed for
 * tables whose validity is Free. Codes go in and out as "TABLE=CODE" texts and are matched to rows
 * by the table code. AnalysisCodeCategory must be set before SetCompanyShort, which reads it.
 * Changes made by the user, but not cells filled by code, are reported to the state given with
 * SetState.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;

namespace VFrameworkComponents
{
    /// <summary>
    /// The analysis codes a selection is restricted to: one row per analysis code table of the
    /// company's category, the code chosen (or typed, for free tables) beside it. The codes are
    /// "TABLE=CODE".
    /// </summary>
    public class VExtendedAnalysisCodeSelectionPanel : UserControl
    {
        private readonly Label mLabel;
        private readonly VGrid mGrid;
        /// <summary>
        /// A single list serves every combo and is refilled each time an editor opens in a row.
        /// </summary>
        private readonly TTntStringList mCodes = new TTntStringList();
        /// <summary>
        /// Row i of the grid shows mTables[i], so the grid rows and this list always change
        /// together.
        /// </summary>
        private List<AnalysisCodeTable> mTables = new List<AnalysisCodeTable>();
        private ExtendedAnalysisCodeSelectionStateInterface mState;
        /// <summary>
        /// True while code fills cells, so CellValueChanged does not report those fills as user
        /// edits.
        /// </summary>
        private bool mFilling;

        public VExtendedAnalysisCodeSelectionPanel()
        {
            mGrid = new VGrid { Dock = DockStyle.Fill, EditMode = DataGridViewEditMode.EditOnEnter };
            mGrid.Columns.Add(new VDataGridEditColumn { HeaderText = "Analysis code", ReadOnly = true, Width = 130 });
            mGrid.Columns.Add(new VDataGridEditColumn { HeaderText = "Code", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            mGrid.RowsCount = 0;
            // Only the code column of rows that have a table can be edited.
            mGrid.OnCanEditCell += (object sender, int col, int row, ref bool canEdit) => canEdit = col == 1 && row < mTables.Count;
            mGrid.OnGetEditorType += GetEditorType;
            mGrid.CellValueChanged += (s, e) =>
            {
                // Without a state, changes are not reported to anyone.
                if (!mFilling && e.ColumnIndex == 1 && mState != null)
                {
                    mState.EnableSave();
                    mState.UpdateActionsPageControl();
                }
            };
            mLabel = new Label { Dock = DockStyle.Top, Height = 18, Text = "Analysis codes" };
            Controls.Add(mGrid);
            Controls.Add(mLabel);
        }

        /// <summary>
        /// The category whose tables the panel shows.
        /// </summary>
        public AnalysisCodeCategoryEnum AnalysisCodeCategory { get; set; }

        public VGrid Grid
        {
            get { return mGrid; }
        }

        public void SetState(ExtendedAnalysisCodeSelectionStateInterface state)
        {
            mState = state;
        }

        public void SetLabelVisible(bool visible)
        {
            mLabel.Visible = visible;
        }

        /// <summary>
        /// Shows the tables of the company's category (without codes).
        /// </summary>
        public void SetCompanyShort(CompanyShort company)
        {
            // The type is written out in full because, inside this class, the bare name
            // AnalysisCodeCategory means the property.
            mTables = FrameworkWrapper.AnalysisCodeCategory.GetAnalysisCodeCategory(company, AnalysisCodeCategory).GetAnalysisCodeTables();
            mFilling = true;
            try
            {
                // Rebuilds all rows for the new company's tables and empties every code.
                mGrid.RowsCount = mTables.Count;
                for (int row = 0; row < mTables.Count; row++)
                {
                    mGrid.SetCellValue(0, row, mTables[row].ShortName.GetString());
                    mGrid.SetCellValue(1, row, "");
                }
            }
            finally
            {
                // The finally block resets the flag even if filling a cell throws, so later user
                // edits are still reported.
                mFilling = false;
            }
        }

        private void GetEditorType(int col, int row, ref TEditorType editor)
        {
            // Free tables keep the default editor, so any text can be typed; other tables get a
            // combo whose first item is empty, which lets the user clear the code.
            if (col != 1 || row >= mTables.Count || mTables[row].AnalysisCodeValidity == AnalysisCodeValidityEnum.Free)
                return;
            mCodes.Clear();
            mCodes.Add("");
            foreach (string code in mTables[row].Codes)
                mCodes.Add(code);
            mGrid.AssignComboItems(mCodes);
            editor = TEditorType.Combo;
        }

        public void SetAnalysisCodes(List<string> codes)
        {
            mFilling = true;
            try
            {
                for (int row = 0; row < mTables.Count; row++)
                {
                    // Example: for the table "CC" and the input "CC=100","DEPT=7", the prefix
                    // "CC=" matches the first entry and the cell shows "100". Only the first match
                    // counts, rows without a match are emptied, and entries for tables not shown
                    // are dropped.
                    string prefix = mTables[row].Code + "=";
                    string entry = (codes ?? new List<string>()).FirstOrDefault(c => c != null && c.StartsWith(prefix));
                    mGrid.SetCellValue(1, row, entry == null ? "" : entry.Substring(prefix.Length));
                }
            }
            finally
            {
                mFilling = false;
            }
        }

        public List<string> GetAnalysisCodes()
        {
            // Closes any open in-place editor before the cells are read.
            mGrid.HideInplaceEdit();
            List<string> codes = new List<string>();
            for (int row = 0; row < mTables.Count; row++)
            {
                // Empty cells are skipped, so the list holds only tables that have a code; values
                // are not trimmed.
                string code = mGrid.GetCellValueAsString(1, row);
                if (!string.IsNullOrEmpty(code))
                    codes.Add(mTables[row].Code + "=" + code);
            }
            return codes;
        }

        public void DeleteAll()
        {
            // Empties every code through the filling path, so the state is not told about it.
            SetAnalysisCodes(new List<string>());
        }

        /// <summary>
        /// Whether no code is chosen.
        /// </summary>
        public bool IsEmptyGrid()
        {
            // True when every code cell is empty; like GetAnalysisCodes, this closes an open
            // editor.
            return GetAnalysisCodes().Count == 0;
        }
    }
}
