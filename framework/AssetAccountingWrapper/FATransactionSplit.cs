/*
 * Holds one row of the split of a ledger entry's amount and quantity over asset groups and assets;
 * the entry keeps these rows in FATransactionSplits. The asset, group and asset account references
 * are optional. Each Has property tests for null, and each Clear method sets the reference to
 * null. The Has properties are left out of JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A row of the split of a ledger entry over asset groups (head rows) and assets.
    /// </summary>
    public class FATransactionSplit
    {
        public SplitRowTypeEnum Type { get; set; }
        public string OidFixedAsset { get; set; }
        [JsonIgnore] public bool HasOidFixedAsset { get { return OidFixedAsset != null; } }
        public void ClearOidFixedAsset() { OidFixedAsset = null; }
        public FixedAssetShort Group { get; set; }
        [JsonIgnore] public bool HasGroup { get { return Group != null; } }
        public void ClearGroup() { Group = null; }
        public string Code { get; set; } = "";
        public decimal Amount { get; set; }
        public decimal Quantity { get; set; }
        public CreditNoteProcessingTimeEnum ProcessTime { get; set; }
        public NominalLedgerItemShort AssetAccount { get; set; }
        [JsonIgnore] public bool HasAssetAccount { get { return AssetAccount != null; } }
        public void ClearAssetAccount() { AssetAccount = null; }
    }
}
