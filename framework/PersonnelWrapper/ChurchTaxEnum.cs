namespace PersonnelWrapper
{
    /// <summary>
    /// The denomination by which church tax is levied (the codes of the wage tax card).
    /// </summary>
    public enum ChurchTaxEnum
    {
        None = 0,
        Ev,
        Rk,
        Ak,
        Lt,
        Rf,
        Fr,
        Is,
        Jd,
    }
}
