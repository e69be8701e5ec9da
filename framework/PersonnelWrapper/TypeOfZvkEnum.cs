namespace PersonnelWrapper
{
    /// <summary>
    /// The kind of a supplementary pension fund recipient (ZVK): a fund, or a data
    /// acceptance office for the electronic ZVE reporting (ZVE, ZVE with data forwarding).
    /// </summary>
    public enum TypeOfZvkEnum
    {
        ZVK = 0,
        ZVE = 1,
        ZVEDN = 2,
    }
}
