using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A variance column of a report preset: the value of the basis column less that of the
    /// variance column.
    /// </summary>
    public class CostingReportColumnVariance
    {
        public CostingReportColumnVariance()
        {
        }

        public CostingReportColumnVariance(CostingReportColumnVariance other)
        {
            DataStore.CopyInto(other, this);
        }

        public CostingReportBasisColumnEnum BasisColumnType { get; set; } = CostingReportBasisColumnEnum.COLUMN_1;

        public CostingReportBasisColumnEnum VarianceColumnType { get; set; } = CostingReportBasisColumnEnum.COLUMN_2;
    }
}
