namespace BasicCostingWrapper
{
    /// <summary>
    /// The column (1 to 9) a variance column compares.
    /// </summary>
    public enum CostingReportBasisColumnEnum
    {
        COLUMN_1,
        COLUMN_2,
        COLUMN_3,
        COLUMN_4,
        COLUMN_5,
        COLUMN_6,
        COLUMN_7,
        COLUMN_8,
        COLUMN_9,
    }
}
