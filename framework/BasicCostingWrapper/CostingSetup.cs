using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// How a company does its cost accounting in a costing year: whether cost centres keep
    /// versions (history), whether they have accounting rules, whether direct costing is used
    /// whether deleting only marks objects as deleted and whether closing a cost unit dates it.
    /// </summary>
    public class CostingSetup : BusinessObject
    {
        public CostingSetup()
        {
        }

        public CostingSetup(CostingSetup other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidCompany { get; set; }

        /// <summary>
        /// The year the setup holds for; empty: every year without a setup of its own.
        /// </summary>
        public string OidCostingYear { get; set; }

        public bool IsWithoutHistory { get; set; }

        public bool CostCentreRules { get; set; }

        public bool IsDirectCosting { get; set; }

        public bool IsLogicalDelete { get; set; }

        /// <summary>
        /// Whether the company plans with standard costs (costing measures).
        /// </summary>
        public bool IsStandardCosting { get; set; }

        /// <summary>
        /// Whether reports show costs with the sign reversed.
        /// </summary>
        public bool ReverseEntries { get; set; }

        public FrameworkWrapper.VCurrency BaseCurrency { get; set; } = new FrameworkWrapper.VCurrency();

        public System.Collections.Generic.List<FrameworkWrapper.VCurrency> SecondaryCurrencies { get; set; } = new System.Collections.Generic.List<FrameworkWrapper.VCurrency>();

        /// <summary>
        /// The plan variant that reports take when they name none.
        /// </summary>
        public string OidPlanVariantStandard { get; set; } = "";

        /// <summary>
        /// The standard plan variant of the company (that of its current setup), or null.
        /// </summary>
        public static PlanVariant GetPlanVariantStandard(string oidCompany)
        {
            return DataStore.Current.Get<PlanVariant>(GetCostingSetup(oidCompany, null).OidPlanVariantStandard);
        }

        /// <summary>
        /// Whether closing a cost unit dates its closing (reorganisation) day.
        /// </summary>
        public bool IsAutoClosing { get; set; }

        /// <summary>
        /// The setup of the company for the year (an empty year: the current one); a year
        /// without a setup of its own takes the company's general one, a company without any
        /// setup the default one.
        /// </summary>
        public static CostingSetup GetCostingSetup(string oidCompany, string oidCostingYear)
        {
            if (string.IsNullOrEmpty(oidCostingYear))
                oidCostingYear = CostingYear.GetCurrentCostingYear(oidCompany).ObjectID;
            var setups = DataStore.Current.Select<CostingSetup>(s => s.OidCompany == oidCompany);
            return setups.FirstOrDefault(s => !string.IsNullOrEmpty(oidCostingYear) && s.OidCostingYear == oidCostingYear)
                ?? setups.FirstOrDefault(s => string.IsNullOrEmpty(s.OidCostingYear))
                ?? new CostingSetup { OidCompany = oidCompany };
        }
    }
}
