using System;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// Which cost types of a company a query returns: codes beginning with FromCode and
    /// holding CodeSub, short names holding Shortname, valid on Date, of Type (empty values
    /// and NONE do not restrict).
    /// </summary>
    public class CostTypeBaseFilter : IDisposable
    {
        public string OidCompany { get; set; }

        public string FromCode { get; set; } = "";

        public string CodeSub { get; set; } = "";

        public string Shortname { get; set; } = "";

        public DateTime Date { get; set; } = VDate.EMPTYDATE;

        public CTBTypeEnum Type { get; set; } = CTBTypeEnum.NONE;

        private static bool Has(string text, string part, bool start)
        {
            if (string.IsNullOrEmpty(part))
                return true;
            text = text ?? "";
            return start ? text.StartsWith(part, StringComparison.OrdinalIgnoreCase) : text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public bool Matches(CostTypeBaseShort costType)
        {
            return costType.OidCompany == OidCompany
                && Has(costType.Code, FromCode, true)
                && Has(costType.Code, CodeSub, false)
                && Has(costType.Shortname, Shortname, false)
                && (Type == CTBTypeEnum.NONE || costType.CTBType == Type)
                && (Date == VDate.EMPTYDATE || ((costType.ValidFrom == VDate.EMPTYDATE || costType.ValidFrom <= Date)
                    && (costType.ValidUntil == VDate.EMPTYDATE || Date <= costType.ValidUntil)));
        }

        public void Dispose()
        {
        }
    }
}
