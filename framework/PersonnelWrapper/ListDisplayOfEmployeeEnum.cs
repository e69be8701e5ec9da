namespace PersonnelWrapper
{
    /// <summary>
    /// How a list of employees is shown: by personnel number or by name.
    /// </summary>
    public enum ListDisplayOfEmployeeEnum
    {
        Pnr = 0,
        Name = 1,
    }
}
