using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A cost rate of a company (kept by the cost rate calculation): its code and rate per unit.
    /// </summary>
    public class CostRate : BusinessObject
    {
        public string OidCompany { get; set; }

        public string Code { get; set; } = "";

        public decimal Rate { get; set; }

        /// <summary>
        /// The rates the filter lets through, by code.
        /// </summary>
        public static List<CostRate> GetCostRates(CostRateFilter filter)
        {
            return DataStore.Current.Select<CostRate>(r => r.OidCompany == filter.OidCompany)
                .OrderBy(r => r.Code, System.StringComparer.Ordinal).ToList();
        }
    }
}
