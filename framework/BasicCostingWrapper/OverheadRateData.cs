namespace BasicCostingWrapper
{
    /// <summary>
    /// The values of an overhead rate.
    /// </summary>
    public class OverheadRateData
    {
        public OverheadRateHistory History { get; set; } = new OverheadRateHistory();
    }
}
