using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A node of the asset tree of a company: a folder, an asset group, an asset, or an entry of
    /// an asset's history (Type). An asset belongs to a group (FixedAssetShort.ParentOid), a
    /// history entry to its asset. An asset keeps its values per depreciation area
    /// (FixedAssetData); a group hands its area parameters to the assets created in it
    /// (GroupSpecificData).
    /// </summary>
    public class FixedAsset : BusinessObject
    {
        private FixedAsset mParent;

        public FixedAsset()
        {
        }

        public FixedAsset(FixedAsset other)
        {
            if (other == null)
                return;
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
            Depth = other.Depth;
            IsClosed = other.IsClosed;
        }

        public string CompanyOid { get; set; }

        [JsonIgnore]
        public FolderEnum Type
        {
            get { return FixedAssetShort.Type; }
            set { FixedAssetShort.Type = value; }
        }

        public string Note { get; set; } = "";

        public bool IsRetierment { get; set; }

        /// <summary>
        /// The image of a group in the tree (-1: the standard image).
        /// </summary>
        public int GroupImage { get; set; } = -1;

        public FixedAssetShort FixedAssetShort { get; set; } = new FixedAssetShort();

        public FixedAssetData FixedAssetData { get; set; } = new FixedAssetData();

        public FixedAssetGroupData GroupSpecificData { get; set; } = new FixedAssetGroupData();

        /// <summary>
        /// The detail data of a history entry (the entry keeps its own copy).
        /// </summary>
        [JsonIgnore]
        public FixedAssetData HistoryData
        {
            get { return FixedAssetData; }
            set { FixedAssetData = value; }
        }

        /// <summary>
        /// Whether a folder of the tree shows its children (state of the tree only).
        /// </summary>
        [JsonIgnore]
        public bool IsClosed { get; set; } = true;

        /// <summary>
        /// The level in the tree (the first groups are on level 1).
        /// </summary>
        [JsonIgnore]
        public int Depth { get; set; }

        [JsonIgnore]
        public string Code
        {
            get { return FixedAssetShort.Code; }
        }

        [JsonIgnore]
        public string LocalizedShortName
        {
            get { return FixedAssetShort.LocalizedShortName; }
        }

        /// <summary>
        /// The group of an asset, the asset of a history entry; a VException when it does not exist.
        /// An asset not placed yet (a new one, no group chosen) has an empty parent.
        /// </summary>
        [JsonIgnore]
        public FixedAsset Parent
        {
            get
            {
                if (IsNew() && string.IsNullOrEmpty(FixedAssetShort.ParentOid))
                    return mParent != null && mParent.IsNew() ? mParent : (mParent = new FixedAsset());
                if (mParent == null || mParent.ObjectID != FixedAssetShort.ParentOid)
                    mParent = GetFixedAsset(FixedAssetShort.ParentOid);
                return mParent;
            }
        }

        public FixedAsset GetParent()
        {
            return Parent;
        }

        public bool IsEqual(FixedAsset other)
        {
            return other != null && !IsNew() && other.ObjectID == ObjectID;
        }

        /// <summary>
        /// Gives the synthetic root of the tree its ObjectID.
        /// </summary>
        public void SetOIDToOne()
        {
            ObjectID = "1";
            FixedAssetShort.ObjectID = "1";
        }

        #region Reading

        /// <summary>
        /// The node with the ObjectID; a VException when there is none.
        /// </summary>
        public static FixedAsset GetFixedAsset(string oid)
        {
            FixedAsset asset = DataStore.Current.Get<FixedAsset>(oid);
            if (asset == null)
                throw new VException("AssetAccounting", "The fixed asset does not exist (any more).", 0);
            return asset;
        }

        public static FixedAsset GetFixedAssetHistory(string oid)
        {
            return GetFixedAsset(oid);
        }

        /// <summary>
        /// The folders and groups on the first level of the company's tree.
        /// </summary>
        public static List<FixedAsset> GetFirstGroups(CompanyShort company, bool withAssets)
        {
            string companyOid = company == null ? null : company.ObjectID;
            List<FixedAsset> groups = Children(companyOid, "", withAssets);
            foreach (FixedAsset group in groups)
                group.Depth = 1;
            return groups;
        }

        /// <summary>
        /// The folders and groups (and with withAssets the assets) below parent.
        /// </summary>
        public static List<FixedAsset> GetAssets(bool withAssets, FixedAsset parent)
        {
            List<FixedAsset> children = Children(parent.CompanyOid, parent.ObjectID, withAssets);
            foreach (FixedAsset child in children)
                child.Depth = parent.Depth + 1;
            return children;
        }

        private static List<FixedAsset> Children(string companyOid, string parentOid, bool withAssets)
        {
            return DataStore.Current.Select<FixedAsset>(a => a.CompanyOid == companyOid
                    && (a.FixedAssetShort.ParentOid ?? "") == parentOid
                    && (a.Type == FolderEnum.FOLDER || a.Type == FolderEnum.GROUP || (withAssets && a.Type == FolderEnum.ASSET)))
                .OrderBy(a => a.Type == FolderEnum.FOLDER ? 0 : 1).ThenBy(a => a.Code, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>
        /// The search job for the assets (or groups) that fit the filter, by code; with
        /// WithValues their totals over the areas are summed into the short data.
        /// </summary>
        public static FixedAssetShortCallback GetFixedAssetShorts(FixedAssetFilter filter, int maxCount)
        {
            FixedAssetFilter copy = filter;
            return new FixedAssetShortCallback(() =>
            {
                IEnumerable<FixedAsset> found = DataStore.Current.Select<FixedAsset>(copy.Matches)
                    .OrderBy(a => a.Code, StringComparer.CurrentCultureIgnoreCase);
                if (maxCount > 0)
                    found = found.Take(maxCount);
                List<FixedAsset> assets = found.ToList();
                foreach (FixedAsset asset in assets)
                {
                    if (copy.WithValues)
                        asset.SumValues();
                    if (!copy.WithAdditionalText)
                        asset.FixedAssetShort.FixedAssetShortData.AdditionalTexts = new List<AdditionalText>();
                }
                return assets;
            });
        }

        /// <summary>
        /// The sub assets of a main asset.
        /// </summary>
        public static List<FixedAsset> GetSubFixedAssets(string mainAssetOid)
        {
            return DataStore.Current.Select<FixedAsset>(a => a.Type == FolderEnum.ASSET && a.FixedAssetData.HasMainAsset
                    && a.FixedAssetData.MainAsset.ObjectID == mainAssetOid)
                .OrderBy(a => a.Code, StringComparer.CurrentCultureIgnoreCase).ToList();
        }

        /// <summary>
        /// The history entries of this asset, the newest first.
        /// </summary>
        public List<FixedAsset> GetFixedAssetHistories()
        {
            string oid = ObjectID;
            return DataStore.Current.Select<FixedAsset>(a => a.Type == FolderEnum.HISTORY && a.FixedAssetShort.ParentOid == oid)
                .OrderByDescending(a => a.FixedAssetShort.FixedAssetShortData.ValidToDate).ToList();
        }

        /// <summary>
        /// Reads the stored state of the node again (the tree state stays).
        /// </summary>
        public void Reload()
        {
            if (IsNew() || ObjectID == "1")
                return;
            FixedAsset stored = DataStore.Current.Get<FixedAsset>(ObjectID);
            if (stored == null)
                throw new VException("AssetAccounting", "The fixed asset does not exist (any more).", 0);
            int depth = Depth;
            bool closed = IsClosed;
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(stored), this, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
            Depth = depth;
            IsClosed = closed;
            mParent = null;
        }

        public void ForceReload()
        {
            Reload();
        }

        #endregion

        #region Values

        /// <summary>
        /// Sums the values of the balance-sheet area (else the first area) into the short
        /// data that lists show.
        /// </summary>
        public void SumValues()
        {
            FixedAssetShortCommon common = FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon;
            FixedAssetArea area = BalanceSheetArea();
            common.AcqusitionValue = area == null ? 0 : area.AcqusitionValue;
            common.TotalDepreciation = area == null ? 0 : area.TotalDepreciation;
            common.TotalSpecDepreciation = area == null ? 0 : area.TotalSpecDepreciation;
            common.NetBookValue = area == null ? 0 : area.NetBookValue;
        }

        private FixedAssetArea BalanceSheetArea()
        {
            foreach (FixedAssetArea area in FixedAssetData.FixedAssetAreasList)
            {
                DepreciationArea depreciationArea = DataStore.Current.Get<DepreciationArea>(area.FixedAssetGroupArea.DepreciationAreaOid);
                if (depreciationArea != null && depreciationArea.BelongsToBalanceSheet)
                    return area;
            }
            return FixedAssetData.FixedAssetAreasList.FirstOrDefault();
        }

        public FixedAssetArea GetArea(string depreciationAreaOid)
        {
            return FixedAssetData.FixedAssetAreasList.FirstOrDefault(a => a.FixedAssetGroupArea.DepreciationAreaOid == depreciationAreaOid);
        }

        /// <summary>
        /// Whether depreciation was already posted in the area (its useful life is fixed then).
        /// </summary>
        public bool IsActivated(string depreciationAreaOid)
        {
            FixedAssetArea area = GetArea(depreciationAreaOid);
            return area != null && (area.LastDeprDate != VDate.EMPTYDATE || area.TotalDepreciation != 0);
        }

        /// <summary>
        /// Whether the area holds only the addition postings of the asset (its acquisition
        /// data may still be changed then).
        /// </summary>
        public bool CheckForOnlyAdditionTransaction(string depreciationAreaOid)
        {
            if (IsNew())
                return true;
            return FixedAssetTransaction.GetTransactionsOfAsset(ObjectID)
                .Where(t => t.DepreciationAreaShort != null && t.DepreciationAreaShort.ObjectID == depreciationAreaOid)
                .All(t => FixedAssetTransaction.IsAddition(t.TransactionType) && !t.IsCanceled);
        }

        #endregion

        #region Creating and storing

        /// <summary>
        /// A new asset of this group: the group's area parameters and common data, the first
        /// sub level of the group, and an automatic code when the group numbers its assets.
        /// </summary>
        public FixedAsset CreateAsset()
        {
            if (Type != FolderEnum.GROUP)
                throw new VException("AssetAccounting", "Fixed assets can only be created in an asset group.", 0);
            FixedAsset asset = new FixedAsset();
            asset.CompanyOid = CompanyOid;
            asset.Type = FolderEnum.ASSET;
            asset.Depth = Depth + 1;
            asset.FixedAssetShort.ParentOid = ObjectID;
            asset.FixedAssetShort.AssetAccount = FirstAreaAssetAccount();
            asset.FixedAssetData.FixedAssetCommona = Copy(GroupSpecificData.FixedAssetCommonb) ?? new FixedAssetCommon();
            foreach (FixedAssetGroupArea groupArea in GroupSpecificData.FixedAssetGroupAreasList)
                asset.FixedAssetData.FixedAssetAreasList.Add(new FixedAssetArea { FixedAssetGroupArea = new FixedAssetGroupArea(groupArea) });
            return asset;
        }

        private NomledgerWrapper.NominalLedgerItemShort FirstAreaAssetAccount()
        {
            FixedAssetGroupArea area = GroupSpecificData.FixedAssetGroupAreasList.FirstOrDefault(a => a.HasAssetAccount);
            return area == null ? null : area.AssetAccount;
        }

        private static T Copy<T>(T value) where T : class
        {
            return value == null ? null : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }

        /// <summary>
        /// Makes this object a new asset (for a copy): it has no ObjectID, no values and no
        /// posting yet.
        /// </summary>
        public void ResetCopiedAsset()
        {
            ObjectID = null;
            FixedAssetShort.ObjectID = null;
            IsRetierment = false;
            FixedAssetShort.FixedAssetShortData.RetirementDate = VDate.EMPTYDATE;
            FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon = new FixedAssetShortCommon { FixedAssetType = FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.FixedAssetType };
            foreach (FixedAssetArea area in FixedAssetData.FixedAssetAreasList)
            {
                FixedAssetArea reset = new FixedAssetArea { FixedAssetGroupArea = area.FixedAssetGroupArea, DeprStartDate = area.DeprStartDate, SpecDeprStartDate = area.SpecDeprStartDate, ResPeriodInYears = area.FixedAssetGroupArea.PeriodInYears, ResPeriodInMonths = area.FixedAssetGroupArea.PeriodInMonths };
                JsonConvert.PopulateObject(JsonConvert.SerializeObject(reset), area, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
            }
        }

        /// <summary>
        /// The next free code of the group's automatic numbering.
        /// </summary>
        public static string GetNextCode(FixedAsset group)
        {
            List<string> codes = DataStore.Current.Select<FixedAsset>(a => a.CompanyOid == group.CompanyOid).Select(a => a.Code).ToList();
            int number = Math.Max(1, group.GroupSpecificData.NextNumber);
            string code;
            while (codes.Contains(code = group.GroupSpecificData.CodePrefix + number))
                number++;
            return code;
        }

        /// <summary>
        /// The next code of the company's one sequence of all assets (the highest numeric code
        /// plus one).
        /// </summary>
        public static string GetNextOverallCode(string companyOid)
        {
            long highest = 0, number;
            foreach (FixedAsset asset in DataStore.Current.Select<FixedAsset>(a => a.CompanyOid == companyOid && a.Type == FolderEnum.ASSET))
                if (long.TryParse(asset.Code, out number) && number > highest)
                    highest = number;
            return (highest + 1).ToString();
        }

        private static bool IsOverallSequence(string companyOid)
        {
            AssetaccountingSetup setup = DataStore.Current.Select<AssetaccountingSetup>(s => s.CompanyOid == companyOid).FirstOrDefault();
            return setup != null && setup.NumberAllocation == OverallNumberAllocationEnum.alloverSeq;
        }

        /// <summary>
        /// Whether the codes of the group's assets are numbered automatically (by the group or
        /// in the company's one sequence); a VException when the code must be typed in.
        /// </summary>
        public static void CheckAutomaticAssetCode(string groupOid)
        {
            FixedAsset group = GetFixedAsset(groupOid);
            if (group.GroupSpecificData.NumberAllocation != NumberAllocationEnum.nrallocSeq && !IsOverallSequence(group.CompanyOid))
                throw new VException("AssetAccounting", "The asset group does not number its fixed assets automatically.", 0);
        }

        /// <summary>
        /// Checks and stores the node. A changed asset keeps its former state as a history
        /// entry valid until yesterday.
        /// </summary>
        public override void Commit()
        {
            Validate();
            FixedAsset stored = IsNew() ? null : DataStore.Current.Get<FixedAsset>(ObjectID);
            if (stored != null && stored.Type == FolderEnum.ASSET && Type == FolderEnum.ASSET && MasterDataDiffers(stored))
            {
                FixedAsset history = new FixedAsset(stored);
                history.ObjectID = null;
                history.Type = FolderEnum.HISTORY;
                history.FixedAssetShort.ParentOid = ObjectID;
                history.FixedAssetShort.FixedAssetShortData.ValidToDate = DateTime.Today.AddDays(-1);
                DataStore.Current.Commit(history);
                history.FixedAssetShort.ObjectID = history.ObjectID;
                DataStore.Current.Commit(history);
                FixedAssetShort.FixedAssetShortData.ValidFromDate = DateTime.Today;
            }
            if (Type == FolderEnum.ASSET)
                SumValues();
            base.Commit();
            if (FixedAssetShort.ObjectID != ObjectID)
            {
                FixedAssetShort.ObjectID = ObjectID;
                base.Commit();
            }
        }

        private bool MasterDataDiffers(FixedAsset stored)
        {
            FixedAsset mine = new FixedAsset(this);
            FixedAsset theirs = new FixedAsset(stored);
            foreach (FixedAsset a in new[] { mine, theirs })
            {
                a.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon = new FixedAssetShortCommon { FixedAssetType = a.FixedAssetShort.FixedAssetShortData.FixedAssetShortCommon.FixedAssetType };
                a.FixedAssetShort.FixedAssetShortData.ValidFromDate = VDate.EMPTYDATE;
                a.FixedAssetData.FixedAssetAreasList = new List<FixedAssetArea>();
            }
            return JsonConvert.SerializeObject(mine) != JsonConvert.SerializeObject(theirs);
        }

        private void Validate()
        {
            if (Type == FolderEnum.HISTORY || ObjectID == "1")
                return;
            string code = (Code ?? "").Trim();
            if (code.Length == 0)
                throw new VException("AssetAccounting", "The code must not be empty.", 0);
            string oid = ObjectID;
            string company = CompanyOid;
            if (DataStore.Current.Select<FixedAsset>(a => a.CompanyOid == company && a.Type != FolderEnum.HISTORY && a.ObjectID != oid
                    && string.Equals((a.Code ?? "").Trim(), code, StringComparison.CurrentCultureIgnoreCase)).Count > 0)
                throw new VException("AssetAccounting", "The code " + code + " is already used.", 0);
            if (Type == FolderEnum.ASSET && DataStore.Current.Get<FixedAsset>(FixedAssetShort.ParentOid) == null)
                throw new VException("AssetAccounting", "The asset group does not exist (any more).", 0);
        }

        /// <summary>
        /// Stores a new asset of the company together with its addition postings (taken from
        /// the ledger entry accTransaction when there is one); a group that numbers its assets
        /// gives the code.
        /// </summary>
        public void Commit(CompanyShort company, List<FixedAssetTransaction> transactions, FATransactionFromAccounting accTransaction)
        {
            if (company != null)
                CompanyOid = company.ObjectID;
            bool isNew = IsNew();
            if (isNew)
            {
                FixedAsset group = GetFixedAsset(FixedAssetShort.ParentOid);
                if (IsOverallSequence(CompanyOid) && string.IsNullOrEmpty((Code ?? "").Trim()))
                {
                    FixedAssetShort.Code = GetNextOverallCode(CompanyOid);
                }
                else if (group.GroupSpecificData.NumberAllocation == NumberAllocationEnum.nrallocSeq && string.IsNullOrEmpty((Code ?? "").Trim()))
                {
                    FixedAssetShort.Code = GetNextCode(group);
                    group.GroupSpecificData.NextNumber = int.Parse(FixedAssetShort.Code.Substring(group.GroupSpecificData.CodePrefix.Length)) + 1;
                    DataStore.Current.Commit(group);
                }
            }
            Commit();
            // The values of a new asset (as the detail shows them) already hold its first
            // postings: these are only stored.
            if (transactions != null && transactions.Count > 0)
                FixedAssetTransaction.SetFixedAssetTransactions(this, transactions, accTransaction, null, !isNew);
        }

        /// <summary>
        /// Stores a changed history entry.
        /// </summary>
        public void CommitHistory()
        {
            if (Type != FolderEnum.HISTORY)
                throw new VException("AssetAccounting", "Only history entries are stored as history.", 0);
            base.Commit();
        }

        public void DeleteHistory()
        {
            if (Type != FolderEnum.HISTORY)
                throw new VException("AssetAccounting", "Only history entries are deleted as history.", 0);
            base.Delete();
        }

        /// <summary>
        /// Deletes an asset with its history, attachments and postings; a group or folder only
        /// when nothing is below it, an asset only when it has no sub assets.
        /// </summary>
        public override void Delete()
        {
            if (IsNew())
                return;
            string oid = ObjectID;
            if (Type != FolderEnum.HISTORY && DataStore.Current.Select<FixedAsset>(a => a.FixedAssetShort.ParentOid == oid && a.Type != FolderEnum.HISTORY).Count > 0)
                throw new VException("AssetAccounting", "The entry cannot be deleted: there are entries below it.", 0);
            if (Type == FolderEnum.ASSET && GetSubFixedAssets(oid).Count > 0)
                throw new VException("AssetAccounting", "The fixed asset cannot be deleted: it has sub assets.", 0);
            foreach (FixedAsset history in GetFixedAssetHistories())
                DataStore.Current.Delete(history);
            foreach (FixedAssetAttachment attachment in DataStore.Current.Select<FixedAssetAttachment>(a => a.FixedAssetOid == oid))
                DataStore.Current.Delete(attachment);
            foreach (FixedAssetTransaction transaction in FixedAssetTransaction.GetTransactionsOfAsset(oid))
                DataStore.Current.Delete(transaction);
            base.Delete();
        }

        #endregion

        public override void Dispose()
        {
        }

        public override string ToString()
        {
            return Code + " " + LocalizedShortName;
        }
    }
}
