/*
 * Holds one company's asset-accounting switches and offset accounts, stored as a business object
 * and looked up by company. Every flag defaults to false except AssetCodeChangable,
 * NumberAllocation starts at alloverGroup, and the list of new-addition offset accounts starts
 * empty rather than null. The analysis-code table is held only by its ObjectID. It is resolved on
 * each read of AnalysisCodeSplitTable, which is JsonIgnore and so not serialized.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
    /// The asset-accounting setup of a company: numbering of codes, performance-related depreciation, offset accounts.
    /// </summary>
    public class AssetaccountingSetup : BusinessObject
    {
        public string CompanyOid { get; set; }
        public bool AssetCodeChangable { get; set; } = true;
        public bool IsPerformRelatedDepr { get; set; }
        public OverallNumberAllocationEnum NumberAllocation { get; set; } = OverallNumberAllocationEnum.alloverGroup;
        public bool HasAutomaticNumber { get; set; }
        public bool IsPostTextToAsset { get; set; }
        public bool IsIndirDeprValuationAcc { get; set; }
        public bool IsSpecialDepr { get; set; }
        public bool IsImputedInterests { get; set; }
        public bool ScannerInventory { get; set; }
        public bool AnalysisCodeSplit { get; set; }
        public string AnalysisCodeSplitTableOid { get; set; }
        /// <summary>
        /// Looks the table up anew on every access. Check HasAnalysisCodeSplitTable first, because
        /// a null or empty ObjectID is passed to the lookup as it is.
        /// </summary>
        [JsonIgnore] public FrameworkWrapper.AnalysisCodeTable AnalysisCodeSplitTable { get { return FrameworkWrapper.AnalysisCodeTable.GetAnalysisCodeTable(AnalysisCodeSplitTableOid); } }
        [JsonIgnore] public bool HasAnalysisCodeSplitTable { get { return !string.IsNullOrEmpty(AnalysisCodeSplitTableOid); } }
        public bool IsNewAdditionOffsetAccount { get; set; }
        public NominalLedgerItemShort NewAdditionOffsAcc { get; set; }
        public List<NominalLedgerItemShort> NewAddOffsetAccounts { get; set; } = new List<NominalLedgerItemShort>();
        public bool IsDisposalOffsetAccount { get; set; }
        public NominalLedgerItemShort DisposalOffsAcc { get; set; }
        public string ConversionTable { get; set; }
        /// <summary>
        /// Only null counts as absent here, so an empty string still reports a table.
        /// </summary>
        [JsonIgnore] public bool HasConversionTable { get { return ConversionTable != null; } }
        public void ClearConversionTable() { ConversionTable = null; }
        /// <summary>The setup of the company; a VException when it has none.</summary>
        public static AssetaccountingSetup GetAssetaccountingSetup(string companyOid)
        {
        // If several setups match the company, FirstOrDefault takes whichever the store returns
        // first.
        AssetaccountingSetup setup = DataStore.Current.Select<AssetaccountingSetup>(s => s.CompanyOid == companyOid).FirstOrDefault();
        if (setup == null) throw new VException("AssetAccounting", "There is no asset-accounting setup for the company.", 0);
        return setup;
        }
    }
}
