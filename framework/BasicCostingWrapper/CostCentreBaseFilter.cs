using System;
using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// Which cost centres of a company the list shows: codes beginning with Code; short
    /// name, description and manager holding the given texts; of Type; with OidAdvisor as
    /// leader or advisor; valid on ValidDate; carrying all AnalysisCodes. Empty values and
    /// NONE do not restrict.
    /// </summary>
    public class CostCentreBaseFilter
    {
        public string OidCompany { get; set; }

        public string Code { get; set; } = "";

        public string Shortname { get; set; } = "";

        public string Description { get; set; } = "";

        public string Manager { get; set; } = "";

        public CCBTypeEnum Type { get; set; } = CCBTypeEnum.NONE;

        public string OidAdvisor { get; set; } = "";

        public DateTime ValidDate { get; set; } = VDate.EMPTYDATE;

        public List<string> AnalysisCodes { get; set; } = new List<string>();

        private static bool Has(string text, string part)
        {
            return string.IsNullOrEmpty(part) || (text ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public bool Matches(CostCentreBase costCentre)
        {
            return (string.IsNullOrEmpty(Code) || (costCentre.Code ?? "").StartsWith(Code, StringComparison.OrdinalIgnoreCase))
                && Has(costCentre.Shortname, Shortname)
                && Has(costCentre.DBDescription, Description)
                && Has(costCentre.Head, Manager)
                && (Type == CCBTypeEnum.NONE || costCentre.CCBType == Type)
                && (string.IsNullOrEmpty(OidAdvisor) || costCentre.OidAdvisorLeader == OidAdvisor || costCentre.OidAdvisors.Contains(OidAdvisor))
                && (ValidDate == VDate.EMPTYDATE || costCentre.IsValidOn(ValidDate))
                && AnalysisCodes.TrueForAll(code => string.IsNullOrEmpty(code) || costCentre.AnalysisCodes.Contains(code));
        }
    }
}
