/*
 * Fills a three-column grid with every company (a tick, its code and its short name) and reads
 * back the ticked ones. The constructor hooks the grid so that column 0 is drawn as a checkbox.
 * Only ticks can be edited, except on the current company's row, which stays ticked and locked.
 * GetCompaniesSelected depends on BuildCompany2Grid having run, because both treat mCompanies as
 * holding the rows in grid order.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using VarCom10;

namespace VCostingHelper
{
    /// <summary>
    /// The grid of the companies a multi-company report runs for: all companies, each with a
    /// tick (the document's company is always among them).
    /// </summary>
    public class CostingGridHelper
    {
        private readonly VGrid mGrid;
        private CompanyShort mCompany;
        private List<CompanyShort> mCompanies = new List<CompanyShort>();

        public CostingGridHelper(VGrid grid, CompanyShort company)
        {
            mGrid = grid;
            mCompany = company;
            mGrid.OnFormatCell += (int col, int row, ref VCellFormatter formatter) =>
            {
                if (col == 0)
                    formatter = new VBoolCellFormatter();
            };
            // Rows past the company list can't be edited, including the single blank row of an
            // empty grid.
            mGrid.OnCanEditCell += (object sender, int col, int row, ref bool canEdit) =>
                canEdit = col == 0 && row < mCompanies.Count && (mCompany == null || mCompanies[row].ObjectID != mCompany.ObjectID);
        }

        public void SetcurrentCompany(CompanyShort company)
        {
            mCompany = company;
        }

        /// <summary>
        /// Shows all companies, the selected ones (and the document's company) ticked.
        /// </summary>
        public void BuildCompany2Grid(List<CompanyShort> selected)
        {
            mCompanies = CompanyShort.GetCompanies();
            mGrid.Empty();
            // At least one row, so an empty company list still shows one blank row.
            mGrid.RowsCount = System.Math.Max(1, mCompanies.Count);
            for (int row = 0; row < mCompanies.Count; row++)
            {
                CompanyShort company = mCompanies[row];
                bool isCurrent = mCompany != null && company.ObjectID == mCompany.ObjectID;
                // The current company is ticked whether or not it is in selected. Matching is by
                // ObjectID, not by reference.
                mGrid.SetCellValue(0, row, isCurrent || (selected != null && selected.Any(s => s.ObjectID == company.ObjectID)));
                mGrid.SetCellValue(1, row, company.Code);
                mGrid.SetCellValue(2, row, company.ShortName);
            }
        }

        public List<CompanyShort> GetCompaniesSelected()
        {
            // The Where index serves as the grid row, so the grid rows must still be in mCompanies
            // order.
            return mCompanies.Where((c, row) => mGrid.GetCellValueAsBool(0, row)).ToList();
        }
    }
}
