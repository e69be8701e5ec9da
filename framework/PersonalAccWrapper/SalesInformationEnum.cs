namespace PersonalAccWrapper
{
    /// <summary>
    /// How a representative receives the sales information.
    /// </summary>
    public enum SalesInformationEnum
    {
        None = 0,
        Letter = 1,
        Fax = 2,
        Email = 3,
    }
}
