using System.Collections.Generic;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The cost types a position of a report scheme adds up in one cost type hierarchy.
    /// </summary>
    public class CostingReportFormRowCostType
    {
        public CostingReportFormRowCostType()
        {
        }

        public CostingReportFormRowCostType(CostingReportFormRowCostType other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidHierarchy { get; set; } = "";

        public List<CostTypeBaseShort> CostTypes { get; set; } = new List<CostTypeBaseShort>();
    }
}
