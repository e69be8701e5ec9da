/*
 * Holds the depreciation parameters of one area for a group or an asset: the area link, status,
 * start rule, life, methods and rates, residual value, replacement index, imputed interest and
 * accounts. Assets hold it inside each FixedAssetArea, and groups hold a list in
 * FixedAssetGroupData. Optional references are null when unset and pair with Has and Clear
 * members. The depreciation start keeps "unset" in a nullable private field that is serialized, so
 * the JSON copy constructor preserves it.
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
    /// The depreciation parameters of one area for a group or an asset: method, rates, useful life, start, accounts.
    /// </summary>
    public class FixedAssetGroupArea
    {
        /// <summary>
        /// Links to a DepreciationArea. Areas of one asset are matched by this Oid, for example
        /// when FixedAssetShort.GetMainAssetAreaSeq sums the sub assets.
        /// </summary>
        public string DepreciationAreaOid { get; set; }
        /// <summary>
        /// FixedAssetFilter.Matches checks this status per area.
        /// </summary>
        public StatusEnum Status { get; set; }
        /// <summary>
        /// JsonProperty makes Json.NET include this private field, so a copy or stored form keeps
        /// null apart from the enum default.
        /// </summary>
        [JsonProperty("DepreciationStart")] private DepreciationStartEnum? mDepreciationStart;
        [JsonIgnore] public DepreciationStartEnum DepreciationStart { get { return mDepreciationStart.GetValueOrDefault(); } set { mDepreciationStart = value; } }
        /// <summary>
        /// Setting HasDepreciationStart to true keeps any current value, or else stores the enum
        /// default. Setting it to false clears the value. For example, on an unset area, setting
        /// Has to true leaves DepreciationStart at default(DepreciationStartEnum) but now marked as
        /// set.
        /// </summary>
        [JsonIgnore] public bool HasDepreciationStart { get { return mDepreciationStart.HasValue; } set { mDepreciationStart = value ? mDepreciationStart.GetValueOrDefault() : (DepreciationStartEnum?)null; } }
        public void ClearDepreciationStart() { mDepreciationStart = null; }
        /// <summary>
        /// LifeInMonths adds PeriodInYears × 12 and PeriodInMonths without normalizing them. For
        /// example, 2 years and 15 months give 39, and 3 years and 6 months give 42.
        /// </summary>
        public short PeriodInYears { get; set; }
        public short PeriodInMonths { get; set; }
        public string OidUsefullLife { get; set; }
        [JsonIgnore] public bool HasOidUsefullLife { get { return OidUsefullLife != null; } }
        public void ClearOidUsefullLife() { OidUsefullLife = null; }
        public string DepreciationMethodOid { get; set; }
        [JsonIgnore] public bool HasDepreciationMethod { get { return DepreciationMethodOid != null; } }
        public void ClearDepreciationMethod() { DepreciationMethodOid = null; }
        public decimal DepreciationPercent { get; set; }
        public decimal FixDeprAmount { get; set; }
        public decimal ShiftFactor { get; set; }
        public decimal PerfInUnits { get; set; }
        public string SpecDepreciationMethodOid { get; set; }
        [JsonIgnore] public bool HasSpecDepreciationMethod { get { return SpecDepreciationMethodOid != null; } }
        public void ClearSpecDepreciationMethod() { SpecDepreciationMethodOid = null; }
        public decimal SpecDepreciationPercent { get; set; }
        /// <summary>
        /// GetFixedAssetAreaSeq copies this flag from the company's depreciation area when it
        /// builds the areas of a new asset.
        /// </summary>
        public bool DepBelowZero { get; set; }
        public decimal DepResValue { get; set; }
        public IndexSeries ReplacementIndex { get; set; }
        [JsonIgnore] public bool HasReplacementIndex { get { return ReplacementIndex != null; } }
        public void ClearReplacementIndex() { ReplacementIndex = null; }
        public string ImputedInterestMethodOid { get; set; }
        [JsonIgnore] public bool HasImputedInterestMethod { get { return ImputedInterestMethodOid != null; } }
        public void ClearImputedInterestMethod() { ImputedInterestMethodOid = null; }
        public decimal ImputedInterestPercent { get; set; }
        public AccountGroup AccountGroup { get; set; }
        [JsonIgnore] public bool HasAccountGroup { get { return AccountGroup != null; } }
        public void ClearAccountGroup() { AccountGroup = null; }
        public NominalLedgerItemShort AssetAccount { get; set; }
        [JsonIgnore] public bool HasAssetAccount { get { return AssetAccount != null; } }
        public void ClearAssetAccount() { AssetAccount = null; }
        public NominalLedgerItemShort AccValuationDepr { get; set; }
        [JsonIgnore] public bool HasAccValuationDepr { get { return AccValuationDepr != null; } }
        public void ClearAccValuationDepr() { AccValuationDepr = null; }
        public NominalLedgerItemShort AccValuationSpecDepr { get; set; }
        [JsonIgnore] public bool HasAccValuationSpecDepr { get { return AccValuationSpecDepr != null; } }
        public void ClearAccValuationSpecDepr() { AccValuationSpecDepr = null; }
        public NominalLedgerItemShort AccNewAddOffset { get; set; }
        [JsonIgnore] public bool HasAccNewAddOffset { get { return AccNewAddOffset != null; } }
        public void ClearAccNewAddOffset() { AccNewAddOffset = null; }
        public NominalLedgerItemShort AccDisposalOffset { get; set; }
        [JsonIgnore] public bool HasAccDisposalOffset { get { return AccDisposalOffset != null; } }
        public void ClearAccDisposalOffset() { AccDisposalOffset = null; }
        public FixedAssetGroupArea() { }
        /// <summary>
        /// The new object's reference properties start null, so Json.NET creates fresh nested
        /// objects for them. The copy therefore shares no accounts, index series or account group
        /// with the source. Has properties are computed and are not copied.
        /// </summary>
        public FixedAssetGroupArea(FixedAssetGroupArea other) { if (other != null) JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this); }
        /// <summary>The useful life in months.</summary>
        [JsonIgnore] public int LifeInMonths { get { return PeriodInYears * 12 + PeriodInMonths; } }
    }
}
