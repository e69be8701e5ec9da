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
    /// The short form of an asset (or group, folder, history entry): code, names, group, location, project, accounts and the data lists show. Its ObjectID is the one of its FixedAsset.
    /// </summary>
    public class FixedAssetShort : BusinessObject
    {
        public string Code { get; set; } = "";
        public LocalizedString ShortNames { get; set; } = new LocalizedString();
        public string AssetName { get; set; } = "";
        public string ParentOid { get; set; } = "";
        public FolderEnum Type { get; set; }
        public string LocationOid { get; set; }
        [JsonIgnore] public bool HasLocation { get { return LocationOid != null; } }
        public void ClearLocation() { LocationOid = null; }
        public string ProjectOid { get; set; }
        [JsonIgnore] public bool HasProject { get { return ProjectOid != null; } }
        public void ClearProject() { ProjectOid = null; }
        public NominalLedgerItemShort AssetAccount { get; set; }
        [JsonIgnore] public bool HasAssetAccount { get { return AssetAccount != null; } }
        public void ClearAssetAccount() { AssetAccount = null; }
        public CostCentreBase CostCentre { get; set; }
        [JsonIgnore] public bool HasCostCentre { get { return CostCentre != null; } }
        public void ClearCostCentre() { CostCentre = null; }
        public FixedAssetShortData FixedAssetShortData { get; set; } = new FixedAssetShortData();
        public FixedAssetShort() { }
        public FixedAssetShort(FixedAssetShort other) { if (other != null) JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace }); }
        [JsonIgnore] public bool HasFixedAssetShortData { get { return FixedAssetShortData != null; } }
        /// <summary>The short data of a history entry (the entry keeps its own copy).</summary>
        [JsonIgnore] public FixedAssetShortData HistoryShortData { get { return FixedAssetShortData; } set { FixedAssetShortData = value; } }
        [JsonIgnore] public FixedAssetShortCommon FixedAssetShortCommon { get { return FixedAssetShortData.FixedAssetShortCommon; } set { FixedAssetShortData.FixedAssetShortCommon = value; } }
        [JsonIgnore] public string LocalizedShortName { get { return ShortNames == null ? "" : ShortNames.GetString(); } }
        [JsonIgnore] public FALocation Location
        {
        get { return LocationOid == null ? null : DataStore.Current.Get<FALocation>(LocationOid); }
        set { LocationOid = value == null ? null : value.ObjectID; }
        }
        [JsonIgnore] public FAProject Project
        {
        get { return ProjectOid == null ? null : DataStore.Current.Get<FAProject>(ProjectOid); }
        set { ProjectOid = value == null ? null : value.ObjectID; }
        }
        /// <summary>The short form of the asset with the ObjectID; a VException when there is none.</summary>
        public static FixedAssetShort GetFixedAssetShort(string oid)
        {
        return FixedAsset.GetFixedAsset(oid).FixedAssetShort;
        }
        /// <summary>The sub assets of a main asset (withFullDisposal: also the fully disposed ones).</summary>
        public static List<FixedAssetShort> GetSubFixedAssetShorts(string mainAssetOid, bool withFullDisposal)
        {
        return FixedAsset.GetSubFixedAssets(mainAssetOid).Where(a => withFullDisposal || !a.IsRetierment).Select(a => a.FixedAssetShort).ToList();
        }
        /// <summary>
        /// Per depreciation area of the main asset: its values and those of its sub assets summed.
        /// </summary>
        public static List<MainAssetArea> GetMainAssetAreaSeq(string mainAssetOid)
        {
            FixedAsset main = FixedAsset.GetFixedAsset(mainAssetOid);
            List<FixedAsset> subs = FixedAsset.GetSubFixedAssets(mainAssetOid);
            List<MainAssetArea> result = new List<MainAssetArea>();
            foreach (FixedAssetArea area in main.FixedAssetData.FixedAssetAreasList)
            {
                string areaOid = area.FixedAssetGroupArea.DepreciationAreaOid;
                MainAssetArea total = new MainAssetArea { DepreciationAreaOid = areaOid };
                total.Add(area);
                foreach (FixedAsset sub in subs)
                    foreach (FixedAssetArea subArea in sub.FixedAssetData.FixedAssetAreasList.Where(a => a.FixedAssetGroupArea.DepreciationAreaOid == areaOid))
                        total.Add(subArea);
                result.Add(total);
            }
            return result;
        }

        public override string ToString() { return Code + " " + LocalizedShortName; }
    }
}
