using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The actual and the plan values of an overhead rate.
    /// </summary>
    public class OverheadRateHistory
    {
        public OverheadRateHistory()
        {
        }

        public OverheadRateHistory(OverheadRateHistory other)
        {
            DataStore.CopyInto(other, this);
        }

        public OverheadRateHistoryData ActRateHistory { get; set; } = new OverheadRateHistoryData();

        public OverheadRateHistoryData PlanRateHistory { get; set; } = new OverheadRateHistoryData();
    }
}
