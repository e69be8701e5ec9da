/*
 * Holds one asset's values in one depreciation area: the area's parameters, its key dates, the
 * totals posted so far and its plan and split lists. The copy constructor makes a deep copy by
 * serializing the source to JSON and populating this object from it, so the copy shares no nested
 * objects or lists with the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using PersonalAccWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The values of an asset in one depreciation area: its parameters (FixedAssetGroupArea), dates and the totals posted so far.
    /// </summary>
    public class FixedAssetArea
    {
        /// <summary>
        /// Starts as an empty parameter set; FixedAssetData.GetFixedAssetAreaSeq fills in only
        /// DepreciationAreaOid and DepBelowZero from the company's area.
        /// </summary>
        public FixedAssetGroupArea FixedAssetGroupArea { get; set; } = new FixedAssetGroupArea();
        public DateTime DeprStartDate { get; set; }
        public DateTime LastDeprDate { get; set; }
        public DateTime SpecDeprStartDate { get; set; }
        public DateTime ProcessingDate { get; set; }
        public DateTime InterruptDeprFromDate { get; set; }
        public DateTime InterruptDeprToDate { get; set; }
        public DateTime RetirementDate { get; set; }
        public decimal ResidualUnits { get; set; }
        public short ResPeriodInYears { get; set; }
        public short ResPeriodInMonths { get; set; }
        public decimal AcqusitionValue { get; set; }
        public decimal HistAcquValue { get; set; }
        public decimal TaxAcquValue { get; set; }
        public decimal ReplValue { get; set; }
        public decimal NetBookValue { get; set; }
        public decimal TotalGrants { get; set; }
        public decimal TotalDepreciation { get; set; }
        public decimal TotalSpecDepreciation { get; set; }
        public decimal TotalWriteDownCurrValue { get; set; }
        public decimal TotalWriteUp { get; set; }
        public decimal TotalInterests { get; set; }
        public bool IsFullDisposed { get; set; }
        public bool IsDeprRelevantDataUnchangeable { get; set; }
        public bool IsSpecDeprRelevantDataUnchangeable { get; set; }
        public List<DepreciationPlanIT> DepreciationPlanITs { get; set; } = new List<DepreciationPlanIT>();
        public List<SplitDepreciationAccount> SplitDepreciationAccounts { get; set; } = new List<SplitDepreciationAccount>();
        public FixedAssetArea() { }
        /// <summary>
        /// ObjectCreationHandling.Replace makes Json.NET build new nested objects and lists instead
        /// of filling the defaults set at construction. Properties marked JsonIgnore in nested
        /// types are not copied. A null source leaves every default in place.
        /// </summary>
        public FixedAssetArea(FixedAssetArea other) { if (other != null) JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace }); }
        public void Dispose() { }
    }
}
