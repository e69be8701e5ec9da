using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A costing (fiscal) year of a company, kept by the costing setup.
    /// </summary>
    public class CostingYear : BusinessObject
    {
        public CostingYear()
        {
        }

        public CostingYear(CostingYear other)
        {
            DataStore.CopyInto(other, this);
        }

        public string OidCompany { get; set; }

        public string Code { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        private static List<CostingYear> GetCostingYears(string oidCompany)
        {
            return DataStore.Current.Select<CostingYear>(y => y.OidCompany == oidCompany).OrderBy(y => y.StartDate).ToList();
        }

        /// <summary>
        /// The year of the company that holds date (the empty date: today); a company without
        /// such a year gets an empty one (no ObjectID).
        /// </summary>
        public static CostingYear GetCostingYearForDate(CompanyShort company, DateTime date)
        {
            if (date == VDate.EMPTYDATE)
                date = DateTime.Today;
            return GetCostingYears(company == null ? null : company.ObjectID)
                .FirstOrDefault(y => y.StartDate <= date.Date && date.Date <= y.EndDate) ?? new CostingYear();
        }

        /// <summary>
        /// The year that holds today.
        /// </summary>
        public static CostingYear GetCurrentCostingYear(string oidCompany)
        {
            return GetCostingYears(oidCompany).FirstOrDefault(y => y.StartDate <= DateTime.Today && DateTime.Today <= y.EndDate) ?? new CostingYear();
        }
    }
}
