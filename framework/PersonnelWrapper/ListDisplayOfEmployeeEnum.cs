namespace PersonnelWrapper
{
    /// <summary>
    /// Which employees a list shows: the active ones (not withdrawn at the reference date) or
    /// all.
    /// </summary>
    public enum ListDisplayOfEmployeeEnum
    {
        LDOFEE_ACTIVE = 0,
        LDOFEE_ALL = 1,
    }
}
