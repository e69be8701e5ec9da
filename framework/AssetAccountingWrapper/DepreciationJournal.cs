/*
 * Builds a period's depreciation journal for one asset in one area from the monthly rows
 * DepreciationSchedule computes up to endDate. Opening values come from the last month ending
 * before startDate. Movements are summed over months lying wholly between startDate and endDate.
 * Closing values come from the last month ending on or before endDate. Full disposals in the
 * period also yield book value, sales value, and a gain or loss split into revenue or expense.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The depreciation journal of an asset in an area for a part of a financial year: the values at the beginning of the year, what changed within the period, and the values at its end (DepreciationSchedule and the postings).
    /// </summary>
    public class DepreciationJournal
    {
        public decimal AcqValue_BegOfYear { get; set; }
        public decimal AcqValue_Addition { get; set; }
        public decimal AcqValue_Disposal { get; set; }
        public decimal AcqValue_AssetTransfer { get; set; }
        public decimal AcqValue_EndOfPeriod { get; set; }
        public decimal NetBookValue_BegOfYear { get; set; }
        public decimal NetBookValue_EndOfPeriod { get; set; }
        public decimal BaseForDepr_BegOfYear { get; set; }
        public decimal BaseForDepr_EndOfPeriod { get; set; }
        public decimal Grant_BegOfYear { get; set; }
        public decimal Grant_Value { get; set; }
        public decimal Grant_EndOfPeriod { get; set; }
        public decimal DeprValue_DeprBegOfYear { get; set; }
        public decimal DeprValue_AutomDepr { get; set; }
        public decimal DeprValue_ManualDepr { get; set; }
        public decimal DeprValue_AutomSpecDepr { get; set; }
        public decimal DeprValue_ManualSpecDepr { get; set; }
        public decimal DeprValue_WriteDown { get; set; }
        public decimal DeprValue_WriteUp { get; set; }
        public decimal DeprValue_Transfer { get; set; }
        public decimal DeprValue_Disposal { get; set; }
        public decimal DeprValue_DeprEndOfPeriod { get; set; }
        public decimal Interests_BegOfYear { get; set; }
        public decimal Interests_Value { get; set; }
        public decimal Interests_EndOfPeriod { get; set; }
        public decimal FullDisp_NetBookValue { get; set; }
        public decimal FullDisp_SalesValue { get; set; }
        public decimal FullDisp_Expense { get; set; }
        public decimal FullDisp_Revenue { get; set; }

        /// <summary>The journal from startDate (the beginning of the year) until endDate.</summary>
        public static DepreciationJournal GetDepreciationJournal(string assetOid, string depreciationAreaOid, DateTime startDate, DateTime endDate, string languageOid)
        {
        FixedAsset asset = FixedAsset.GetFixedAsset(assetOid);
        DepreciationSchedule schedule = new DepreciationSchedule(asset, depreciationAreaOid);
        // Computed only up to endDate, since no figure here needs later months.
        List<DepreciationSchedule.Month> months = schedule.Compute(endDate);
        DepreciationJournal j = new DepreciationJournal();
        // When no month ends before startDate, the opening values stay zero, as for an asset
        // acquired within the period.
        DepreciationSchedule.Month before = months.LastOrDefault(m => m.End < startDate);
        if (before != null)
        {
        j.AcqValue_BegOfYear = before.AcquisitionValue;
        j.Grant_BegOfYear = before.TotalGrants;
        j.DeprValue_DeprBegOfYear = before.TotalDepreciation + before.TotalSpecDepreciation;
        j.Interests_BegOfYear = before.TotalInterest;
        j.NetBookValue_BegOfYear = before.NetBookValue;
        }
        // The base is acquisition value less grants: 10,000 acquired with 2,000 granted gives
        // 8,000.
        j.BaseForDepr_BegOfYear = j.AcqValue_BegOfYear - j.Grant_BegOfYear;
        decimal disposedDepreciation = 0;
        // Only months lying fully inside the range count. A month that straddles startDate or
        // endDate is skipped, so its movements appear in neither sum.
        foreach (DepreciationSchedule.Month m in months.Where(m => m.Start >= startDate && m.End <= endDate))
        {
        j.AcqValue_Addition += m.Additions;
        j.AcqValue_Disposal += m.Disposals;
        j.AcqValue_AssetTransfer += m.Transfers;
        j.Grant_Value += m.Grants;
        j.DeprValue_AutomDepr += m.Depreciation;
        j.DeprValue_ManualDepr += m.ManualDepreciation;
        j.DeprValue_AutomSpecDepr += m.SpecDepreciation;
        j.DeprValue_ManualSpecDepr += m.ManualSpecDepreciation;
        j.DeprValue_WriteDown += m.WriteDown;
        j.DeprValue_WriteUp += m.WriteUp;
        j.Interests_Value += m.Interest;
        if (m.FullDisposal)
        {
        // The month before the disposal gives the book value that leaves. With no such month, the
        // disposal month's additions are used instead, as for an asset added and sold in the same
        // month.
        DepreciationSchedule.Month previous = months.LastOrDefault(p => p.End < m.Start);
        decimal bookValue = previous == null ? m.Additions : previous.NetBookValue;
        // Accumulated ordinary and special depreciation of the disposed asset, summed over all
        // full disposals of the period and stored afterwards as DeprValue_Disposal.
        disposedDepreciation += previous == null ? 0 : previous.TotalDepreciation + previous.TotalSpecDepreciation;
        j.FullDisp_NetBookValue += bookValue;
        j.FullDisp_SalesValue += m.SalesAmount;
        // Gain or loss against book value: selling for 3,000 at a book value of 2,500 adds 500 to
        // revenue, selling for 2,000 adds 500 to expense, and equal amounts add 0 to revenue.
        if (m.SalesAmount >= bookValue) j.FullDisp_Revenue += m.SalesAmount - bookValue; else j.FullDisp_Expense += bookValue - m.SalesAmount;
        }
        }
        j.DeprValue_Disposal = disposedDepreciation;
        // If no month ends by endDate, the closing values stay zero.
        DepreciationSchedule.Month last = months.LastOrDefault(m => m.End <= endDate);
        if (last != null)
        {
        j.AcqValue_EndOfPeriod = last.AcquisitionValue;
        j.Grant_EndOfPeriod = last.TotalGrants;
        j.DeprValue_DeprEndOfPeriod = last.TotalDepreciation + last.TotalSpecDepreciation;
        j.Interests_EndOfPeriod = last.TotalInterest;
        j.NetBookValue_EndOfPeriod = last.NetBookValue;
        }
        j.BaseForDepr_EndOfPeriod = j.AcqValue_EndOfPeriod - j.Grant_EndOfPeriod;
        return j;
        }
    }
}
