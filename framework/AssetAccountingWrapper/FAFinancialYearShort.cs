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
    /// The short form of a financial year of asset accounting: its dates and whether it is closed.
    /// </summary>
    public class FAFinancialYearShort : BusinessObject
    {
        public string Code { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsYearClosed { get; set; }
        public FAFinancialYearShort() { }
        public FAFinancialYearShort(FAFinancialYearShort other)
        {
        if (other == null) return;
        ObjectID = other.ObjectID; Code = other.Code; StartDate = other.StartDate; EndDate = other.EndDate; IsYearClosed = other.IsYearClosed;
        }
        public bool IsValidForDate(DateTime date) { return date.Date >= StartDate && date.Date <= EndDate; }
        /// <summary>The years of the company, oldest first.</summary>
        public static List<FAFinancialYearShort> GetFAFinancialYearShorts(CompanyShort company)
        {
        return FAFinancialYear.GetFAFinancialYears(company == null ? null : company.ObjectID).Select(y => y.FAFinancialYearShort).ToList();
        }
        /// <summary>The year the date falls in; a VException when there is none.</summary>
        public static FAFinancialYearShort GetFAFinancialYearShortForDate(CompanyShort company, DateTime date)
        {
        return FAFinancialYear.GetFAFinancialYearForDate(company, date).FAFinancialYearShort;
        }
        public override string ToString() { return Code; }
    }
}
