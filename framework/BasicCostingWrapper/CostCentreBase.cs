using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A cost centre of a company (code and description), as the asset documents charge assets
    /// to it.
    /// </summary>
    public class CostCentreBase : BusinessObject
    {
        public CostCentreBase()
        {
        }

        public CostCentreBase(CostCentreBase other)
        {
            if (other == null)
                return;
            ObjectID = other.ObjectID;
            OidCompany = other.OidCompany;
            Code = other.Code;
            Description = new LocalizedString(other.Description);
        }

        public string OidCompany { get; set; }

        public string Code { get; set; } = "";

        public LocalizedString Description { get; set; } = new LocalizedString();

        /// <summary>
        /// The cost centres that fit the filter, by code.
        /// </summary>
        public static List<CostCentreBase> GetCostCentresBase(CostCentreBaseFilter filter)
        {
            return DataStore.Current.Select<CostCentreBase>(filter.Matches).OrderBy(c => c.Code, System.StringComparer.Ordinal).ToList();
        }
    }
}
