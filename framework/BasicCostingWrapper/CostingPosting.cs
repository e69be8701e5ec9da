using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// An amount (and quantity) the costing module posted on a cost type of a cost centre or cost
    /// unit in a period of a costing year: actual, plan (of a plan variant) or costing measure.
    /// Cost centres and cost units are named by their code in the posting's company.
    /// </summary>
    public class CostingPosting : BusinessObject
    {
        public string OidCompany { get; set; }

        public string OidCostingYear { get; set; }

        public int Period { get; set; }

        public CostingAreaTypeEnum AreaType { get; set; }

        public string OidPlanVariant { get; set; } = "";

        public string CostCentreCode { get; set; } = "";

        public string CostUnitCode { get; set; } = "";

        public string OidCostType { get; set; } = "";

        public string OidCostingQuantity { get; set; } = "";

        public decimal Amount { get; set; }

        public decimal Quantity { get; set; }

        public string Text { get; set; } = "";

        /// <summary>
        /// The analysis codes of the posting ("TABLE=CODE").
        /// </summary>
        public List<string> AnalysisCodes { get; set; } = new List<string>();

        /// <summary>
        /// The postings of the companies in the year's periods from..to of the area (for the plan:
        /// of the plan variant, where one is given).
        /// </summary>
        public static List<CostingPosting> GetPostings(IEnumerable<string> oidCompanies, string oidCostingYear, int fromPeriod, int toPeriod, CostingAreaTypeEnum area, string oidPlanVariant)
        {
            HashSet<string> companies = new HashSet<string>(oidCompanies);
            return DataStore.Current.Select<CostingPosting>(p => companies.Contains(p.OidCompany)
                && p.OidCostingYear == oidCostingYear && p.Period >= fromPeriod && p.Period <= toPeriod
                && p.AreaType == area
                && (area != CostingAreaTypeEnum.PLAN || string.IsNullOrEmpty(oidPlanVariant) || p.OidPlanVariant == oidPlanVariant)).ToList();
        }
    }
}
