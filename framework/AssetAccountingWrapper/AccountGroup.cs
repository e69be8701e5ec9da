/*
 * Holds a company's group of four ledger accounts. Each account is optional, with a Has… check and
 * a Clear… reset. The derived flags and LocalizedName are JsonIgnore, so Json.NET leaves them out
 * of stored JSON. Groups are read per company through the data store and ordered by code.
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
    /// A group of ledger accounts an asset posts to (asset, depreciation and offset accounts).
    /// </summary>
    public class AccountGroup : BusinessObject
    {
        public string CompanyOid { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        [JsonIgnore] public string LocalizedName { get { return Name; } }
        public NominalLedgerItemShort AssetAccount { get; set; }
        [JsonIgnore] public bool HasAssetAccount { get { return AssetAccount != null; } }
        public void ClearAssetAccount() { AssetAccount = null; }
        public NominalLedgerItemShort AccDepreciation { get; set; }
        [JsonIgnore] public bool HasAccDepreciation { get { return AccDepreciation != null; } }
        public void ClearAccDepreciation() { AccDepreciation = null; }
        public NominalLedgerItemShort AccValuationDepr { get; set; }
        [JsonIgnore] public bool HasAccValuationDepr { get { return AccValuationDepr != null; } }
        public void ClearAccValuationDepr() { AccValuationDepr = null; }
        public NominalLedgerItemShort AccValuationSpecDepr { get; set; }
        [JsonIgnore] public bool HasAccValuationSpecDepr { get { return AccValuationSpecDepr != null; } }
        public void ClearAccValuationSpecDepr() { AccValuationSpecDepr = null; }
        public AccountGroup() { }
        /// <summary>
        /// Copies by serializing other to JSON and populating this fresh object from it, so the
        /// accounts of the copy are rebuilt from the JSON rather than shared. A null other leaves
        /// every property unset.
        /// </summary>
        public AccountGroup(AccountGroup other) { if (other != null) JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this); }
        public static List<AccountGroup> GetAccountGroups(string companyOid)
        {
        // CompanyOid must match exactly, so a null companyOid only finds groups stored without a
        // company. No match gives an empty list, never null.
        return DataStore.Current.Select<AccountGroup>(g => g.CompanyOid == companyOid).OrderBy(g => g.Code).ToList();
        }
    }
}
