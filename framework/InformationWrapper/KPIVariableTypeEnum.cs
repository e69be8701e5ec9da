namespace InformationWrapper
{
    /// <summary>
    /// How the value of a variable comes about: from the balances of its ledger accounts, or
    /// calculated by hand (no accounts).
    /// </summary>
    public enum KPIVariableTypeEnum
    {
        KPIVARIABLETYPE_ACCOUNTBALANCE,
        KPIVARIABLETYPE_MANUALCALCULATION,
    }
}
