using BaseWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A value column of a report preset: the postings of an area (actual, plan of a plan variant,
    /// costing measures) in the periods from..to of a costing year, as their total or their
    /// average per period.
    /// </summary>
    public class CostingReportColumnValue
    {
        public CostingReportColumnValue()
        {
        }

        public CostingReportColumnValue(CostingReportColumnValue other)
        {
            DataStore.CopyInto(other, this);
        }

        public CostingAreaTypeEnum CostingAreaType { get; set; }

        public CostingReportValueRepresentationEnum ValueRepresentationType { get; set; }

        public string OidCostingYear { get; set; } = "";

        /// <summary>
        /// The stored costing year of the column, or null.
        /// </summary>
        [JsonIgnore]
        public CostingYear CostingYear
        {
            get { return DataStore.Current.Get<CostingYear>(OidCostingYear); }
            set { OidCostingYear = value == null ? "" : value.ObjectID; }
        }

        public string OidPlanVariant { get; set; } = "";

        public CostingPeriod CostingPeriodFrom { get; set; }

        public CostingPeriod CostingPeriodTo { get; set; }
    }
}
