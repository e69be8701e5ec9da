using NomledgerWrapper;
using VarCom10;

namespace NomledgerStringLists
{
    /// <summary>
    /// The budgets of a company for the financial year and currency set (SetOidFinancialYear,
    /// SetOidCurrency), with an empty entry ("no budget") first when asked for.
    /// </summary>
    public class AccountingBudgetShortStringList : VStringList
    {
        private readonly string mCompanyOid;
        private readonly bool mWithEmpty;
        private string mCurrencyOid;
        private string mFinancialYearOid;

        public AccountingBudgetShortStringList(string companyOid, bool withEmpty)
        {
            mCompanyOid = companyOid;
            mWithEmpty = withEmpty;
            Fill();
        }

        public void SetOidCurrency(string currencyOid)
        {
            mCurrencyOid = currencyOid;
            Fill();
        }

        public void SetOidFinancialYear(string financialYearOid)
        {
            mFinancialYearOid = financialYearOid;
            Fill();
        }

        private void Fill()
        {
            Clear();
            if (mWithEmpty)
                Add("", new AccountingBudgetShort());
            foreach (AccountingBudgetShort budget in AccountingBudgetShort.GetBudgets(mCompanyOid, mFinancialYearOid, mCurrencyOid))
                Add(budget.ToString(), budget);
        }

        public AccountingBudgetShort GetObject(ref int index)
        {
            return (AccountingBudgetShort)GetObjectAt(index);
        }

        /// <summary>
        /// The index of the active budget, else of the first entry.
        /// </summary>
        public int GetIndexOfActiveBudget()
        {
            int index = FindIndex(o => ((AccountingBudgetShort)o).Active);
            return index < 0 ? 0 : index;
        }

        public int GetIndexByOid(string oid)
        {
            return FindIndex(o => ((AccountingBudgetShort)o).ObjectID == oid);
        }
    }
}
