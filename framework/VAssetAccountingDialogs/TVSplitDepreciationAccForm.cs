/*
 * Shows a copy of an area's depreciation split, one row per account with its share. It keeps that
 * copy so that GetSplitDepreciationAccounts can return it after the dialog closes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AssetAccountingWrapper;
using VarCom10;
using VAssetaccountingSetup;

namespace VAssetAccountingDialogs
{
    /// <summary>
    /// Shows how the depreciation of an area is split over accounts; OK takes the split.
    /// </summary>
    public class TVSplitDepreciationAccForm : TVSelectListForm
    {
        private List<SplitDepreciationAccount> mAccounts = new List<SplitDepreciationAccount>();

        public DialogResult ShowSplitDepreciationAccounts(VAssetaccountingStateHelper helper, List<SplitDepreciationAccount> accounts)
        {
            // Each entry is copied into a new object, so the caller's list and entries are not
            // touched; a null input gives an empty list.
            mAccounts = accounts == null ? new List<SplitDepreciationAccount>() : accounts.Select(a => new SplitDepreciationAccount { DepreciationAccount = a.DepreciationAccount, Share = a.Share }).ToList();
            // Shares are shown with two decimals in the current culture, so 33.333 appears as
            // 33.33; an entry without an account shows an empty code.
            int index = ChooseRow("Split depreciation accounts", new[] { "Account", "Share %" },
                mAccounts.Select(a => new[] { a.DepreciationAccount == null ? "" : a.DepreciationAccount.GetCode().ToString(), a.Share.ToString("N2", CultureInfo.CurrentCulture) }).ToList());
            // Returns Cancel only when rows existed and none was chosen; an empty split returns OK
            // even though the index is negative.
            return index < 0 && mAccounts.Count > 0 ? DialogResult.Cancel : DialogResult.OK;
        }

        public List<SplitDepreciationAccount> GetSplitDepreciationAccounts()
        {
            return mAccounts;
        }
    }
}
