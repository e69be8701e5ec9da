namespace InformationWrapper
{
    /// <summary>
    /// What the actual values of the key figures are compared with: a budget or the
    /// formula's target value (threshold).
    /// </summary>
    public enum KPIComparisonEnum
    {
        KPI_COMPARISON_ENUM_T_BUDGET,
        KPI_COMPARISON_ENUM_T_TARGET,
    }
}
