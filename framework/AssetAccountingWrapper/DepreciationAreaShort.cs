/*
 * Holds the summary of a depreciation area. Its optional country is stored under the JSON name
 * DepreciationCountry through a nullable private field.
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
    /// The short form of a depreciation area: code, currency and whether it is the balance-sheet area.
    /// </summary>
    public class DepreciationAreaShort : BusinessObject
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public VCurrency Currency { get; set; } = new VCurrency();
        public bool BelongsToBalanceSheet { get; set; }
        public bool SpecialDep { get; set; }
        public bool ImputedInterest { get; set; }
        [JsonProperty("DepreciationCountry")] private JurisdictionEnum? mDepreciationCountry;
        /// <summary>
        /// Reading an unset country gives the enum's default value, so test HasDepreciationCountry
        /// to tell unset from that default.
        /// </summary>
        [JsonIgnore] public JurisdictionEnum DepreciationCountry { get { return mDepreciationCountry.GetValueOrDefault(); } set { mDepreciationCountry = value; } }
        [JsonIgnore] public bool HasDepreciationCountry { get { return mDepreciationCountry.HasValue; } }
        public DepreciationAreaShort() { }
        public DepreciationAreaShort(DepreciationAreaShort other)
        {
        if (other == null) return;
        // Copies Currency by reference, so both objects share one currency. The nullable field is
        // copied directly, so an unset country stays unset.
        ObjectID = other.ObjectID; Code = other.Code; Name = other.Name; Currency = other.Currency; BelongsToBalanceSheet = other.BelongsToBalanceSheet; SpecialDep = other.SpecialDep; ImputedInterest = other.ImputedInterest; mDepreciationCountry = other.mDepreciationCountry;
        }
        public override string ToString() { return Code + " " + Name; }
    }
}
