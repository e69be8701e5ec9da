namespace PersonnelWrapper
{
    /// <summary>
    /// The kind of a recipient of payroll payments and reports. ZVEPlusDN is a search
    /// criterion: the ZVK recipients that accept ZVE reports (TypeOfZvkEnum.ZVE or ZVEDN).
    /// </summary>
    public enum TypeOfRecipientEnum
    {
        None = 0,
        BV = 1,
        ZVK = 2,
        ZVEPlusDN = 3,
    }
}
