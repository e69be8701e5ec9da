using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// An entry of a hierarchy below a group (or at the top): a group, or an object assigned to
    /// the group (a member).
    /// </summary>
    public class HierarchyEntry
    {
        private int mDepth;

        public bool IsGroup { get; private set; }

        public HierarchyGroup HierarchyGroup { get; private set; }

        public HierarchyItem HierarchyItem { get; private set; }

        public string Code { get; private set; } = "";

        public string Description { get; private set; } = "";

        /// <summary>
        /// The level of the entry: 1 for a group at the top, one more for each group above.
        /// </summary>
        public int GetDepth()
        {
            return mDepth;
        }

        /// <summary>
        /// The entries below the group parentOid (empty: the top) of the hierarchy: first the
        /// group's members, then its groups, each by code. A hierarchy or group that is gone
        /// throws.
        /// </summary>
        public static List<HierarchyEntry> GetHierarchyEntriesForParent(string parentOid, string hierarchyOid)
        {
            CostingHierarchy hierarchy = DataStore.Current.Get<CostingHierarchy>(hierarchyOid);
            if (hierarchy == null)
                throw new VException("CostingHierarchy", "The hierarchy does not exist (any more).", 0);
            List<CostingGroup> groups = DataStore.Current.Select<CostingGroup>(g => g.OidHierarchy == hierarchyOid);
            List<HierarchyEntry> entries = new List<HierarchyEntry>();
            int depth = 1;
            if (!string.IsNullOrEmpty(parentOid))
            {
                CostingGroup parent = groups.FirstOrDefault(g => g.ObjectID == parentOid);
                if (parent == null)
                    throw new VException("CostingHierarchy", "The group does not exist (any more).", 0);
                depth = Depth(groups, parent) + 1;
                foreach (HierarchyItem item in new HierarchyGroup(hierarchy, parent).GetHierarchyItems())
                    entries.Add(ForItem(item, depth));
            }
            foreach (CostingGroup group in groups.Where(g => (g.OidParent ?? "") == (parentOid ?? "")).OrderBy(g => g.Code, System.StringComparer.Ordinal))
                entries.Add(new HierarchyEntry { IsGroup = true, HierarchyGroup = new HierarchyGroup(hierarchy, group), Code = group.Code, Description = group.Description ?? "", mDepth = depth });
            return entries;
        }

        private static int Depth(List<CostingGroup> groups, CostingGroup group)
        {
            int depth = 1;
            for (CostingGroup parent = groups.FirstOrDefault(g => g.ObjectID == group.OidParent); parent != null && depth < groups.Count; parent = groups.FirstOrDefault(g => g.ObjectID == parent.OidParent))
                depth++;
            return depth;
        }

        private static HierarchyEntry ForItem(HierarchyItem item, int depth)
        {
            HierarchyEntry entry = new HierarchyEntry { HierarchyItem = item, mDepth = depth };
            if (item.CostTypeBaseShort != null)
            {
                entry.Code = item.CostTypeBaseShort.Code;
                entry.Description = item.CostTypeBaseShort.LocalDescription;
            }
            else if (item.TinyCostUnit != null)
            {
                entry.Code = item.TinyCostUnit.Code;
                entry.Description = item.TinyCostUnit.ShortName;
            }
            else if (item.TinyCostCentre != null)
            {
                entry.Code = item.TinyCostCentre.Code;
                entry.Description = item.TinyCostCentre.Shortname;
            }
            return entry;
        }
    }
}
