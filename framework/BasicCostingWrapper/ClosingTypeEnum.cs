namespace BasicCostingWrapper
{
    /// <summary>
    /// How a cost unit is closed: not at all, by transferring its costs to a cost centre or
    /// another cost unit, or by a transfer valued on a debit and a credit valuation cost type.
    /// </summary>
    public enum ClosingTypeEnum
    {
        None,
        Transfer,
        Valuation,
    }
}
