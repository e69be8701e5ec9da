using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// The code of a cost centre of a company (the bound of a range): SelectCostCentre takes a
    /// typed code when a cost centre has it, else lets the user choose among those whose code
    /// begins with it.
    /// </summary>
    public class TVCostCentreEditPanel : TVEditPanel
    {
        public void SelectCostCentre(CompanyShort company, bool showForced)
        {
            string code = showForced ? "" : Text.Trim();
            if (!showForced && code.Length == 0)
                return;
            List<CostCentreBase> found = DataStore.Current.Select<CostCentreBase>(c => c.OidCompany == (company == null ? null : company.ObjectID))
                .Where(c => c.Code.StartsWith(code, System.StringComparison.OrdinalIgnoreCase)).OrderBy(c => c.Code, System.StringComparer.Ordinal).ToList();
            if (!showForced && found.Any(c => c.Code == code))
                return;
            using (Search search = new Search())
            {
                int index = search.Choose(found.Select(c => new[] { c.Code, c.Shortname }).ToList());
                if (index >= 0)
                    Text = found[index].Code;
            }
        }

        private sealed class Search : TVSelectListForm
        {
            public int Choose(List<string[]> rows)
            {
                return ChooseRow("Cost centres", new[] { "Code", "Short name" }, rows);
            }
        }
    }
}
