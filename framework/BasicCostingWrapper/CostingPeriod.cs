using System;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A period of a costing year: the months of the year (numbered from 1), then its closing
    /// periods, which lie on the year's last day.
    /// </summary>
    public class CostingPeriod
    {
        public CostingPeriod()
        {
        }

        public CostingPeriod(CostingPeriod other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidCostingYear { get; set; }

        public int Number { get; set; }

        public string Code { get; set; } = "";

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsClosingPeriod { get; set; }

        public bool IsEqual(CostingPeriod other)
        {
            return other != null && other.OidCostingYear == OidCostingYear && other.Number == Number;
        }
    }
}
