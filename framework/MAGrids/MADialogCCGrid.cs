using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using CostingDialogs;
using VarCom10;

namespace MAGrids
{
    /// <summary>
    /// A grid of chosen cost centres (code, short name, description): AddFromDialog adds one
    /// chosen in the cost centre search (those already there are not offered), DeleteSelected
    /// removes the selected one.
    /// </summary>
    public class MADialogCCGrid
    {
        private readonly VGrid mGrid;
        private CompanyShort mCompany;

        public MADialogCCGrid(VGrid grid, CompanyShort company)
        {
            mGrid = grid;
            mCompany = company;
            Items = new List<CostCentreBase>();
        }

        public List<CostCentreBase> Items { get; private set; }

        /// <summary>
        /// Another company: the cost centres of the one before are dropped.
        /// </summary>
        public void ChangeCompany(CompanyShort company)
        {
            if (mCompany == null || company == null || mCompany.ObjectID != company.ObjectID)
            {
                Items.Clear();
                BuildGrid();
            }
            mCompany = company;
        }

        public void AddFromDialog()
        {
            using (TVSelectCostCentreBaseForm dialog = new TVSelectCostCentreBaseForm())
            {
                dialog.SetCostCentreBasesToIgnore(Items);
                if (dialog.ShowForm(new CostCentreBaseFilter(), mCompany, true, true) != DialogResult.OK)
                    return;
                Items.AddRange(dialog.GetSelectedCostCentreBases());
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
            mGrid.RowsCount = System.Math.Max(1, Items.Count);
            for (int row = 0; row < Items.Count; row++)
            {
                mGrid.SetCellValue(0, row, Items[row].Code);
                mGrid.SetCellValue(1, row, Items[row].Shortname);
                mGrid.SetCellValue(2, row, Items[row].Description.GetString());
            }
        }
    }
}
