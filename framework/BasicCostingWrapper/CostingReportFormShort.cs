using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The data of a costing report scheme that lists show: its name and company.
    /// </summary>
    public class CostingReportFormShort : BWBoInterface
    {
        public CostingReportFormShort()
        {
        }

        public CostingReportFormShort(CostingReportFormShort other)
        {
            DataStore.CopyInto(other, this);
        }

        public string ObjectID { get; set; }

        public string OidCompany { get; set; }

        public string ReportName { get; set; } = "";

        /// <summary>
        /// What the scheme reports on.
        /// </summary>
        public CostingReportFormRepTypeEnum Reportart { get; set; }

        /// <summary>
        /// The report schemes of the company, by name.
        /// </summary>
        public static List<CostingReportFormShort> GetCostingReportFormShorts(string oidCompany)
        {
            return DataStore.Current.Select<CostingReportForm>(f => f.CostingReportFormShort.OidCompany == oidCompany)
                .Select(f => f.CostingReportFormShort).OrderBy(f => f.ReportName, System.StringComparer.Ordinal).ToList();
        }
    }
}
