namespace NomledgerWrapper
{
    /// <summary>
    /// The category of a revenue account.
    /// </summary>
    public enum ProfitEnum
    {
        PE_SALES,
        PE_OTHER_INCOME,
    }
}
