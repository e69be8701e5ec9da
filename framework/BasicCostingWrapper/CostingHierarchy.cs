using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A hierarchy of a company that groups cost centres (or cost units, cost types); kept by
    /// the hierarchy administration. One hierarchy of a type may be the default one.
    /// </summary>
    public class CostingHierarchy : BusinessObject
    {
        public CostingHierarchy()
        {
        }

        public CostingHierarchy(CostingHierarchy other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidCompany { get; set; }

        public HierarchyTypeEnum HierarchyType { get; set; }

        public string Code { get; set; }

        public string Note { get; set; }

        public bool IsDefault { get; set; }

        /// <summary>
        /// The hierarchies of the type in the company, by code.
        /// </summary>
        public static List<CostingHierarchy> GetCostingHierarchies(HierarchyTypeEnum type, string oidCompany)
        {
            return DataStore.Current.Select<CostingHierarchy>(h => h.HierarchyType == type && h.OidCompany == oidCompany)
                .OrderBy(h => h.Code, System.StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// The groups of the hierarchy, by code.
        /// </summary>
        public List<HierarchyGroup> GetHierarchyGroups()
        {
            string oid = ObjectID;
            return DataStore.Current.Select<CostingGroup>(g => g.OidHierarchy == oid)
                .OrderBy(g => g.Code, System.StringComparer.Ordinal)
                .Select(g => new HierarchyGroup(this, g)).ToList();
        }

        public bool IsEqual(CostingHierarchy other)
        {
            return other != null && other.ObjectID == ObjectID;
        }
    }
}
