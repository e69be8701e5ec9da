using BaseWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A column of a report preset (numbered from 1): a value column or a variance column (a new
    /// column is a value column), its description (or the standard one) and whether it carries
    /// over the values of the years before.
    /// </summary>
    public class CostingReportPresetColumn
    {
        [JsonProperty("Value")]
        private CostingReportColumnValue mValue = new CostingReportColumnValue();

        [JsonProperty("Variance")]
        private CostingReportColumnVariance mVariance = new CostingReportColumnVariance();

        [JsonProperty("ColumnType")]
        private CostingReportColumnTypeEnum mType = CostingReportColumnTypeEnum.VALUE;

        public CostingReportPresetColumn()
        {
        }

        public CostingReportPresetColumn(CostingReportPresetColumn other)
        {
            DataStore.CopyInto(other, this);
        }

        public int InternalColumnNumber { get; set; }

        public string ColumnDescription { get; set; } = "";

        public bool IsStandardDescription { get; set; }

        public bool IsWithCarryOver { get; set; }

        [JsonIgnore]
        public bool HasCostingReportColumnValue
        {
            get { return mType == CostingReportColumnTypeEnum.VALUE; }
        }

        [JsonIgnore]
        public bool HasCostingReportColumnVariance
        {
            get { return mType == CostingReportColumnTypeEnum.VARIANCE; }
        }

        /// <summary>
        /// The value settings; setting them makes the column a value column.
        /// </summary>
        [JsonIgnore]
        public CostingReportColumnValue CostingReportColumnValue
        {
            get { return mValue; }
            set
            {
                mValue = value ?? new CostingReportColumnValue();
                mType = CostingReportColumnTypeEnum.VALUE;
            }
        }

        /// <summary>
        /// The variance settings; setting them makes the column a variance column.
        /// </summary>
        [JsonIgnore]
        public CostingReportColumnVariance CostingReportColumnVariance
        {
            get { return mVariance; }
            set
            {
                mVariance = value ?? new CostingReportColumnVariance();
                mType = CostingReportColumnTypeEnum.VARIANCE;
            }
        }
    }
}
