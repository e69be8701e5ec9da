using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A position a constant, summation or period calculation position adds up (by its number),
    /// with the sign it counts with. AlreadySelected marks, in the position dialog, a position
    /// another one already adds up.
    /// </summary>
    public class CostingReportFormSummationRow
    {
        public CostingReportFormSummationRow()
        {
        }

        public CostingReportFormSummationRow(CostingReportFormSummationRow other)
        {
            DataStore.CopyInto(other, this);
        }

        private FormRowShort mRowForSummation = new FormRowShort();

        /// <summary>
        /// The summed position (a copy is taken, so renumbering it does not renumber the
        /// position itself).
        /// </summary>
        public FormRowShort RowForSummation
        {
            get { return mRowForSummation; }
            set { mRowForSummation = value == null ? new FormRowShort() : new FormRowShort(value); }
        }

        public CostingReportFormOperatorEnum RowOperator { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public bool AlreadySelected { get; set; }
    }
}
