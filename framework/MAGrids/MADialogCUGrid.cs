/*
 * Keeps the cost units picked for the current company and mirrors them into a VGrid with code and
 * description columns. AddFromDialog loads the company's cost units, drops those already chosen,
 * lets the user pick one in a search list and rebuilds the grid. DeleteSelected removes the grid's
 * selected row from the list. Row i of the grid shows Items[i], so each change made here is
 * followed by BuildGrid.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace MAGrids
{
    /// <summary>
    /// A grid of chosen cost units (code, description) of the document's company: AddFromDialog
    /// adds one chosen from the company's other cost units, DeleteSelected removes the selected
    /// one.
    /// </summary>
    public class MADialogCUGrid
    {
        private readonly VGrid mGrid;
        private CompanyShort mCompany;

        public MADialogCUGrid(VGrid grid, VDocumentController controller)
        {
            mGrid = grid;
            mCompany = controller.GetCurrentCompany();
            Items = new List<CostUnitShort>();
        }

        public List<CostUnitShort> Items { get; private set; }

        public void ChangeCompany(CompanyShort company)
        {
            // The chosen units are dropped when either company is null or their ObjectIDs differ;
            // re-setting the same company keeps them.
            if (mCompany == null || company == null || mCompany.ObjectID != company.ObjectID)
            {
                Items.Clear();
                BuildGrid();
            }
            mCompany = company;
        }

        public void AddFromDialog()
        {
            // With no company, null is passed as the company id. Units whose ObjectID is already
            // in Items are not offered again.
            List<CostUnitShort> offered = CostUnitShort.GetCostUnitShorts(mCompany == null ? null : mCompany.ObjectID)
                .Where(u => !Items.Any(i => i.ObjectID == u.ObjectID)).ToList();
            using (Search search = new Search())
            {
                // The returned index points into offered; a negative index means the user chose
                // nothing.
                int index = search.Choose(offered.Select(u => new[] { u.Code, u.Description.GetString() }).ToList());
                if (index < 0)
                    return;
                Items.Add(offered[index]);
            }
            BuildGrid();
        }

        public void DeleteSelected()
        {
            int row = mGrid.GetSelectedRowIndex();
            if (row >= 0 && row < Items.Count)
                Items.RemoveAt(row);
            BuildGrid();
        }

        public void BuildGrid()
        {
            mGrid.Empty();
            // At least one row is kept, so an empty list shows a single blank row.
            mGrid.RowsCount = System.Math.Max(1, Items.Count);
            for (int row = 0; row < Items.Count; row++)
            {
                mGrid.SetCellValue(0, row, Items[row].Code);
                mGrid.SetCellValue(1, row, Items[row].Description.GetString());
            }
        }

        private sealed class Search : TVSelectListForm
        {
            public int Choose(List<string[]> rows)
            {
                return ChooseRow("Cost units", new[] { "Code", "Description" }, rows);
            }
        }
    }
}
