using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// The code of a cost unit of a company (the bound of a range): SelectCostUnit takes a typed
    /// code when a cost unit has it, else lets the user choose among those whose code begins with
    /// it.
    /// </summary>
    public class TVCostUnitEditPanel : TVEditPanel
    {
        public void SelectCostUnit(CompanyShort company, bool showForced)
        {
            string code = showForced ? "" : Text.Trim();
            if (!showForced && code.Length == 0)
                return;
            List<CostUnitShort> found = CostUnitShort.GetCostUnitShorts(company == null ? null : company.ObjectID)
                .Where(u => u.Code.StartsWith(code, System.StringComparison.OrdinalIgnoreCase)).ToList();
            if (!showForced && found.Any(u => u.Code == code))
                return;
            using (Search search = new Search())
            {
                int index = search.Choose(found.Select(u => new[] { u.Code, u.Description.GetString() }).ToList());
                if (index >= 0)
                    Text = found[index].Code;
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
