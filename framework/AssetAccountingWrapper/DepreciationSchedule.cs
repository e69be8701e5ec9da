/*
 * Builds the month rows for one asset in one depreciation area. The constructor loads the area,
 * its method, the area's postings and the performance units once. Compute walks the months from
 * StartDate. For each month it first applies that month's postings through Post, then takes
 * special depreciation, interest and the amount from MonthlyDepreciation, each clamped by Limit,
 * and records the running totals. The totals live in locals of Compute, so a second call with
 * another end date starts afresh from the same loaded data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The depreciation of one asset in one area, month by month, by the area's depreciation
    /// method and useful life: linear (the depreciable value over the life), declining balance
    /// with a switch to linear, a fixed yearly amount, by performance units, or none. Special
    /// depreciation is taken in the first month, imputed interest on the book value of each
    /// month. Additions, grants, manual depreciation, write-ups/-downs and disposals come from
    /// the asset's postings. The book value does not fall below the residual value (nor below
    /// zero unless the area allows it).
    /// </summary>
    internal sealed class DepreciationSchedule
    {
        /// <summary>
        /// One month of the schedule (values at its end, amounts within it).
        /// </summary>
        public sealed class Month
        {
            /// <summary>
            /// First day of the month.
            /// </summary>
            public DateTime Start;
            /// <summary>
            /// Last day of the month, found as the next month's first day less one day.
            /// </summary>
            public DateTime End;
            public decimal AcquisitionValue;
            public decimal Additions;
            public decimal Disposals;
            public decimal Transfers;
            public decimal Grants;
            public decimal Depreciation;
            public decimal ManualDepreciation;
            public decimal SpecDepreciation;
            public decimal ManualSpecDepreciation;
            public decimal WriteDown;
            public decimal WriteUp;
            public decimal Interest;
            /// <summary>
            /// Running sum of computed, manual and write-down amounts less write-ups; a full
            /// disposal resets it to 0.
            /// </summary>
            public decimal TotalDepreciation;
            public decimal TotalSpecDepreciation;
            public decimal TotalInterest;
            public decimal TotalGrants;
            /// <summary>
            /// Acquisition less grants, total depreciation and total special depreciation at the
            /// month's end; interest does not reduce it.
            /// </summary>
            public decimal NetBookValue;
            /// <summary>
            /// Months of useful life left after this month; 0 when no life is set.
            /// </summary>
            public int ResLife;
            /// <summary>
            /// Set by a full disposal posting; from this month on Compute takes no more
            /// depreciation or interest.
            /// </summary>
            public bool FullDisposal;
            public decimal SalesAmount;
        }

        private readonly FixedAsset mAsset;
        private readonly FixedAssetArea mArea;
        private readonly CalculationMethod mMethod;
        private readonly DepreciationArea mDepreciationArea;
        /// <summary>
        /// Postings of this area only; canceled postings and cancellations both drop out. The list
        /// is empty for an unsaved asset.
        /// </summary>
        private readonly List<FixedAssetTransaction> mTransactions;
        /// <summary>
        /// Performance units of the asset in this area; the Performance method sums them per month.
        /// </summary>
        private readonly List<PerformanceUnits> mUnits;

        public DepreciationSchedule(FixedAsset asset, string depreciationAreaOid)
        {
            mAsset = asset;
            mArea = asset.GetArea(depreciationAreaOid);
            // Throws when the asset has no values in the area, so every later member can use mArea
            // without checking.
            if (mArea == null)
                throw new VException("AssetAccounting", "The fixed asset has no values in this depreciation area.", 0);
            FixedAssetGroupArea parameters = mArea.FixedAssetGroupArea;
            // Null when the group area has no method; Type then reads NONE and no regular
            // depreciation is computed.
            mMethod = parameters.HasDepreciationMethod ? DataStore.Current.Get<CalculationMethod>(parameters.DepreciationMethodOid) : null;
            mDepreciationArea = DataStore.Current.Get<DepreciationArea>(depreciationAreaOid);
            mTransactions = asset.IsNew() ? new List<FixedAssetTransaction>() : FixedAssetTransaction.GetTransactionsOfAsset(asset.ObjectID)
                .Where(t => t.DepreciationAreaShort != null && t.DepreciationAreaShort.ObjectID == depreciationAreaOid && !t.IsCanceled && !t.IsCancellation)
                .ToList();
            mUnits = asset.IsNew() ? new List<PerformanceUnits>() : DataStore.Current.Select<PerformanceUnits>(u => u.FixedAssetOid == asset.ObjectID && u.DepreciationAreaOid == depreciationAreaOid);
        }

        public FixedAssetArea Area
        {
            get { return mArea; }
        }

        public CalculationMethod Method
        {
            get { return mMethod; }
        }

        /// <summary>
        /// The useful life in months (0: not set).
        /// </summary>
        public int LifeInMonths
        {
            get { return mArea.FixedAssetGroupArea.LifeInMonths; }
        }

        /// <summary>
        /// The yearly depreciation rate in percent: the area's own, else the method's.
        /// </summary>
        public decimal Percent
        {
            get
            {
                // An area rate of 0 means not set, so the method's rate is used instead.
                if (mArea.FixedAssetGroupArea.DepreciationPercent != 0)
                    return mArea.FixedAssetGroupArea.DepreciationPercent;
                return mMethod != null && mMethod.HasDepreciationSpecificData ? mMethod.DepreciationSpecificData.Percentage : 0;
            }
        }

        private DepreciationTypeEnum Type
        {
            get { return mMethod == null ? DepreciationTypeEnum.NONE : mMethod.DepreciationType; }
        }

        /// <summary>
        /// The first day of depreciation (the area's start, else the acquisition date).
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                DateTime start = mArea.DeprStartDate;
                // Falls back to the acquisition date, then to the earliest posting. With neither,
                // the date stays empty and Compute returns no months.
                if (start == VDate.EMPTYDATE)
                    start = mAsset.FixedAssetShort.FixedAssetShortData.AcquisitionDate;
                if (start == VDate.EMPTYDATE && mTransactions.Count > 0)
                    start = mTransactions.Min(t => t.TransactionDate);
                return start;
            }
        }

        /// <summary>
        /// The months from the month of the start date until the month of until.
        /// </summary>
        public List<Month> Compute(DateTime until)
        {
            List<Month> months = new List<Month>();
            DateTime start = StartDate;
            if (start == VDate.EMPTYDATE)
                return months;
            bool postings = mTransactions.Count > 0;
            // With postings, acquisition and grants are built up from them month by month. Without
            // any, the area's stored values count from the first month.
            decimal acquisition = postings ? 0 : mArea.AcqusitionValue;
            decimal grants = postings ? 0 : mArea.TotalGrants;
            decimal residual = mArea.FixedAssetGroupArea.DepResValue;
            bool belowZero = mArea.FixedAssetGroupArea.DepBelowZero;
            decimal specPercent = mArea.FixedAssetGroupArea.SpecDepreciationPercent;
            // The area's own special rate wins; only when it is 0 is the rate read from the
            // special depreciation method. Interest below follows the same rule.
            if (specPercent == 0 && mArea.FixedAssetGroupArea.HasSpecDepreciationMethod)
            {
                CalculationMethod spec = DataStore.Current.Get<CalculationMethod>(mArea.FixedAssetGroupArea.SpecDepreciationMethodOid);
                if (spec != null && spec.HasSpecDepreciationSpecificData)
                    specPercent = spec.SpecDepreciationSpecificData.Percentage;
            }
            decimal interestPercent = mArea.FixedAssetGroupArea.ImputedInterestPercent;
            if (interestPercent == 0 && mArea.FixedAssetGroupArea.HasImputedInterestMethod)
            {
                CalculationMethod interest = DataStore.Current.Get<CalculationMethod>(mArea.FixedAssetGroupArea.ImputedInterestMethodOid);
                if (interest != null && interest.HasImputedInterestSpecificData)
                    interestPercent = interest.ImputedInterestSpecificData.Percentage;
            }
            decimal totalDepreciation = 0, totalSpec = 0, totalInterest = 0;
            int life = LifeInMonths;
            int elapsed = 0;
            bool disposed = false;
            DateTime retirement = mArea.RetirementDate;
            // Includes each month whose first day is on or before until. For example, a start on
            // the 15th of March and until the 10th of May give March, April and May. The cap of
            // 1200 months ends the loop for a far-off until.
            for (DateTime monthStart = new DateTime(start.Year, start.Month, 1); monthStart <= until && months.Count < 1200; monthStart = monthStart.AddMonths(1))
            {
                Month month = new Month { Start = monthStart, End = monthStart.AddMonths(1).AddDays(-1) };
                // Postings come before the computed amounts, so an addition raises the base in its
                // own month.
                foreach (FixedAssetTransaction t in mTransactions.Where(t => t.TransactionDate >= month.Start && t.TransactionDate <= month.End))
                    Post(month, t, ref acquisition, ref grants, ref totalDepreciation, ref totalSpec);
                decimal bookValue = acquisition - grants - totalDepreciation - totalSpec;
                // The interruption starts on the first of the from-date's month and lasts while
                // the month's first day is not after the to-date; an empty to-date keeps it open.
                // A from-date of the 10th of April and a to-date of the 15th of June interrupt
                // April, May and June.
                bool interrupted = mArea.InterruptDeprFromDate != VDate.EMPTYDATE && month.Start >= new DateTime(mArea.InterruptDeprFromDate.Year, mArea.InterruptDeprFromDate.Month, 1)
                    && (mArea.InterruptDeprToDate == VDate.EMPTYDATE || month.Start <= mArea.InterruptDeprToDate);
                // disposed is never reset, so after a full disposal, or once a month starts after
                // the retirement date, only rows without new amounts follow. The month holding the
                // retirement date still depreciates.
                if (month.FullDisposal || (retirement != VDate.EMPTYDATE && month.Start > retirement))
                    disposed = true;
                // Skipped months still get a row, but elapsed does not advance, so an interruption
                // pushes the rest of the life back.
                if (!disposed && !interrupted && acquisition != 0)
                {
                    // Special depreciation belongs to the schedule's first month only; if that
                    // month is skipped, none is taken.
                    if (months.Count == 0 && specPercent != 0)
                    {
                        // Acquisition 10,000, no grants and 20% give 2,000.00, cut by Limit to
                        // what the book value allows.
                        month.SpecDepreciation = Limit(Round((acquisition - grants) * specPercent / 100), bookValue, residual, belowZero);
                        totalSpec += month.SpecDepreciation;
                        bookValue -= month.SpecDepreciation;
                    }
                    // Interest is on the book value after special depreciation but before this
                    // month's regular amount. A book value of 12,000 at 6% gives 60.00 a month.
                    month.Interest = interestPercent == 0 || bookValue <= 0 ? 0 : Round(bookValue * interestPercent / 100 / 12);
                    month.Depreciation = Limit(MonthlyDepreciation(month, acquisition - grants, bookValue, residual, life, elapsed), bookValue, residual, belowZero);
                    totalDepreciation += month.Depreciation;
                    totalInterest += month.Interest;
                    elapsed++;
                }
                month.AcquisitionValue = acquisition;
                month.TotalGrants = grants;
                month.TotalDepreciation = totalDepreciation;
                month.TotalSpecDepreciation = totalSpec;
                month.TotalInterest = totalInterest;
                month.NetBookValue = acquisition - grants - totalDepreciation - totalSpec;
                // Example: a life of 60 months and 45 elapsed gives 15; it never goes below 0.
                month.ResLife = life == 0 ? 0 : Math.Max(0, life - elapsed);
                months.Add(month);
            }
            return months;
        }

        /// <summary>
        /// Applies one posting to the running values and to the month's columns. Disposals, grants,
        /// write-downs and write-ups use the absolute amount; additions, transfers and manual
        /// depreciation keep the posted sign.
        /// </summary>
        private void Post(Month month, FixedAssetTransaction t, ref decimal acquisition, ref decimal grants, ref decimal totalDepreciation, ref decimal totalSpec)
        {
            decimal amount = t.Amount;
            switch (FixedAssetTransaction.Kind(t.TransactionType))
            {
                case FixedAssetTransaction.PostingKind.Addition:
                    acquisition += amount;
                    month.Additions += amount;
                    break;
                case FixedAssetTransaction.PostingKind.Disposal:
                    acquisition -= Math.Abs(amount);
                    month.Disposals += Math.Abs(amount);
                    // Adds the remaining acquisition value to the month's disposals and zeroes
                    // acquisition and both depreciation totals. For example, 10,000 acquisition
                    // with a full disposal of 4,000 gives disposals of 10,000 and acquisition 0.
                    if (t.TransactionType == TransactionEnum.FullGoneOf)
                    {
                        month.FullDisposal = true;
                        month.SalesAmount += t.SalesAmount;
                        month.Disposals += acquisition;
                        acquisition = 0;
                        totalDepreciation = 0;
                        totalSpec = 0;
                    }
                    break;
                case FixedAssetTransaction.PostingKind.Transfer:
                    acquisition += amount;
                    month.Transfers += amount;
                    break;
                case FixedAssetTransaction.PostingKind.Grant:
                    grants += Math.Abs(amount);
                    month.Grants += Math.Abs(amount);
                    break;
                case FixedAssetTransaction.PostingKind.Depreciation:
                    totalDepreciation += amount;
                    month.ManualDepreciation += amount;
                    break;
                case FixedAssetTransaction.PostingKind.SpecDepreciation:
                    totalSpec += amount;
                    month.ManualSpecDepreciation += amount;
                    break;
                case FixedAssetTransaction.PostingKind.WriteDown:
                    totalDepreciation += Math.Abs(amount);
                    month.WriteDown += Math.Abs(amount);
                    break;
                case FixedAssetTransaction.PostingKind.WriteUp:
                    totalDepreciation -= Math.Abs(amount);
                    month.WriteUp += Math.Abs(amount);
                    break;
            }
        }

        /// <summary>
        /// Returns the month's amount before clamping; Compute applies Limit. baseValue is
        /// acquisition less grants. bookValue already includes this month's postings and special
        /// depreciation.
        /// </summary>
        private decimal MonthlyDepreciation(Month month, decimal baseValue, decimal bookValue, decimal residual, int life, int elapsed)
        {
            decimal depreciable = baseValue - residual;
            decimal percent = Percent;
            switch (Type)
            {
                case DepreciationTypeEnum.Linear:
                    if (life > 0)
                        return elapsed >= life ? 0 : Round(depreciable / life);
                    return Round(baseValue * percent / 100 / 12);
                case DepreciationTypeEnum.DegressWithLinear:
                    {
                        // The larger of the declining amount and the straight line over the rest
                        // of the life is taken. A book value of 6,000 at 30% gives 150.00, but 20
                        // months left give 300.00, so the linear amount wins.
                        decimal declining = Round(bookValue * percent / 100 / 12);
                        // With no life, or the life used up, the whole rest above the residual
                        // value is taken at once.
                        decimal linear = life > elapsed ? Round((bookValue - residual) / (life - elapsed)) : bookValue - residual;
                        return Math.Max(declining, linear);
                    }
                case DepreciationTypeEnum.FixedValue:
                case DepreciationTypeEnum.dtReducingbalanceFixedAmount:
                    {
                        // The yearly amount comes from the area, else from the method, else from
                        // the percent of the base: 12,000 at 10% gives 100.00 a month. Life is
                        // ignored here; Limit stops it at the floor.
                        decimal yearly = mArea.FixedAssetGroupArea.FixDeprAmount;
                        if (yearly == 0 && mMethod != null && mMethod.HasDepreciationSpecificData)
                            yearly = mMethod.DepreciationSpecificData.FixAmount;
                        if (yearly == 0)
                            yearly = baseValue * percent / 100;
                        return Round(yearly / 12);
                    }
                case DepreciationTypeEnum.Performance:
                    {
                        decimal total = mArea.FixedAssetGroupArea.PerfInUnits;
                        if (total == 0)
                            return 0;
                        decimal used = 0;
                        foreach (PerformanceUnits units in mUnits)
                            used += units.UnitsInMonth(month.Start);
                        // Depreciable 10,000, 50,000 units in all and 1,500 used this month give
                        // 300.00.
                        return Round(depreciable / total * used);
                    }
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Non-positive amounts become 0. Otherwise the amount is cut so the book value ends at the
        /// floor: the residual value (at least 0), or no floor when belowZero is set. A book value
        /// of 500 with residual 100 cuts 600 to 400.
        /// </summary>
        private static decimal Limit(decimal amount, decimal bookValue, decimal residual, bool belowZero)
        {
            if (amount <= 0)
                return 0;
            decimal floor = belowZero ? decimal.MinValue : Math.Max(residual, 0);
            if (bookValue - amount < floor)
                amount = Math.Max(0, bookValue - floor);
            return amount;
        }

        public static decimal Round(decimal value)
        {
            // Two decimals, midpoints away from zero: 0.125 becomes 0.13, and -0.125 becomes
            // -0.13.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }
    }
}
