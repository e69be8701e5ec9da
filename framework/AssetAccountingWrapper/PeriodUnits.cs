using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The performance units of an asset used in one month of a financial year, and the depreciation they gave.
    /// </summary>
    public class PeriodUnits
    {
        public DateTime PeriodStart { get; set; }
        public string PeriodName { get; set; } = "";
        public decimal MonthUnits { get; set; }
        public decimal Depreciation { get; set; }
        public bool IsDepreciated { get; set; }
        /// <summary>
        /// The months of the financial year with the units already entered for the asset and area
        /// (none where nothing was entered).
        /// </summary>
        public static List<PeriodUnits> GetInitializedPeriods(string assetOid, string depreciationAreaOid, string financialYearOid, string languageOid)
        {
        FAFinancialYear year = FAFinancialYear.GetFAFinancialYear(financialYearOid);
        PerformanceUnits entered = DataStore.Current.Select<PerformanceUnits>(u => u.FixedAssetOid == assetOid && u.DepreciationAreaOid == depreciationAreaOid && u.FinancialYear != null && u.FinancialYear.ObjectID == financialYearOid).FirstOrDefault();
        List<PeriodUnits> periods = new List<PeriodUnits>();
        foreach (FAFinancialPeriod period in year.GetPeriods())
        {
        PeriodUnits old = entered == null ? null : entered.PeriodUnitssObject.FirstOrDefault(p => p.PeriodStart == period.StartDate);
        periods.Add(old ?? new PeriodUnits { PeriodStart = period.StartDate, PeriodName = period.Name, IsDepreciated = period.IsClosed });
        }
        return periods;
        }
    }
}
