using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// An overhead rate of a company (kept by the overhead calculation): its code, kind and its
    /// actual and plan percentages.
    /// </summary>
    public class OverheadRate : BusinessObject
    {
        public string OidCompany { get; set; }

        public string Code { get; set; } = "";

        public OverheadRateTypeEnum OverheadRateType { get; set; }

        public OverheadRateData OverheadRateData { get; set; } = new OverheadRateData();

        /// <summary>
        /// The rates the filter lets through, by code.
        /// </summary>
        public static List<OverheadRate> GetOverheadRates(OverheadRateFilter filter)
        {
            return DataStore.Current.Select<OverheadRate>(r => r.OidCompany == filter.OidCompany && r.OverheadRateType == filter.OverheadRateType)
                .OrderBy(r => r.Code, System.StringComparer.Ordinal).ToList();
        }
    }
}
