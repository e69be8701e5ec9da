namespace PReportsWrapper
{
    /// <summary>
    /// How far a BEA certificate got on its way to the agency. The sending (outside this
    /// program) sets Faulty, Sent and Acknowledged; a certificate that was sent can no longer
    /// be changed or deleted.
    /// </summary>
    public enum AdviceStateBeaEnum
    {
        Created = 0,
        Faulty = 1,
        Sent = 2,
        Acknowledged = 3,
    }
}
