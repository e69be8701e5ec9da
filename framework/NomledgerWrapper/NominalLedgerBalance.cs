using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// The postings of a ledger account in a financial year, added up per period in the base
    /// currency: the actual figures (no budget) or those of a budget. The accounting module
    /// books them; the store holds them.
    /// </summary>
    public class NominalLedgerBalance : BusinessObject
    {
        public string AccountOid { get; set; }

        public string FinancialYearOid { get; set; }

        /// <summary>
        /// The budget the figures belong to; empty for the actual figures.
        /// </summary>
        public string BudgetOid { get; set; }

        /// <summary>
        /// The amount of each period of the year, in period order.
        /// </summary>
        public decimal[] Amounts { get; set; }

        /// <summary>
        /// The amount of period (0-based), or of the whole year when period is negative.
        /// </summary>
        public decimal GetAmount(int period)
        {
            if (Amounts == null)
                return 0m;
            if (period < 0)
                return Amounts.Sum();
            return period < Amounts.Length ? Amounts[period] : 0m;
        }

        /// <summary>
        /// The balances of a financial year: the actual ones (budgetOid empty) or a budget's.
        /// </summary>
        public static List<NominalLedgerBalance> GetBalances(string financialYearOid, string budgetOid)
        {
            string budget = budgetOid ?? "";
            return DataStore.Current.Select<NominalLedgerBalance>(b => b.FinancialYearOid == financialYearOid && (b.BudgetOid ?? "") == budget);
        }
    }
}
