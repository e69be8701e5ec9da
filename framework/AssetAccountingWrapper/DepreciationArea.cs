/*
 * Holds a company's depreciation area: its currency, which kinds of calculation it carries, how it
 * treats disposals and additions, and an optional depreciation account. Areas are listed per
 * company ordered by code, and DepreciationAreaShortObject projects the summary form.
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
    /// A depreciation area of a company (balance sheet, tax, cost accounting ...): each asset keeps its values and depreciation per area.
    /// </summary>
    public class DepreciationArea : BusinessObject
    {
        public string CompanyOid { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Starts as a new VCurrency, so a freshly constructed area has no null currency.
        /// </summary>
        public VCurrency Currency { get; set; } = new VCurrency();
        public bool BelongsToBalanceSheet { get; set; }
        public bool SpecialDep { get; set; }
        public bool ImputedInterest { get; set; }
        public FullDisposDeprecUntilEnum CompleteRetirement { get; set; }
        public DepreciationFromUntilEnum PartialRetirement { get; set; }
        public bool CalcRemLifeForPostCapitalization { get; set; }
        public bool Calculative { get; set; }
        public bool DepBelowZero { get; set; }
        public bool DifferingAssetAccount { get; set; }
        public bool TransferDataFin { get; set; }
        public bool TransferDataCost { get; set; }
        public DepreciationFromUntilEnum AddAcquisitions { get; set; }
        public DepreciationFrequenciesEnum DepreciationFrequencies { get; set; }
        public NominalLedgerItemShort AccDepreciation { get; set; }
        [JsonIgnore] public bool HasAccDepreciation { get { return AccDepreciation != null; } }
        public void ClearAccDepreciation() { AccDepreciation = null; }
        public DepreciationArea() { }
        public DepreciationArea(DepreciationArea other)
        {
        if (other == null) return;
        // The JSON round trip copies every serialized property. The VCurrency created by the
        // initializer is filled in place, so the copy does not share other's currency object.
        JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this);
        }
        [JsonIgnore] public DepreciationAreaShort DepreciationAreaShortObject
        {
        // The summary shares this area's Currency object rather than copying it.
        // DepreciationCountry is left unset, so HasDepreciationCountry is false.
        get { return new DepreciationAreaShort { ObjectID = ObjectID, Code = Code, Name = Name, Currency = Currency, BelongsToBalanceSheet = BelongsToBalanceSheet, SpecialDep = SpecialDep, ImputedInterest = ImputedInterest }; }
        }
        /// <summary>The areas of a company, by code.</summary>
        public static List<DepreciationArea> GetDepreciationAreas(string companyOid)
        {
        return DataStore.Current.Select<DepreciationArea>(a => a.CompanyOid == companyOid).OrderBy(a => a.Code).ToList();
        }
    }
}
