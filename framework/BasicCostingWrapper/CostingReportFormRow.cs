using System.Collections.Generic;
using BaseWrapper;
using Newtonsoft.Json;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A position of a report scheme with the positions it adds up (handed out and taken as
    /// copies of the list).
    /// </summary>
    public class CostingReportFormRow
    {
        [JsonProperty("SummationRows")]
        private List<CostingReportFormSummationRow> mSummationRows = new List<CostingReportFormSummationRow>();

        public CostingReportFormRow()
        {
        }

        public CostingReportFormRow(CostingReportFormRow other)
        {
            DataStore.CopyInto(other, this);
        }

        public FormRow Row { get; set; } = new FormRow();

        [JsonIgnore]
        public List<CostingReportFormSummationRow> SummationRows
        {
            get { return new List<CostingReportFormSummationRow>(mSummationRows); }
            set { mSummationRows = value == null ? new List<CostingReportFormSummationRow>() : new List<CostingReportFormSummationRow>(value); }
        }
    }
}
