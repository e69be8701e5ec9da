using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The data of a costing quantity (the reference quantity costs are apportioned by, as
    /// machine hours) that lists show.
    /// </summary>
    public class CostingQuantityShort
    {
        public CostingQuantityShort()
        {
        }

        public CostingQuantityShort(CostingQuantityShort other)
        {
            DataStore.CopyInto(other, this);
        }

        public string ObjectID { get; set; }

        public string OidCompany { get; set; }

        public string Code { get; set; } = "";

        public string OidQuantityUnit { get; set; }

        /// <summary>
        /// The quantities of the company, by code.
        /// </summary>
        public static List<CostingQuantityShort> GetCostingQuantityShorts(string oidCompany)
        {
            return DataStore.Current.Select<CostingQuantity>(q => q.CostingQuantityShort.OidCompany == oidCompany)
                .Select(q => q.CostingQuantityShort).OrderBy(q => q.Code, System.StringComparer.Ordinal).ToList();
        }
    }
}
