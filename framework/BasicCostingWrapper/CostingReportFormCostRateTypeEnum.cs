namespace BasicCostingWrapper
{
    /// <summary>
    /// Which cost rate a plan position of a scheme applies.
    /// </summary>
    public enum CostingReportFormCostRateTypeEnum
    {
        UseStandard,
        CostRateAbs,
        CostRateIG,
        CostRateIV,
        CostRateKM,
        CostRateVK,
        CostRateKS,
        CostRateKit,
    }
}
