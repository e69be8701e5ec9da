using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace VNomledgerDialogs
{
    /// <summary>
    /// The search of ledger accounts (of a ledger, of a kind of asset): the user takes one; a
    /// single fitting account is taken without asking unless mustShow. Accounts to ignore are
    /// left out.
    /// </summary>
    public class TVSelectAccountForm : TVSelectListForm
    {
        private List<NominalLedgerItemShort> mIgnored = new List<NominalLedgerItemShort>();
        private List<NominalLedgerItemShort> mSelected = new List<NominalLedgerItemShort>();

        public void SetAccountsToIgnore(List<NominalLedgerItemShort> accounts)
        {
            mIgnored = accounts == null ? new List<NominalLedgerItemShort>() : new List<NominalLedgerItemShort>(accounts);
        }

        public bool IsIgnored(NominalLedgerItemShort account)
        {
            return mIgnored.Any(a => a != null && a.ObjectID == account.ObjectID);
        }

        /// <summary>
        /// The asset accounts of the ledger of the kinds from ... to (AE_NONE: any).
        /// </summary>
        public DialogResult ShowAccounts(string code, AssetEnum from, AssetEnum to, Ledger ledger, bool multiSelect, bool mustShow)
        {
            return ShowAccounts(code, Accounts(ledger, a => a.AccountType == AccountTypeEnum.ATE_ASSET
                && (from == AssetEnum.AE_NONE || a.Asset >= from) && (to == AssetEnum.AE_NONE || a.Asset <= to)), mustShow);
        }

        public DialogResult ShowAccounts(string code, Ledger ledger, AssetEnum asset, bool multiSelect, bool mustShow)
        {
            return ShowAccounts(code, Accounts(ledger, a => a.AccountType == AccountTypeEnum.ATE_ASSET && (asset == AssetEnum.AE_NONE || a.Asset == asset)), mustShow);
        }

        /// <summary>
        /// Lets the user take one of accounts (those starting with code, else all).
        /// </summary>
        public DialogResult ShowAccounts(string code, List<NominalLedgerItemShort> accounts)
        {
            return ShowAccounts(code, accounts, true);
        }

        private List<NominalLedgerItemShort> Accounts(Ledger ledger, Func<NominalLedgerItemShort, bool> fits)
        {
            return DataStore.Current.Select<NominalLedgerItemShort>(a => (ledger == null || a.LedgerOid == ledger.ObjectID) && fits(a))
                .Where(a => !IsIgnored(a)).OrderBy(a => a.Code, StringComparer.Ordinal).ToList();
        }

        private DialogResult ShowAccounts(string code, List<NominalLedgerItemShort> accounts, bool mustShow)
        {
            mSelected = new List<NominalLedgerItemShort>();
            NominalLedgerItemShort taken = TakeOrChoose("Accounts", new[] { "Code", "Description" }, accounts,
                a => a.Code, code, mustShow, a => new[] { a.Code, a.GetLocalizedDescription().ToString() });
            if (taken == null)
                return DialogResult.Cancel;
            mSelected.Add(taken);
            return DialogResult.OK;
        }

        public NominalLedgerItemShort GetSelectedAccount()
        {
            return mSelected.FirstOrDefault();
        }

        public List<NominalLedgerItemShort> GetSelectedAccounts()
        {
            return new List<NominalLedgerItemShort>(mSelected);
        }
    }
}
