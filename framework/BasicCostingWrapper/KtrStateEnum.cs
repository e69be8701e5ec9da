namespace BasicCostingWrapper
{
    /// <summary>
    /// The state of a cost unit (DELETED only where deleting marks cost units as deleted).
    /// </summary>
    public enum KtrStateEnum
    {
        PLANNED,
        OPEN,
        LOCKED,
        CLOSED,
        DELETED,
    }
}
