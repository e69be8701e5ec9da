using System;
using System.Collections.Generic;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A financial year of a company; its periods are its months.
    /// </summary>
    public class FinancialYear : BusinessObject
    {
        public string CompanyOid { get; set; }

        public string Code { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public string GetCode()
        {
            return Code;
        }

        public FinancialYear()
        {
        }

        public FinancialYear(FinancialYear other)
        {
            Assign(other);
        }

        public void Assign(FinancialYear other)
        {
            ObjectID = other.ObjectID;
            CompanyOid = other.CompanyOid;
            Code = other.Code;
            FromDate = other.FromDate;
            ToDate = other.ToDate;
        }

        /// <summary>
        /// Whether other is the same financial year (two empty years are the same too).
        /// </summary>
        public bool IsEqual(FinancialYear other)
        {
            return other != null && ObjectID == other.ObjectID;
        }

        public bool Contains(DateTime date)
        {
            return date.Date >= FromDate.Date && date.Date <= ToDate.Date;
        }

        /// <summary>
        /// The months of the year, in order.
        /// </summary>
        public List<FinancialPeriod> GetPeriods()
        {
            List<FinancialPeriod> periods = new List<FinancialPeriod>();
            if (IsNew())
                return periods;
            DateTime month = new DateTime(FromDate.Year, FromDate.Month, 1);
            for (int number = 1; month <= ToDate; number++, month = month.AddMonths(1))
                periods.Add(new FinancialPeriod(number, month));
            return periods;
        }

        /// <summary>
        /// The financial years of the company, oldest first.
        /// </summary>
        public static List<FinancialYear> GetFinancialYears(string companyOid)
        {
            List<FinancialYear> years = DataStore.Current.Select<FinancialYear>(y => y.CompanyOid == companyOid);
            years.Sort((a, b) => a.FromDate.CompareTo(b.FromDate));
            return years;
        }

        public override string ToString()
        {
            return Code;
        }
    }
}
