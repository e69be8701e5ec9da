namespace NomledgerWrapper
{
    /// <summary>
    /// The category of an expense account.
    /// </summary>
    public enum LossEnum
    {
        LOE_MATERIAL,
        LOE_PERSONNEL,
        LOE_DEPRECIATION,
        LOE_OTHER_EXPENSES,
    }
}
