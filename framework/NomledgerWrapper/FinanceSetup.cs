using System.Collections.Generic;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// How a company keeps its accounts: its chart of accounts (ledger), base currency and
    /// further currencies. A company without one has no accounting.
    /// </summary>
    public class FinanceSetup : BusinessObject
    {
        public string CompanyOid { get; set; }

        public string LedgerOid { get; set; }

        public string BaseCurrencyOid { get; set; }

        public List<SecondaryCurrency> SecondaryCurrencies { get; set; } = new List<SecondaryCurrency>();

        public Ledger GetLedger()
        {
            return DataStore.Current.Get<Ledger>(LedgerOid) ?? new Ledger { ObjectID = LedgerOid };
        }

        /// <summary>
        /// The finance setup of the company, or null.
        /// </summary>
        public static FinanceSetup GetFinanceSetup(string companyOid)
        {
            List<FinanceSetup> setups = DataStore.Current.Select<FinanceSetup>(f => f.CompanyOid == companyOid);
            return setups.Count == 0 ? null : setups[0];
        }
    }
}
