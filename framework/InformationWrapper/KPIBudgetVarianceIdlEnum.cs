namespace InformationWrapper
{
    /// <summary>
    /// How the variance between actual and budget values is shown.
    /// </summary>
    public enum KPIBudgetVarianceIdlEnum
    {
        K_P_I_BUDGET_VAR_NONE,
        K_P_I_BUDGET_VAR_AMOUNT,
        K_P_I_BUDGET_VAR_PERCENT,
    }
}
