namespace BasicCostingWrapper
{
    /// <summary>
    /// Which cost rates a list offers: those of a company.
    /// </summary>
    public class CostRateFilter
    {
        public string OidCompany { get; set; }
    }
}
