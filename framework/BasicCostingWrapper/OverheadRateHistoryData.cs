namespace BasicCostingWrapper
{
    /// <summary>
    /// One value of an overhead rate: its percentage in total.
    /// </summary>
    public class OverheadRateHistoryData
    {
        public decimal TotalAmount { get; set; }
    }
}
