using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The performance units of an asset in an area for one financial year (its months in PeriodUnitssObject): they drive the depreciation of an asset with a performance method.
    /// </summary>
    public class PerformanceUnits : BusinessObject
    {
        public string FixedAssetOid { get; set; }
        public string DepreciationAreaOid { get; set; }
        public DepreciationAreaShort DepreciationAreaShortObject { get; set; }
        public FAFinancialYearShort FinancialYear { get; set; }
        public PerformanceUnitsAllocationEnum Allocation { get; set; }
        public string Text { get; set; } = "";
        public decimal Percent { get; set; }
        public decimal TotalUnits { get; set; }
        public decimal AccumulatedUnits { get; set; }
        public decimal RemainUnits { get; set; }
        public decimal AccumulatedDepreciation { get; set; }
        public List<PeriodUnits> PeriodUnitssObject { get; set; } = new List<PeriodUnits>();
        [JsonIgnore] public bool IsDepreciated { get { return PeriodUnitssObject.Any(p => p.IsDepreciated); } }
        [JsonIgnore] public bool IsCompletelyDepreciated { get { return PeriodUnitssObject.Count > 0 && PeriodUnitssObject.All(p => p.IsDepreciated); } }

        /// <summary>The units of the record in the month that starts at monthStart.</summary>
        public decimal UnitsInMonth(DateTime monthStart)
        {
        return PeriodUnitssObject.Where(p => p.PeriodStart.Year == monthStart.Year && p.PeriodStart.Month == monthStart.Month).Sum(p => p.MonthUnits);
        }

        /// <summary>The search job for the records of the asset and area, by financial year.</summary>
        public static PerformanceUnitsCallback GetPerformanceUnitss(PerformanceUnitsFilter filter, string languageOid, int maxCount)
        {
        return new PerformanceUnitsCallback(() => DataStore.Current.Select<PerformanceUnits>(u => u.FixedAssetOid == filter.OidFixedAsset && u.DepreciationAreaOid == filter.OidDepreciationArea
        && (filter.ToProcessingDate == VDate.EMPTYDATE || u.FinancialYear == null || u.FinancialYear.StartDate <= filter.ToProcessingDate))
        .OrderBy(u => u.FinancialYear == null ? DateTime.MinValue : u.FinancialYear.StartDate).ToList());
        }

        /// <summary>The units entered for the asset in the area over all years.</summary>
        public static long GetSumOfPerformanceUnits(FixedAssetShort asset, DepreciationAreaShort area)
        {
        return (long)DataStore.Current.Select<PerformanceUnits>(u => u.FixedAssetOid == asset.ObjectID && u.DepreciationAreaOid == area.ObjectID).Sum(u => u.PeriodUnitssObject.Sum(p => p.MonthUnits));
        }

        /// <summary>The units the asset still has in the area: its total performance less the units entered.</summary>
        public static decimal GetRemainUnits(FixedAssetShort asset, DepreciationAreaShort area)
        {
        FixedAsset fixedAsset = FixedAsset.GetFixedAsset(asset.ObjectID);
        FixedAssetArea assetArea = fixedAsset.GetArea(area.ObjectID);
        decimal total = assetArea == null ? 0 : assetArea.FixedAssetGroupArea.PerfInUnits;
        return total - GetSumOfPerformanceUnits(asset, area);
        }

        /// <summary>Reads the record anew.</summary>
        public void Reload(string languageOid)
        {
        if (IsNew()) return;
        PerformanceUnits stored = DataStore.Current.Get<PerformanceUnits>(ObjectID);
        if (stored == null) throw new VException("AssetAccounting", "The performance units do not exist (any more).", 0);
        JsonConvert.PopulateObject(JsonConvert.SerializeObject(stored), this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
        }

        /// <summary>Stores a new record of the asset (one a financial year and area).</summary>
        public void Commit(FixedAssetShort asset, string languageOid)
        {
        FixedAssetOid = asset.ObjectID;
        Commit(languageOid);
        }

        /// <summary>Checks and stores the record; the units of the months add up to the total units.</summary>
        public void Commit(string languageOid)
        {
        if (FinancialYear == null)
        throw new VException("AssetAccounting", "The financial year must be given.", 0);
        if (DepreciationAreaShortObject != null) DepreciationAreaOid = DepreciationAreaShortObject.ObjectID;
        string oid = ObjectID;
        if (DataStore.Current.Select<PerformanceUnits>(u => u.ObjectID != oid && u.FixedAssetOid == FixedAssetOid && u.DepreciationAreaOid == DepreciationAreaOid && u.FinancialYear != null && u.FinancialYear.ObjectID == FinancialYear.ObjectID).Count > 0)
        throw new VException("AssetAccounting", "There are already performance units for this financial year.", 0);
        if (PeriodUnitssObject.Count > 0)
        TotalUnits = PeriodUnitssObject.Sum(p => p.MonthUnits);
        base.Commit();
        }

        public override void Delete()
        {
        if (IsDepreciated)
        throw new VException("AssetAccounting", "Performance units that were depreciated cannot be deleted.", 0);
        base.Delete();
        }
    }
}
