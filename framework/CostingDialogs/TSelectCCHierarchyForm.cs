using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// Chooses one cost type of a company from those the filter lets through (its type, the
    /// beginning of the code); the one chosen before comes first.
    /// </summary>
    public class TSelectCCHierarchyForm : TVSelectListForm
    {
        /// <summary>
        /// Lets the user choose a cost type; true with its oid in id, false when cancelled.
        /// </summary>
        public bool GetSingleCostTypeBaseWithFilter(ref string id, CompanyShort company, CostTypeBaseFilter filter)
        {
            filter.OidCompany = company.ObjectID;
            List<CostTypeBaseShort> found = CostTypeBaseShort.GetCostTypeBaseShorts(filter);
            string current = id;
            found = found.Where(c => c.ObjectID == current).Concat(found.Where(c => c.ObjectID != current)).ToList();
            int index = ChooseRow("Cost types", new[] { "Account", "Code", "Short name", "Description" },
                found.Select(c => new[] { c.Account.Code, c.Code, c.Shortname, c.LocalDescription }).ToList());
            if (index < 0)
                return false;
            id = found[index].ObjectID;
            return true;
        }
    }
}
