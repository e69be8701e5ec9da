namespace PReportsWrapper
{
    /// <summary>
    /// The kind of a BEA certificate (its reason of delivery): the employment certificate, the
    /// certificate of a side income, the employment certificate for another EU country.
    /// </summary>
    public enum TypeOfBeaRecordEnum
    {
        DSAB = 1,
        DSNE = 2,
        DSEU = 3,
    }
}
