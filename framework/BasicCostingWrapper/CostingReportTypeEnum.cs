namespace BasicCostingWrapper
{
    /// <summary>
    /// The kind of a costing report preset (the allocation report of personnel costs comes last).
    /// </summary>
    public enum CostingReportTypeEnum
    {
        STANDARD_REPORT,
        VARIABLE_REPORT,
        WORKSHEET,
        PRS_UMLAGE_REPORT,
    }
}
