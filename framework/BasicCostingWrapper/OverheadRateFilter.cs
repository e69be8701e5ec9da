namespace BasicCostingWrapper
{
    /// <summary>
    /// Which overhead rates a list offers: those of a company and kind.
    /// </summary>
    public class OverheadRateFilter
    {
        public string OidCompany { get; set; }

        public OverheadRateTypeEnum OverheadRateType { get; set; }
    }
}
