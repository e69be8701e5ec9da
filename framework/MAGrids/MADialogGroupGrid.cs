using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace MAGrids
{
    /// <summary>
    /// A grid of chosen hierarchy groups (code, depth in the hierarchy, hierarchy, description):
    /// AddFromDialog adds one chosen from the groups of the company's hierarchies of a type
    /// (those already there are not offered), DeleteSelected removes the selected one.
    /// </summary>
    public class MADialogGroupGrid
    {
        private readonly VGrid mGrid;
        private CompanyShort mCompany;

        public MADialogGroupGrid(VGrid grid, CompanyShort company)
        {
            mGrid = grid;
            mCompany = company;
            Items = new List<CostingGroup>();
        }

        public List<CostingGroup> Items { get; private set; }

        public void ChangeCompany(CompanyShort company)
        {
            if (mCompany == null || company == null || mCompany.ObjectID != company.ObjectID)
            {
                Items.Clear();
                BuildGrid();
            }
            mCompany = company;
        }

        /// <summary>
        /// Offers the groups of the hierarchies of the type; with sync only those of the
        /// hierarchy of the groups already chosen.
        /// </summary>
        public void AddFromDialog(bool sync, HierarchyTypeEnum type)
        {
            string oidCompany = mCompany == null ? null : mCompany.ObjectID;
            Dictionary<string, CostingHierarchy> hierarchies = CostingHierarchy.GetCostingHierarchies(type, oidCompany).ToDictionary(h => h.ObjectID);
            List<CostingGroup> offered = DataStore.Current.Select<CostingGroup>(g => hierarchies.ContainsKey(g.OidHierarchy))
                .Where(g => !Items.Any(i => i.ObjectID == g.ObjectID) && (!sync || Items.Count == 0 || g.OidHierarchy == Items[0].OidHierarchy))
                .OrderBy(g => hierarchies[g.OidHierarchy].Code, System.StringComparer.Ordinal).ThenBy(g => g.Code, System.StringComparer.Ordinal).ToList();
            using (Search search = new Search())
            {
                int index = search.Choose(offered.Select(g => new[] { hierarchies[g.OidHierarchy].Code, g.Code, g.Description ?? "" }).ToList());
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

        /// <summary>
        /// The depth of the group in its hierarchy (1 at the top).
        /// </summary>
        private static int Depth(CostingGroup group)
        {
            int depth = 1;
            for (CostingGroup parent = DataStore.Current.Get<CostingGroup>(group.OidParent); parent != null && depth < 100; parent = DataStore.Current.Get<CostingGroup>(parent.OidParent))
                depth++;
            return depth;
        }

        public void BuildGrid()
        {
            mGrid.Empty();
            mGrid.RowsCount = System.Math.Max(1, Items.Count);
            for (int row = 0; row < Items.Count; row++)
            {
                CostingHierarchy hierarchy = DataStore.Current.Get<CostingHierarchy>(Items[row].OidHierarchy);
                mGrid.SetCellValue(0, row, Items[row].Code);
                mGrid.SetCellValue(1, row, Depth(Items[row]));
                mGrid.SetCellValue(2, row, hierarchy == null ? "" : hierarchy.Code);
                mGrid.SetCellValue(3, row, Items[row].Description);
            }
        }

        private sealed class Search : TVSelectListForm
        {
            public int Choose(List<string[]> rows)
            {
                return ChooseRow("Groups", new[] { "Hierarchy", "Group", "Description" }, rows);
            }
        }
    }
}
