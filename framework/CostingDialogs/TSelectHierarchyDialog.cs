using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// The choice of one of the company's hierarchies of a type; those of a given list (already in
    /// use) are marked.
    /// </summary>
    public class TSelectHierarchyDialog : TVSelectListForm
    {
        /// <summary>
        /// The hierarchy the user took, or null when he cancelled.
        /// </summary>
        public CostingHierarchy SelectHierarchy(CompanyShort company, HierarchyTypeEnum type, List<CostingHierarchy> marked)
        {
            List<CostingHierarchy> hierarchies = CostingHierarchy.GetCostingHierarchies(type, company == null ? null : company.ObjectID);
            int index = ChooseRow("Hierarchies", new[] { "Code", "Note", "In use" },
                hierarchies.Select(h => new[] { h.Code, h.Note ?? "", marked != null && marked.Any(m => m.IsEqual(h)) ? "*" : "" }).ToList());
            return index < 0 ? null : hierarchies[index];
        }
    }
}
