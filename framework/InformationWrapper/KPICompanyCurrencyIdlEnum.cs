namespace InformationWrapper
{
    /// <summary>
    /// The currency key figures are calculated in: the company's base currency or one of its
    /// further currencies, in the order of its finance setup.
    /// </summary>
    public enum KPICompanyCurrencyIdlEnum
    {
        K_P_I_COMPANY_CURRENCY_BASE,
        K_P_I_COMPANY_CURRENCY_SECOND,
        K_P_I_COMPANY_CURRENCY_THIRD,
    }
}
