/*
 * Stores a company's asset-accounting financial years and finds them by id or by the date they
 * contain. The per-period split comes from GetPeriods, which the stored list overrides. Lookups
 * that find nothing throw a VException rather than returning null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A financial year of asset accounting of a company with its periods; depreciation is computed and closed by year.
    /// </summary>
    public class FAFinancialYear : BusinessObject
    {
        public string CompanyOid { get; set; }
        public string Code { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsYearClosed { get; set; }
        public List<FAFinancialPeriod> Periods { get; set; } = new List<FAFinancialPeriod>();
        [JsonIgnore] public FAFinancialYearShort FAFinancialYearShort
        {
        // Builds a new object on each read from the year's key fields, so changing it does not
        // change this year.
        get { return new FAFinancialYearShort { ObjectID = ObjectID, Code = Code, StartDate = StartDate, EndDate = EndDate, IsYearClosed = IsYearClosed }; }
        }
        /// <summary>The periods of the year; a year stored without them has one a month.</summary>
        public List<FAFinancialPeriod> GetPeriods()
        {
        // Stored periods are returned as the same list, not a copy.
        if (Periods != null && Periods.Count > 0) return Periods;
        List<FAFinancialPeriod> periods = new List<FAFinancialPeriod>();
        // Starts on the first of the start date's month, so a year beginning mid-month still gets
        // a full first period. April to March gives 12 periods, each closed when the year is.
        for (DateTime start = new DateTime(StartDate.Year, StartDate.Month, 1); start <= EndDate; start = start.AddMonths(1))
        periods.Add(new FAFinancialPeriod { Number = periods.Count + 1, Name = start.ToString("MM/yyyy"), StartDate = start, EndDate = start.AddMonths(1).AddDays(-1), IsClosed = IsYearClosed });
        return periods;
        }
        public static List<FAFinancialYear> GetFAFinancialYears(string companyOid)
        {
        // Oldest first. GetFAFinancialYearForDate relies on this order.
        return DataStore.Current.Select<FAFinancialYear>(y => y.CompanyOid == companyOid).OrderBy(y => y.StartDate).ToList();
        }
        public static FAFinancialYear GetFAFinancialYear(string oid)
        {
        FAFinancialYear year = DataStore.Current.Get<FAFinancialYear>(oid);
        if (year == null) throw new VException("AssetAccounting", "The financial year does not exist.", 0);
        return year;
        }
        public static FAFinancialYear GetFAFinancialYearForDate(CompanyShort company, DateTime date)
        {
        // Compares only the date part. When years overlap, the earliest-starting one wins, and a
        // null company looks for years whose CompanyOid is null.
        FAFinancialYear year = GetFAFinancialYears(company == null ? null : company.ObjectID).FirstOrDefault(y => date.Date >= y.StartDate && date.Date <= y.EndDate);
        if (year == null) throw new VException("AssetAccounting", "There is no financial year for " + date.ToShortDateString() + ".", 0);
        return year;
        }
    }
}
