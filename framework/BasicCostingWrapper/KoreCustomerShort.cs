using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A customer as costing knows it (kept by the customer accounting of a company); a cost
    /// unit keeps a copy of its customer.
    /// </summary>
    public class KoreCustomerShort : BusinessObject
    {
        public KoreCustomerShort()
        {
        }

        public KoreCustomerShort(KoreCustomerShort other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidFirma { get; set; }

        public string Code { get; set; } = "";

        public string Description { get; set; } = "";

        /// <summary>
        /// The customers of the filter's company whose code begins with its FromCode, by code.
        /// </summary>
        public static List<KoreCustomerShort> GetKoreCustomers(KoreCustomerFilter filter)
        {
            string from = filter.FromCode ?? "";
            return DataStore.Current.Select<KoreCustomerShort>(c => c.OidFirma == filter.OidFirma && (c.Code ?? "").StartsWith(from, StringComparison.OrdinalIgnoreCase))
                .OrderBy(c => c.Code, StringComparer.Ordinal).ToList();
        }
    }
}
