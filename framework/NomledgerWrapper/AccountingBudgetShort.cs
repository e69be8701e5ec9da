using System.Collections.Generic;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A budget of a company for a financial year in a currency; one of them may be the active
    /// one. A new (empty) budget stands for "no budget".
    /// </summary>
    public class AccountingBudgetShort : BusinessObject
    {
        public string CompanyOid { get; set; }

        public string FinancialYearOid { get; set; }

        public string CurrencyOid { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public bool Active { get; set; }

        public AccountingBudgetShort()
        {
        }

        public AccountingBudgetShort(AccountingBudgetShort other)
        {
            ObjectID = other.ObjectID;
            CompanyOid = other.CompanyOid;
            FinancialYearOid = other.FinancialYearOid;
            CurrencyOid = other.CurrencyOid;
            Code = other.Code;
            Name = other.Name;
            Active = other.Active;
        }

        /// <summary>
        /// The budgets of the company for the financial year and currency, by code.
        /// </summary>
        public static List<AccountingBudgetShort> GetBudgets(string companyOid, string financialYearOid, string currencyOid)
        {
            List<AccountingBudgetShort> budgets = DataStore.Current.Select<AccountingBudgetShort>(b =>
                b.CompanyOid == companyOid && b.FinancialYearOid == financialYearOid && b.CurrencyOid == currencyOid);
            budgets.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return budgets;
        }

        public override string ToString()
        {
            return IsNew() ? "" : Code + " " + Name;
        }
    }
}
