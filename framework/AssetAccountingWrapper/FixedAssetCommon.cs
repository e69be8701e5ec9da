/*
 * Carries the data an asset and its group share: quantity and unit, supplier, cost unit,
 * insurances, analysis codes and four offset or valuation accounts. Each optional reference uses
 * null for "not set", with a JsonIgnore Has property to test it and a Clear method to reset it.
 * Assets hold one instance through FixedAssetData.FixedAssetCommona and groups through
 * FixedAssetGroupData.FixedAssetCommonb. A copy is made through a JSON round trip.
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
    /// What an asset and its group have in common: quantity, supplier, cost unit, insurances, analysis codes and offset accounts.
    /// </summary>
    public class FixedAssetCommon
    {
        public FixedAssetCommon()
        {
        }

        /// <summary>
        /// The new object's lists start empty. Json.NET's default handling reuses existing lists
        /// and appends to them, so the copied lists end up with the source's items and nothing
        /// else. Has properties are not serialized; they follow from the copied references.
        /// </summary>
        public FixedAssetCommon(FixedAssetCommon other)
        {
            if (other != null)
                JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this);
        }

        public decimal Quantity { get; set; }
        public QuantityUnit QuantityUnit { get; set; }
        [JsonIgnore] public bool HasQuantityUnit { get { return QuantityUnit != null; } }
        public void ClearQuantityUnit() { QuantityUnit = null; }
        public PersonalAccountShort SupplierAccount { get; set; }
        [JsonIgnore] public bool HasSupplierAccount { get { return SupplierAccount != null; } }
        public void ClearSupplierAccount() { SupplierAccount = null; }
        public CostUnitShort CostUnit { get; set; }
        [JsonIgnore] public bool HasCostUnit { get { return CostUnit != null; } }
        public void ClearCostUnit() { CostUnit = null; }
        public List<FAInsurance> FAInsurances { get; set; } = new List<FAInsurance>();
        /// <summary>
        /// FixedAssetFilter.Matches compares these codes with its own list by position, so their
        /// order matters.
        /// </summary>
        public List<VString> AnalysisCodes { get; set; } = new List<VString>();
        /// <summary>
        /// These accounts have the same names as the accounts in FixedAssetGroupArea, but the two
        /// sets are separate properties.
        /// </summary>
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
    }
}
