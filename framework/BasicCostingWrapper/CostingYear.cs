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

        /// <summary>
        /// The number of closing periods after the year's months.
        /// </summary>
        public int ClosingPeriods { get; set; }

        private static List<CostingYear> GetCostingYears(string oidCompany)
        {
            return DataStore.Current.Select<CostingYear>(y => y.OidCompany == oidCompany).OrderBy(y => y.StartDate).ToList();
        }

        /// <summary>
        /// The costing years of the company, by start.
        /// </summary>
        public static List<CostingYear> GetCostingYearsOfCompany(string oidCompany)
        {
            return GetCostingYears(oidCompany);
        }

        /// <summary>
        /// The periods of the year: one per month from its start to its end (numbered from 1),
        /// then its closing periods on the last day, unless withoutClosingPeriods.
        /// </summary>
        public List<CostingPeriod> GetPeriods(bool withoutClosingPeriods)
        {
            List<CostingPeriod> periods = new List<CostingPeriod>();
            DateTime start = StartDate.Date;
            while (start <= EndDate.Date)
            {
                DateTime end = new DateTime(start.Year, start.Month, 1).AddMonths(1).AddDays(-1);
                if (end > EndDate.Date)
                    end = EndDate.Date;
                int number = periods.Count + 1;
                periods.Add(new CostingPeriod { OidCostingYear = ObjectID, Number = number, Code = number.ToString("00"), StartDate = start, EndDate = end });
                start = end.AddDays(1);
            }
            if (!withoutClosingPeriods)
            {
                int months = periods.Count;
                for (int i = 1; i <= ClosingPeriods; i++)
                    periods.Add(new CostingPeriod { OidCostingYear = ObjectID, Number = months + i, Code = (months + i).ToString("00"), StartDate = EndDate.Date, EndDate = EndDate.Date, IsClosingPeriod = true });
            }
            return periods;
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
