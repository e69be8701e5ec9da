using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A variant of a company's cost plan (kept by the cost planning); one for all years when it
    /// names no costing year.
    /// </summary>
    public class PlanVariant : BusinessObject
    {
        public PlanVariant()
        {
        }

        public PlanVariant(PlanVariant other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidCompany { get; set; }

        public string OidCostingYear { get; set; } = "";

        public string Code { get; set; } = "";

        public string Description { get; set; } = "";

        /// <summary>
        /// The plan variants of the company that hold for the year, by code.
        /// </summary>
        public static List<PlanVariant> GetPlanVariants(string oidCompany, string oidCostingYear)
        {
            return DataStore.Current.Select<PlanVariant>(p => p.OidCompany == oidCompany
                    && (string.IsNullOrEmpty(p.OidCostingYear) || p.OidCostingYear == oidCostingYear))
                .OrderBy(p => p.Code, System.StringComparer.Ordinal).ToList();
        }
    }
}
