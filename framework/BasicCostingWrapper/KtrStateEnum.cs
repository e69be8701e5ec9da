namespace BasicCostingWrapper
{
    /// <summary>
    /// The state of a cost unit: open for all bookings, locked, closed, settled, or deleted
    /// (kept in the store when the costing setup deletes logically).
    /// </summary>
    public enum KtrStateEnum
    {
        ALL_BOOKINGS,
        Locked,
        Closed,
        Settled,
        Deleted,
    }
}
