/*
 * Lists the accounts of an account group in a view, one row per account with its caption, code and
 * description. The group has up to four accounts, and the index that ChooseRow returns is not
 * used.
 */
using System.Collections.Generic;
using AssetAccountingWrapper;
using NomledgerWrapper;
using VarCom10;

namespace VAssetAccountingDialogs
{
    /// <summary>
    /// Shows the accounts of an account group.
    /// </summary>
    public class TVShowAccountGroupForm : TVSelectListForm
    {
        public void ShowAccountGroup(AccountGroup group, Jurisdiction jurisdiction)
        {
            List<string[]> rows = new List<string[]>();
            Add(rows, "Asset account", group.AssetAccount);
            Add(rows, "Depreciation account", group.AccDepreciation);
            Add(rows, "Valuation account depreciation", group.AccValuationDepr);
            Add(rows, "Valuation account special depreciation", group.AccValuationSpecDepr);
            ChooseRow("Account group " + group.Code, new[] { "Account", "Code", "Description" }, rows);
        }

        private static void Add(List<string[]> rows, string caption, NominalLedgerItemShort account)
        {
            // Accounts the group lacks are skipped, so a group with only an asset account shows a
            // single row.
            if (account != null)
                rows.Add(new[] { caption, account.GetCode().ToString(), account.GetLocalizedDescription().ToString() });
        }
    }
}
