namespace BasicCostingWrapper
{
    /// <summary>
    /// The level of a scheme's position (0 is the top); a preset prints the positions up to its level.
    /// </summary>
    public enum CostingReportFormLevelEnum
    {
        LEVEL_0,
        LEVEL_1,
        LEVEL_2,
        LEVEL_3,
        LEVEL_4,
        LEVEL_5,
        LEVEL_6,
        LEVEL_7,
        LEVEL_8,
    }
}
