using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The data of a cost type (kept by the cost type administration) that lists and cost
    /// centres use: code, names, type, the ledger account, the costing quantity it is
    /// apportioned by, and whether an allocation key (a cost centre) holds it.
    /// </summary>
    public class CostTypeBaseShort : BWBoInterface
    {
        public CostTypeBaseShort()
        {
        }

        public CostTypeBaseShort(CostTypeBaseShort other)
        {
            DataStore.CopyInto(other, this);
        }

        public string ObjectID { get; set; }

        public string OidCompany { get; set; }

        public string Code { get; set; } = "";

        /// <summary>
        /// The category the code belongs to (shown before it), or empty.
        /// </summary>
        public string Category { get; set; } = "";

        [JsonIgnore]
        public string CatCode
        {
            get { return string.IsNullOrEmpty(Category) ? Code : Category + "/" + Code; }
        }

        public string Shortname { get; set; } = "";

        public LocalizedString Description { get; set; } = new LocalizedString();

        [JsonIgnore]
        public string LocalDescription
        {
            get { return Description == null ? "" : Description.GetString(); }
        }

        public CTBTypeEnum CTBType { get; set; } = CTBTypeEnum.PrimaryCost;

        public AccountShort Account { get; set; } = new AccountShort();

        public DateTime ValidFrom { get; set; } = VDate.EMPTYDATE;

        public DateTime ValidUntil { get; set; } = VDate.EMPTYDATE;

        public bool AssignedToAllocationKey { get; set; }

        /// <summary>
        /// The cost centre whose allocation key holds the cost type.
        /// </summary>
        public string OidSecondaryCC { get; set; } = "";

        public string OidCostingQuantity { get; set; } = "";

        /// <summary>
        /// The stored cost type.
        /// </summary>
        public CostTypeBase GetCostTypeBase()
        {
            CostTypeBase costType = DataStore.Current.Get<CostTypeBase>(ObjectID);
            if (costType == null)
                throw new VException("CostTypeBase", "The cost type does not exist (any more).", 0);
            return costType;
        }

        public static CostTypeBaseShort GetCostTypeBaseShort(string oid)
        {
            CostTypeBaseShort costType = DataStore.Current.Get<CostTypeBase>(oid)?.CostTypeBaseShortObj;
            if (costType == null)
                throw new VException("CostTypeBase", "The cost type does not exist (any more).", 0);
            return costType;
        }

        /// <summary>
        /// The cost types the filter lets through, by code.
        /// </summary>
        public static List<CostTypeBaseShort> GetCostTypeBaseShorts(CostTypeBaseFilter filter)
        {
            return CostTypeBase.GetCostTypeBases(filter).Select(c => c.CostTypeBaseShortObj).ToList();
        }

        /// <summary>
        /// The cost types of the groups of a cost type hierarchy that the filter lets through (a
        /// filter without company takes the hierarchy's), by code; a hierarchy that is gone
        /// throws.
        /// </summary>
        public static List<CostTypeBaseShort> GetCostTypeBaseShortsForHierarchy(string oidHierarchy, CostTypeBaseFilter filter)
        {
            CostingHierarchy hierarchy = DataStore.Current.Get<CostingHierarchy>(oidHierarchy);
            if (hierarchy == null)
                throw new VException("CostingHierarchy", "The hierarchy does not exist (any more).", 0);
            if (string.IsNullOrEmpty(filter.OidCompany))
                filter.OidCompany = hierarchy.OidCompany;
            HashSet<string> members = new HashSet<string>(DataStore.Current.Select<CostingGroup>(g => g.OidHierarchy == oidHierarchy).SelectMany(g => g.OidMembers));
            return GetCostTypeBaseShorts(filter).Where(c => members.Contains(c.ObjectID)).ToList();
        }

        /// <summary>
        /// The identity of the cost type.
        /// </summary>
        public static explicit operator BWObjectStruct(CostTypeBaseShort costType)
        {
            return new BWObjectStruct { ObjectID = costType == null ? null : costType.ObjectID };
        }

        public bool IsEqual(BWObjectStruct other)
        {
            return other.ObjectID == ObjectID;
        }
    }
}
