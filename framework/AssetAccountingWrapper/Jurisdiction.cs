using BaseWrapper;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The rules of the country a company keeps its books by, as far as assets are concerned:
    /// tax acquisition value, reduced depreciation (depreciation plans), split depreciation
    /// accounts, the half-year rule, negative shift factors.
    /// </summary>
    public class Jurisdiction
    {
        public Jurisdiction(JurisdictionEnum kind)
        {
            ToIdl = kind;
        }

        /// <summary>
        /// The country.
        /// </summary>
        public JurisdictionEnum ToIdl { get; private set; }

        public bool UsesTaxAcquisitionValue
        {
            get { return ToIdl == JurisdictionEnum.Italy || ToIdl == JurisdictionEnum.Belgium; }
        }

        public bool UsesReducedDepreciation
        {
            get { return ToIdl == JurisdictionEnum.Italy || ToIdl == JurisdictionEnum.JIT; }
        }

        public bool UsesSplittingDepreciationAccounts
        {
            get { return ToIdl == JurisdictionEnum.Italy || ToIdl == JurisdictionEnum.JIT; }
        }

        public bool HalfYearRuleAllowed
        {
            get { return ToIdl == JurisdictionEnum.DE; }
        }

        public bool AllowNegativeDeprShift
        {
            get { return ToIdl == JurisdictionEnum.SWISS; }
        }
    }
}
