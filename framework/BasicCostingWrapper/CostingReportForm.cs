using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A costing report scheme (the rows and layout of a cost report); its list data are in
    /// CostingReportFormShort.
    /// </summary>
    public class CostingReportForm : BusinessObject
    {
        private CostingReportFormShort mShort = new CostingReportFormShort();

        public CostingReportFormShort CostingReportFormShort
        {
            get
            {
                mShort.ObjectID = ObjectID;
                return mShort;
            }
            set { mShort = new CostingReportFormShort(value); }
        }
    }
}
