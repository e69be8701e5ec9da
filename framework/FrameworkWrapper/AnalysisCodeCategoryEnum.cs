namespace FrameworkWrapper
{
    /// <summary>
    /// What analysis codes are kept for: each category names the code tables that apply.
    /// </summary>
    public enum AnalysisCodeCategoryEnum
    {
        Costcentre,
        CostAccount,
        CostUnit,
        Accounting,
        AssetAccounting,
        ACQUISITIONCALCMETHOD,
        DEPRECIATIONCALCMETHOD,
        analysiscodectAssetGroup,
    }
}
