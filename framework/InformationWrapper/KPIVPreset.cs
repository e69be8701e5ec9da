/*
 * Holds what a key figure calculation is made for: the ObjectIDs of the financial year and the
 * budget, the currency, and the comparison. Its getters and setters store and return values
 * without any checks. The copy constructor copies all four fields, which lets holders such as
 * KPIVPrint keep an instance of their own apart from the caller's.
 */
using System;

namespace InformationWrapper
{
    /// <summary>
    /// What key figures are calculated for: financial year, currency, budget and what the
    /// actual values are compared with.
    /// </summary>
    public class KPIVPreset : IDisposable
    {
        private string mOidFinancialYear;
        private KPICompanyCurrencyIdlEnum mCurrency;
        private string mOidBudget;
        private KPIComparisonEnum mComparison;

        public KPIVPreset()
        {
        }

        /// <summary>
        /// other must not be null. The strings end up shared between both objects, which is
        /// harmless because strings are immutable.
        /// </summary>
        public KPIVPreset(KPIVPreset other)
        {
            mOidFinancialYear = other.mOidFinancialYear;
            mCurrency = other.mCurrency;
            mOidBudget = other.mOidBudget;
            mComparison = other.mComparison;
        }

        public string GetOidFinancialYear()
        {
            return mOidFinancialYear;
        }

        public void SetOidFinancialYear(string oid)
        {
            mOidFinancialYear = oid;
        }

        public KPICompanyCurrencyIdlEnum GetCurrency()
        {
            return mCurrency;
        }

        public void SetCurrency(KPICompanyCurrencyIdlEnum currency)
        {
            mCurrency = currency;
        }

        /// <summary>
        /// The budget's ObjectID; empty for no budget.
        /// </summary>
        public string GetOidBudget()
        {
            return mOidBudget;
        }

        public void SetOidBudget(string oid)
        {
            mOidBudget = oid;
        }

        public KPIComparisonEnum GetComparison()
        {
            return mComparison;
        }

        public void SetComparison(KPIComparisonEnum comparison)
        {
            mComparison = comparison;
        }

        /// <summary>
        /// Has nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
