using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;

namespace VFrameworkComponents
{
    /// <summary>
    /// One analysis code per table of a category (SetCompanyShort, SetAnalysisCodeCategory):
    /// a row per table, the code chosen from the table's codes (or typed, for a table that
    /// admits any text). The codes are given and taken as "TABLE=CODE" texts.
    /// </summary>
    public class TAnalysisFilterPanel : UserControl
    {
        private readonly VGrid mGrid;
        private CompanyShort mCompany;
        private List<AnalysisCodeTable> mTables = new List<AnalysisCodeTable>();
        private readonly TTntStringList mCodes = new TTntStringList();
        private bool mFilling;

        public event OnChangePanelEvent OnChange;

        public TAnalysisFilterPanel()
        {
            mGrid = new VGrid { Dock = DockStyle.Fill, EditMode = DataGridViewEditMode.EditOnEnter };
            mGrid.Columns.Add(new VDataGridEditColumn { HeaderText = "Analysis code", ReadOnly = true, Width = 110 });
            mGrid.Columns.Add(new VDataGridEditColumn { HeaderText = "Code", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            mGrid.OnCanEditCell += (object sender, int col, int row, ref bool canEdit) => canEdit = col == 1 && row < mTables.Count;
            mGrid.OnGetEditorType += GetEditorType;
            mGrid.CellValueChanged += (s, e) => { if (!mFilling && e.ColumnIndex == 1) OnChange?.Invoke(this); };
            Controls.Add(mGrid);
        }

        /// <summary>
        /// The grid of the tables and their codes.
        /// </summary>
        public VGrid Grid
        {
            get { return mGrid; }
        }

        public void SetCompanyShort(CompanyShort company)
        {
            mCompany = company;
        }

        /// <summary>
        /// Shows a row for each table of the category in the company; the codes are emptied.
        /// </summary>
        public void SetAnalysisCodeCategory(AnalysisCodeCategoryEnum category)
        {
            mTables = AnalysisCodeCategory.GetAnalysisCodeCategory(mCompany, category).GetAnalysisCodeTables();
            mFilling = true;
            try
            {
                mGrid.RowsCount = mTables.Count;
                for (int row = 0; row < mTables.Count; row++)
                {
                    mGrid.SetCellValue(0, row, mTables[row].ShortName.GetString());
                    mGrid.SetCellValue(1, row, "");
                }
            }
            finally
            {
                mFilling = false;
            }
        }

        private void GetEditorType(int col, int row, ref TEditorType editor)
        {
            if (col != 1 || row >= mTables.Count || mTables[row].AnalysisCodeValidity == AnalysisCodeValidityEnum.Free)
                return;
            mCodes.Clear();
            mCodes.Add("");
            foreach (string code in mTables[row].Codes)
                mCodes.Add(code);
            mGrid.AssignComboItems(mCodes);
            editor = TEditorType.Combo;
        }

        /// <summary>
        /// Shows the codes ("TABLE=CODE"); tables without one stay empty.
        /// </summary>
        public void SetAnalysisCodesStringList(List<string> codes)
        {
            mFilling = true;
            try
            {
                for (int row = 0; row < mTables.Count; row++)
                {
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

        /// <summary>
        /// The codes chosen, as "TABLE=CODE".
        /// </summary>
        /// <summary>
        /// The code of each table (empty where none is chosen), in the order of the tables.
        /// </summary>
        public List<string> GetAnalysisCodes()
        {
            List<string> codes = new List<string>();
            for (int row = 0; row < mTables.Count; row++)
                codes.Add(mGrid.GetCellValueAsString(1, row).Trim());
            return codes;
        }

        public List<string> GetAnalysisCodesStringList()
        {
            mGrid.HideInplaceEdit();
            List<string> codes = new List<string>();
            for (int row = 0; row < mTables.Count; row++)
            {
                string code = mGrid.GetCellValueAsString(1, row);
                if (!string.IsNullOrEmpty(code))
                    codes.Add(mTables[row].Code + "=" + code);
            }
            return codes;
        }
    }
}
