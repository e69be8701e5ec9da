using System.Linq;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingStringLists
{
    /// <summary>
    /// The hierarchies of a company of a type (UNDEFINED: of every type) by code; the text is the
    /// code. withEmpty puts an empty entry first.
    /// </summary>
    public class CostingHierarchiesStringList : VStringList
    {
        public CostingHierarchiesStringList(CompanyShort company, HierarchyTypeEnum type, bool withEmpty)
        {
            if (withEmpty)
                Add("", null);
            string oidCompany = company == null ? null : company.ObjectID;
            foreach (CostingHierarchy hierarchy in DataStore.Current.Select<CostingHierarchy>(h => h.OidCompany == oidCompany && (type == HierarchyTypeEnum.UNDEFINED || h.HierarchyType == type))
                .OrderBy(h => h.Code, System.StringComparer.Ordinal))
                Add(hierarchy.Code, hierarchy);
        }

        /// <summary>
        /// The hierarchy at index, or null (nothing chosen, or the empty entry).
        /// </summary>
        public CostingHierarchy GetObject(ref int index)
        {
            return index < 0 || index >= Count ? null : (CostingHierarchy)GetObjectAt(index);
        }
    }
}
