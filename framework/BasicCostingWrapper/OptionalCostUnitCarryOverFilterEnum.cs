namespace BasicCostingWrapper
{
    /// <summary>
    /// Which cost units a search takes by their optional carry-over.
    /// </summary>
    public enum OptionalCostUnitCarryOverFilterEnum
    {
        All,
        With,
        Without,
    }
}
