using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The data of a cost unit that lists and other objects use: the company (Firma), the
    /// code and the description.
    /// </summary>
    public class CostUnitShort : BWBoInterface
    {
        public CostUnitShort()
        {
        }

        public CostUnitShort(CostUnitShort other)
        {
            DataStore.CopyInto(other, this);
        }

        public string ObjectID { get; set; }

        public string Firma { get; set; }

        public string Code { get; set; } = "";

        public LocalizedString Description { get; set; } = new LocalizedString();

        public KtrStateEnum State { get; set; } = KtrStateEnum.OPEN;

        public bool IsNew()
        {
            return string.IsNullOrEmpty(ObjectID);
        }

        /// <summary>
        /// The cost units of the company, by code.
        /// </summary>
        public static List<CostUnitShort> GetCostUnitShorts(string oidCompany)
        {
            return DataStore.Current.Select<CostUnit>(u => u.CostUnitShort.Firma == oidCompany)
                .Select(u => u.CostUnitShort).OrderBy(u => u.Code, System.StringComparer.Ordinal).ToList();
        }
    }
}
