namespace BasicCostingWrapper
{
    /// <summary>
    /// Which overhead rate a plan position of a scheme applies: the standard one, a manual rate or the rate of a kind (KI actual, PI plan, KM material, VK sales, KS manufacturing costs).
    /// </summary>
    public enum CostingReportFormOverheadTypeEnum
    {
        UseStandard,
        Manual,
        KI,
        PI,
        KM,
        VK,
        KS,
    }
}
