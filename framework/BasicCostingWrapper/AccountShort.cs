namespace BasicCostingWrapper
{
    /// <summary>
    /// The ledger account a cost type is booked from.
    /// </summary>
    public class AccountShort
    {
        public string ObjectID { get; set; }

        public string Code { get; set; } = "";

        public string Description { get; set; } = "";
    }
}
