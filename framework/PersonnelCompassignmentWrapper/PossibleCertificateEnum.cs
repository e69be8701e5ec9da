namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// Which certificate the ZVK fund gets for the employees of an assignment.
    /// </summary>
    public enum PossibleCertificateEnum
    {
        None = 0,
        Yearly = 1,
        OnWithdrawal = 2,
        YearlyAndOnWithdrawal = 3,
    }
}
