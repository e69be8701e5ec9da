namespace BasicCostingWrapper
{
    /// <summary>
    /// Which postings a value column of a costing report adds up: actual, plan (of a plan variant) or costing measures (standard costing).
    /// </summary>
    public enum CostingAreaTypeEnum
    {
        ACTUAL,
        PLAN,
        COSTING_MEASURE,
    }
}
