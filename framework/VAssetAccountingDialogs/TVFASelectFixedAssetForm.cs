using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingDialogs
{
    /// <summary>
    /// The search of assets or asset groups by a filter: a single match is taken without asking
    /// unless mustShow, otherwise the user chooses. Assets (or ObjectIDs) to ignore are left out.
    /// </summary>
    public class TVFASelectFixedAssetForm : TVSelectListForm
    {
        private FixedAssetShort mSelected;
        private List<FixedAssetShort> mAssetsToIgnore = new List<FixedAssetShort>();
        private List<ObjectID> mOidsToIgnore = new List<ObjectID>();

        /// <summary>
        /// The kind of entries searched first (set by the callers; the search goes by the filter).
        /// </summary>
        public FolderEnum PriorityType { get; set; }

        public void SetAssetsToIgnore(List<FixedAssetShort> assets)
        {
            mAssetsToIgnore = assets == null ? new List<FixedAssetShort>() : new List<FixedAssetShort>(assets);
        }

        public void SetOIDsToIgnore(List<ObjectID> oids)
        {
            mOidsToIgnore = oids == null ? new List<ObjectID>() : new List<ObjectID>(oids);
        }

        public DialogResult ShowFixedAssets(FixedAssetFilter filter, bool mustShow, bool multiSelect)
        {
            filter.Type = FolderEnum.ASSET;
            return Show(filter, null, mustShow, "Fixed assets");
        }

        /// <summary>
        /// The asset groups of the filter's company whose code starts with the filter's code.
        /// </summary>
        public DialogResult ShowFixedAssetGroups(FixedAssetFilter filter, bool mustShow, bool multiSelect)
        {
            string company = filter.Company == null ? null : filter.Company.ObjectID;
            return Show(filter, null, mustShow, "Asset groups", null, a => a.Type == FolderEnum.GROUP && (company == null || a.CompanyOid == company));
        }

        /// <summary>
        /// The main assets of the company (assets that belong to no other) whose code starts
        /// with code.
        /// </summary>
        public DialogResult ShowMainFixedAssets(string code, CompanyShort company, bool mustShow)
        {
            FixedAssetFilter filter = new FixedAssetFilter { Company = company, Type = FolderEnum.ASSET, WithFullDisposal = false };
            filter.MainSubAsset = MainSubEnum.MAIN_ASSET;
            return Show(filter, code, mustShow, "Main assets");
        }

        /// <summary>
        /// The assets of the company whose depreciation has not started yet (nothing posted as
        /// depreciation).
        /// </summary>
        public DialogResult ShowNotActivatedFixedAssets(string code, CompanyShort company, bool mustShow)
        {
            FixedAssetFilter filter = new FixedAssetFilter { Company = company, Type = FolderEnum.ASSET };
            return Show(filter, code, mustShow, "Fixed assets", a => a.FixedAssetData.FixedAssetAreasList.All(area => !a.IsActivated(area.FixedAssetGroupArea.DepreciationAreaOid)));
        }

        private DialogResult Show(FixedAssetFilter filter, string code, bool mustShow, string title, Func<FixedAsset, bool> fits = null, Func<FixedAsset, bool> select = null)
        {
            mSelected = null;
            string start = code ?? filter.Code ?? "";
            filter.Code = "";
            List<FixedAsset> all = DataStore.Current.Select<FixedAsset>(select ?? filter.Matches)
                .Where(a => (fits == null || fits(a)) && !mAssetsToIgnore.Any(i => i.ObjectID == a.ObjectID) && !mOidsToIgnore.Any(o => o.Value == a.ObjectID))
                .OrderBy(a => a.Code, StringComparer.CurrentCultureIgnoreCase).ToList();
            List<FixedAsset> found = all.Where(a => (a.Code ?? "").StartsWith(start.Trim(), StringComparison.CurrentCultureIgnoreCase)).ToList();
            FixedAsset exact = found.FirstOrDefault(a => string.Equals(a.Code, start.Trim(), StringComparison.CurrentCultureIgnoreCase));
            if (!mustShow && (found.Count == 1 || exact != null))
            {
                mSelected = (exact ?? found[0]).FixedAssetShort;
                return DialogResult.OK;
            }
            if (found.Count == 0)
                found = all;
            int index = ChooseRow(title, new[] { "Code", "Short name", "Name" }, found.Select(a => new[] { a.Code, a.LocalizedShortName, a.FixedAssetShort.AssetName }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected = found[index].FixedAssetShort;
            return DialogResult.OK;
        }

        public FixedAssetShort GetSelectedFixedAssetShort()
        {
            return mSelected;
        }
    }
}
