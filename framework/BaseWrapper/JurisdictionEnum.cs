namespace BaseWrapper
{
    /// <summary>
    /// The country whose rules a company keeps its books by.
    /// </summary>
    public enum JurisdictionEnum
    {
        DE,
        Belgium,
        Italy,
        JE_MECHALL,
        JIT,
        MALAYSIA,
        NEW_ZEALAND,
        SWISS,
    }
}
