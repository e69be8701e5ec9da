using System;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// Which cost centres a search looks for: the company, codes starting with Code.
    /// </summary>
    public class CostCentreBaseFilter
    {
        public string OidCompany { get; set; }

        public string Code { get; set; } = "";

        public bool Matches(CostCentreBase costCentre)
        {
            return (string.IsNullOrEmpty(OidCompany) || costCentre.OidCompany == OidCompany)
                && (string.IsNullOrEmpty(Code) || (costCentre.Code ?? "").StartsWith(Code.Trim(), StringComparison.OrdinalIgnoreCase));
        }
    }
}
