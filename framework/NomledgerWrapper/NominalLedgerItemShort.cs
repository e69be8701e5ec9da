/*
 * Holds one ledger account of a chart of accounts with its code, short name, localized
 * description, account kind and a category enum for each kind. The copy constructor and Assign
 * take over every field and build their own LocalizedString. The getters wrap the text fields in
 * new VString objects and return the enums as stored. GetNominalAccounts reads from
 * DataStore.Current the accounts whose LedgerOid is the finance setup's ledger and which pass the
 * filter, sorted by code.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A ledger account of a chart of accounts (ledger). The accounts come from the accounting
    /// module; the store holds them.
    /// </summary>
    public class NominalLedgerItemShort : BusinessObject
    {
        public string LedgerOid { get; set; }

        public string Code { get; set; }

        public string Shortname { get; set; }

        public LocalizedString Description { get; set; }

        public AccountTypeEnum AccountType { get; set; }

        public AssetEnum Asset { get; set; }

        public LiabilityEnum Liability { get; set; }

        public ProfitEnum Profit { get; set; }

        public LossEnum Loss { get; set; }

        public NominalLedgerItemShort()
        {
        }

        public NominalLedgerItemShort(NominalLedgerItemShort other)
        {
            ObjectID = other.ObjectID;
            LedgerOid = other.LedgerOid;
            Code = other.Code;
            Shortname = other.Shortname;
            Description = new LocalizedString(other.Description);
            AccountType = other.AccountType;
            Asset = other.Asset;
            Liability = other.Liability;
            Profit = other.Profit;
            Loss = other.Loss;
        }

        /// <summary>
        /// Takes the values of other.
        /// </summary>
        public void Assign(NominalLedgerItemShort other)
        {
            // A null other leaves this account unchanged.
            if (other == null)
                return;
            ObjectID = other.ObjectID;
            LedgerOid = other.LedgerOid;
            Code = other.Code;
            Shortname = other.Shortname;
            // Builds its own LocalizedString from other's; a null description stays null instead
            // of being built from null.
            Description = other.Description == null ? null : new LocalizedString(other.Description);
            AccountType = other.AccountType;
            Asset = other.Asset;
            Liability = other.Liability;
            Profit = other.Profit;
            Loss = other.Loss;
        }

        public VString GetCode()
        {
            return new VString(Code);
        }

        public VString GetShortname()
        {
            return new VString(Shortname);
        }

        public VString GetLocalizedDescription()
        {
            // A missing description reads as an empty text.
            return new VString(Description == null ? "" : Description.GetString());
        }

        public AccountTypeEnum GetAccountType()
        {
            return AccountType;
        }

        public AssetEnum GetAsset()
        {
            return Asset;
        }

        public LiabilityEnum GetLiability()
        {
            return Liability;
        }

        public ProfitEnum GetProfit()
        {
            return Profit;
        }

        public LossEnum GetLoss()
        {
            return Loss;
        }

        /// <summary>
        /// Whether other is the same account.
        /// </summary>
        public bool IsEqual(NominalLedgerItemShort other)
        {
            // An account for which IsNew is true equals no account, itself included, because IsNew
            // is checked before the ids are compared.
            return other != null && !IsNew() && ObjectID == other.ObjectID;
        }

        /// <summary>
        /// The accounts of the finance setup's chart of accounts that fit the filter, by code.
        /// </summary>
        public static List<NominalLedgerItemShort> GetNominalAccounts(FinanceSetupShort financeSetup, NominalAccountFilter filter)
        {
            string ledger = financeSetup.LedgerOid;
            // A null filter takes every account of the ledger. Ordinal ordering compares character
            // codes, so code "10" sorts before "9", since '1' is below '9'.
            return DataStore.Current.Select<NominalLedgerItemShort>(a => a.LedgerOid == ledger && (filter == null || filter.Matches(a)))
                .OrderBy(a => a.Code, System.StringComparer.Ordinal).ToList();
        }
    }
}
