using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A period (year or month) of the depreciation preview of an asset in an area: values at its end and amounts within it, computed by the asset's depreciation method and useful life (DepreciationSchedule).
    /// </summary>
    public class DepreciationPreview
    {
        public DateTime ToDate { get; set; }
        public int ResLife { get; set; }
        public decimal AcquisitionValue { get; set; }
        public decimal ReplacementValue { get; set; }
        public decimal Depreciation { get; set; }
        public decimal SpecDepreciation { get; set; }
        public decimal Interest { get; set; }
        public decimal NetBookValue { get; set; }
        public decimal TotalDepreciation { get; set; }
        public decimal TotalSpecDepreciation { get; set; }
        public decimal TotalInterest { get; set; }
        public string DepreciationMethodID { get; set; } = "";
        public decimal DepreciationPercent { get; set; }

        /// <summary>
        /// The periods of the preview from from until until (dates as the user typed them): one a
        /// financial year (Yearly, years ending with the company's financial years) or one a month;
        /// ByDate lists them oldest first, else newest first.
        /// </summary>
        public static List<DepreciationPreview> GetDepreciationPreviews(string assetOid, string depreciationAreaOid, PreviewVersionEnum version, string from, string until, SortEnum sort, string languageOid)
        {
        FixedAsset asset = FixedAsset.GetFixedAsset(assetOid);
        DateTime fromDate = ParseDate(from, DateTime.MinValue);
        DateTime untilDate = ParseDate(until, DateTime.Today.AddYears(10));
        if (untilDate < fromDate)
        throw new VException("AssetAccounting", "The end of the preview lies before its start.", 0);
        DepreciationSchedule schedule = new DepreciationSchedule(asset, depreciationAreaOid);
        List<DepreciationSchedule.Month> months = schedule.Compute(untilDate);
        List<FAFinancialYear> years = FAFinancialYear.GetFAFinancialYears(asset.CompanyOid);
        List<DepreciationPreview> result = new List<DepreciationPreview>();
        DepreciationPreview current = null;
        DateTime currentEnd = DateTime.MinValue;
        string methodCode = schedule.Method == null ? "" : schedule.Method.Code;
        foreach (DepreciationSchedule.Month month in months)
        {
        if (month.End < fromDate)
        continue;
        DateTime end = version == PreviewVersionEnum.Yearly ? YearEnd(years, month.Start) : month.End;
        if (current == null || end != currentEnd)
        {
        current = new DepreciationPreview { DepreciationMethodID = methodCode, DepreciationPercent = schedule.Percent };
        currentEnd = end;
        result.Add(current);
        }
        current.ToDate = month.End;
        current.ResLife = month.ResLife;
        current.AcquisitionValue = month.AcquisitionValue;
        current.ReplacementValue = schedule.Area.ReplValue != 0 ? schedule.Area.ReplValue : month.AcquisitionValue;
        current.Depreciation += month.Depreciation + month.ManualDepreciation;
        current.SpecDepreciation += month.SpecDepreciation + month.ManualSpecDepreciation;
        current.Interest += month.Interest;
        current.NetBookValue = month.NetBookValue;
        current.TotalDepreciation = month.TotalDepreciation;
        current.TotalSpecDepreciation = month.TotalSpecDepreciation;
        current.TotalInterest = month.TotalInterest;
        }
        if (sort != SortEnum.ByDate)
        result.Reverse();
        return result;
        }

        /// <summary>The last day of the financial year the date falls in (calendar years after the last one stored).</summary>
        internal static DateTime YearEnd(List<FAFinancialYear> years, DateTime date)
        {
        FAFinancialYear year = years.FirstOrDefault(y => date >= y.StartDate && date <= y.EndDate);
        if (year != null)
        return year.EndDate;
        FAFinancialYear last = years.LastOrDefault();
        DateTime end = last == null ? new DateTime(date.Year, 12, 31) : last.EndDate;
        while (end < date)
        end = end.AddDays(1).AddYears(1).AddDays(-1);
        while (end.AddYears(-1) >= date)
        end = end.AddDays(1).AddYears(-1).AddDays(-1);
        return end;
        }

        private static DateTime ParseDate(string text, DateTime empty)
        {
        DateTime date;
        return string.IsNullOrEmpty(text) || !DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? empty : date.Date;
        }
    }
}
