/*
 * Describes an asset search, and Matches tests one FixedAsset against it. Each criterion that is
 * set can reject the asset early, and criteria that are not set always pass. Three forms mean "not
 * set": a cleared nullable private field, a null Oid string, or an empty string or
 * VDate.EMPTYDATE. Text criteria use a case-insensitive substring test in Like, and date ranges
 * use InRange. A GROUP search walks up the parent chain through DataStore lookups in IsBelow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// What an asset search looks for: company, where (the assets of the group ParentOid, or with Type GROUP the assets anywhere below it), texts, status, references, date ranges and analysis codes. Empty or cleared criteria do not restrict.
    /// </summary>
    public class FixedAssetFilter
    {
        public CompanyShort Company { get; set; }
        /// <summary>
        /// Type never limits which records match, because only assets pass. It only decides how
        /// ParentOid is compared.
        /// </summary>
        public FolderEnum Type { get; set; } = FolderEnum.ASSET;
        public string ParentOid { get; set; } = "";
        public string Code { get; set; } = "";
        public string ShortName { get; set; } = "";
        public string AssetName { get; set; } = "";
        /// <summary>
        /// JsonProperty serializes this private nullable under the public name, so "cleared"
        /// survives a JSON round trip as null. The public getter returns the enum default when
        /// nothing is set, so test HasStatus first.
        /// </summary>
        [JsonProperty("Status")] private StatusEnum? mStatus;
        [JsonIgnore] public StatusEnum Status { get { return mStatus.GetValueOrDefault(); } set { mStatus = value; } }
        [JsonIgnore] public bool HasStatus { get { return mStatus.HasValue; } }
        public void ClearStatus() { mStatus = null; }
        [JsonProperty("FixedAssetType")] private int? mFixedAssetType;
        [JsonIgnore] public int FixedAssetType { get { return mFixedAssetType.GetValueOrDefault(); } set { mFixedAssetType = value; } }
        [JsonIgnore] public bool HasFixedAssetType { get { return mFixedAssetType.HasValue; } }
        public void ClearFixedAssetType() { mFixedAssetType = null; }
        [JsonProperty("MainSubAsset")] private MainSubEnum? mMainSubAsset;
        [JsonIgnore] public MainSubEnum MainSubAsset { get { return mMainSubAsset.GetValueOrDefault(); } set { mMainSubAsset = value; } }
        [JsonIgnore] public bool HasMainSubAsset { get { return mMainSubAsset.HasValue; } }
        public void ClearMainSubAsset() { mMainSubAsset = null; }
        /// <summary>
        /// Only null switches these Oid criteria off. An empty string still counts as set, unlike
        /// Code or ResponsibleOid, where an empty string does not restrict.
        /// </summary>
        public string AccountOid { get; set; }
        [JsonIgnore] public bool HasAccountOid { get { return AccountOid != null; } }
        public void ClearAccountOid() { AccountOid = null; }
        public string LocationOid { get; set; }
        [JsonIgnore] public bool HasLocationOid { get { return LocationOid != null; } }
        public void ClearLocationOid() { LocationOid = null; }
        public string CostCentreOid { get; set; }
        [JsonIgnore] public bool HasCostCentreOid { get { return CostCentreOid != null; } }
        public void ClearCostCentreOid() { CostCentreOid = null; }
        public string ProjectOid { get; set; }
        [JsonIgnore] public bool HasProjectOid { get { return ProjectOid != null; } }
        public void ClearProjectOid() { ProjectOid = null; }
        public string SupplierOid { get; set; }
        [JsonIgnore] public bool HasSupplierOid { get { return SupplierOid != null; } }
        public void ClearSupplierOid() { SupplierOid = null; }
        public string ResponsibleOid { get; set; } = "";
        public bool WithValues { get; set; }
        public bool WithFullDisposal { get; set; }
        public bool WithAdditionalText { get; set; }
        /// <summary>
        /// A bound equal to VDate.EMPTYDATE is open, and each pair is checked by InRange.
        /// </summary>
        public DateTime FromAcquisitionDate { get; set; }
        public DateTime UntilAcquisitionDate { get; set; }
        public DateTime FromCommissioningDate { get; set; }
        public DateTime UntilCommissioningDate { get; set; }
        public DateTime FromRetirementDate { get; set; }
        public DateTime UntilRetirementDate { get; set; }
        public string InventoryNumber { get; set; } = "";
        public string SerialNumber { get; set; } = "";
        public List<VString> AnalysisCodesObject { get; set; } = new List<VString>();
        /// <summary>Whether the asset fits every criterion that is set.</summary>
        public bool Matches(FixedAsset asset)
        {
        FixedAssetShort s = asset.FixedAssetShort;
        FixedAssetShortData d = s.FixedAssetShortData;
        // With no company set, assets of every company qualify.
        if (Company != null && asset.CompanyOid != Company.ObjectID) return false;
        if (asset.Type != FolderEnum.ASSET) return false;
        // With GROUP, the asset may sit at any depth below ParentOid; otherwise its direct parent
        // must equal ParentOid.
        if (!string.IsNullOrEmpty(ParentOid) && (Type == FolderEnum.GROUP ? !IsBelow(asset, ParentOid) : s.ParentOid != ParentOid)) return false;
        if (!Like(s.Code, Code) || !Like(s.LocalizedShortName, ShortName) || !Like(s.AssetName, AssetName)) return false;
        if (!Like(d.InventoryNumber, InventoryNumber) || !Like(d.SerialNumber, SerialNumber)) return false;
        // Retired assets are dropped unless WithFullDisposal is set.
        if (!WithFullDisposal && asset.IsRetierment) return false;
        // The status passes if any one area of the asset has it, not all of them.
        if (HasStatus && !asset.FixedAssetData.FixedAssetAreasList.Any(a => a.FixedAssetGroupArea.Status == Status)) return false;
        if (HasFixedAssetType && d.FixedAssetShortCommon.FixedAssetType != FixedAssetType) return false;
        if (HasMainSubAsset && d.MainSubAsset != MainSubAsset) return false;
        // An asset with no asset account fails whenever an account is asked for.
        if (HasAccountOid && (!s.HasAssetAccount || s.AssetAccount.ObjectID != AccountOid)) return false;
        if (HasLocationOid && s.LocationOid != LocationOid) return false;
        if (HasCostCentreOid && (!s.HasCostCentre || s.CostCentre.ObjectID != CostCentreOid)) return false;
        if (HasProjectOid && s.ProjectOid != ProjectOid) return false;
        if (!string.IsNullOrEmpty(ResponsibleOid) && d.ResponsiblePersonOid != ResponsibleOid) return false;
        if (HasSupplierOid && !asset.FixedAssetData.Suppliers.Any(p => p.ObjectID == SupplierOid)) return false;
        if (!InRange(d.AcquisitionDate, FromAcquisitionDate, UntilAcquisitionDate)) return false;
        if (!InRange(asset.FixedAssetData.CommissioningDate, FromCommissioningDate, UntilCommissioningDate)) return false;
        if (!InRange(d.RetirementDate, FromRetirementDate, UntilRetirementDate)) return false;
        // Analysis codes compare by position, and blank filter entries are skipped. For example,
        // the filter ["", "A1"] matches asset codes ["X", " A1 "] because both sides are trimmed,
        // but fails an asset that has only one code.
        if (AnalysisCodesObject != null)
        {
        List<VString> codes = asset.FixedAssetData.FixedAssetCommona.AnalysisCodes;
        for (int i = 0; i < AnalysisCodesObject.Count; i++)
        {
        string wanted = AnalysisCodesObject[i] == null ? "" : AnalysisCodesObject[i].ToString().Trim();
        if (wanted.Length > 0 && (codes == null || i >= codes.Count || codes[i] == null || codes[i].ToString().Trim() != wanted)) return false;
        }
        }
        return true;
        }
        /// <summary>
        /// The walk starts at the direct parent, so an asset whose own ObjectID is folderOid does
        /// not count as below it. A parent that cannot be loaded ends the chain with false. The
        /// limit of 100 steps ends the loop on a parent cycle.
        /// </summary>
        private static bool IsBelow(FixedAsset asset, string folderOid)
        {
        string parent = asset.FixedAssetShort.ParentOid;
        for (int depth = 0; !string.IsNullOrEmpty(parent) && depth < 100; depth++)
        {
        if (parent == folderOid) return true;
        FixedAsset node = DataStore.Current.Get<FixedAsset>(parent);
        parent = node == null ? null : node.FixedAssetShort.ParentOid;
        }
        return false;
        }
        /// <summary>
        /// A blank pattern matches everything. The pattern is trimmed but the value is not, and a
        /// null value counts as "", so it fails any non-blank pattern. For example, "pc" matches
        /// "Laptop PC-12".
        /// </summary>
        private static bool Like(string value, string pattern)
        {
        if (string.IsNullOrEmpty(pattern) || pattern.Trim().Length == 0) return true;
        return (value ?? "").IndexOf(pattern.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
        private static bool InRange(DateTime value, DateTime from, DateTime until)
        {
        // Both bounds are inclusive. Once either bound is set, an asset whose date is empty fails.
        bool hasFrom = from != VDate.EMPTYDATE, hasUntil = until != VDate.EMPTYDATE;
        if (!hasFrom && !hasUntil) return true;
        if (value == VDate.EMPTYDATE) return false;
        return (!hasFrom || value >= from) && (!hasUntil || value <= until);
        }
    }
}
