namespace PComponents
{
    /// <summary>
    /// How a top panel shows its record: NONE (no frame), Normal (key, description, date),
    /// VIEW (read only, a record of the history), NewOH2H (a new record), ptvCustomer (the
    /// panel of a customer-like record).
    /// </summary>
    public enum TopPanelValues
    {
        NONE = 0,
        Normal = 1,
        VIEW = 2,
        NewOH2H = 3,
        ptvCustomer = 4,
    }
}
