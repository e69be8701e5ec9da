/*
 * Lists the members of one costing group, with the group's hierarchy deciding where the members
 * come from. For cost centre and cost unit hierarchies, members are objects of the hierarchy's
 * company whose group IDs include this group. For cost type hierarchies, members come from the
 * group's own member ID list.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A group as part of its hierarchy: its members are the objects assigned to the group.
    /// </summary>
    public class HierarchyGroup
    {
        /// <summary>
        /// Provides the hierarchy type and company that GetHierarchyItems filters on; only the
        /// constructor sets it.
        /// </summary>
        private readonly CostingHierarchy mHierarchy;

        public HierarchyGroup(CostingHierarchy hierarchy, CostingGroup group)
        {
            mHierarchy = hierarchy;
            CostingGroupObject = group;
        }

        public CostingGroup CostingGroupObject { get; private set; }

        public string ObjectID
        {
            get { return CostingGroupObject.ObjectID; }
        }

        public string Code
        {
            get { return CostingGroupObject.Code; }
        }

        /// <summary>
        /// The members: for a cost centre (cost unit) hierarchy the cost centres (cost units)
        /// of its company that are assigned to this group, by code.
        /// </summary>
        public List<HierarchyItem> GetHierarchyItems()
        {
            List<HierarchyItem> items = new List<HierarchyItem>();
            // A hierarchy of type UNDEFINED matches none of the branches and gets an empty list.
            if (mHierarchy.HierarchyType == HierarchyTypeEnum.CostCentre)
            {
                // Cost centres are sorted by Code with the default comparer, while the other two
                // branches sort ordinally, so "a" and "B" can come out in different orders.
                foreach (CostCentreBase costCentre in DataStore.Current.Select<CostCentreBase>(c => c.OidCompany == mHierarchy.OidCompany && c.OidCostingGroups.Contains(ObjectID)).OrderBy(c => c.Code))
                    items.Add(new HierarchyItem { TinyCostCentre = new TinyCostCentre { ObjectID = costCentre.ObjectID, Code = costCentre.Code, Shortname = costCentre.Shortname } });
            }
            else if (mHierarchy.HierarchyType == HierarchyTypeEnum.CostTypes)
            {
                // Member IDs that no longer load are dropped by the null filter instead of
                // failing.
                foreach (CostTypeBase costType in CostingGroupObject.OidMembers.Select(o => DataStore.Current.Get<CostTypeBase>(o)).Where(c => c != null).OrderBy(c => c.CostTypeBaseShortObj.Code, System.StringComparer.Ordinal))
                    items.Add(new HierarchyItem { CostTypeBaseShort = costType.CostTypeBaseShortObj });
            }
            else if (mHierarchy.HierarchyType == HierarchyTypeEnum.CostUnit)
            {
                // Cost units are matched to the company through CostUnitShort.Firma, not through
                // an OidCompany property.
                foreach (CostUnit costUnit in DataStore.Current.Select<CostUnit>(u => u.CostUnitShort.Firma == mHierarchy.OidCompany && u.OidCostingGroups.Contains(ObjectID)).OrderBy(u => u.Code, System.StringComparer.Ordinal))
                    items.Add(new HierarchyItem { TinyCostUnit = new TinyCostUnit { ObjectID = costUnit.ObjectID, Code = costUnit.Code, ShortName = costUnit.ShortName } });
            }
            return items;
        }
    }
}
