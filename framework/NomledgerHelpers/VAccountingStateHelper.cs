using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace NomledgerHelpers
{
    /// <summary>
    /// Holds the company an accounting state works in and answers its accounting setup:
    /// finance setup, base currency, financial years.
    /// </summary>
    public class VAccountingStateHelper : IDisposable
    {
        private CompanyShort mCompany;

        /// <summary>
        /// Whether company is to be taken as the state's company: true when it is another one
        /// than the current. A company without accounting is refused with a
        /// VAccountingStateHelperException.
        /// </summary>
        public bool CheckCompany(CompanyShort company)
        {
            if (company == null)
                return false;
            if (FinanceSetup.GetFinanceSetup(company.ObjectID) == null)
                throw new VAccountingStateHelperException("The company " + company + " has no accounting.");
            return mCompany == null || mCompany.ObjectID != company.ObjectID;
        }

        public void SetCompanyShort(CompanyShort company)
        {
            mCompany = company;
        }

        public CompanyShort GetCompanyShort()
        {
            return mCompany;
        }

        public FinanceSetup GetFinanceSetup()
        {
            FinanceSetup setup = mCompany == null ? null : FinanceSetup.GetFinanceSetup(mCompany.ObjectID);
            if (setup == null)
                throw new VAccountingStateHelperException("No company with accounting is chosen.");
            return setup;
        }

        public FinanceSetupShort GetFinanceSetupShort()
        {
            return new FinanceSetupShort(GetFinanceSetup());
        }

        public VCurrency GetBaseCurrency()
        {
            return GetFinanceSetupShort().GetBaseCurrency();
        }

        /// <summary>
        /// The company's latest financial year.
        /// </summary>
        private VDate mDate = new VDate(DateTime.Today);

        /// <summary>
        /// The working date (the financial year is the one it falls in).
        /// </summary>
        public void SetDate(VDate date)
        {
            mDate = new VDate(date);
        }

        /// <summary>
        /// The financial year of the working date; a VAccountingStateHelperException when none
        /// covers it.
        /// </summary>
        public FinancialYear GetFinancialYear()
        {
            foreach (FinancialYear year in FinancialYear.GetFinancialYears(GetFinanceSetup().CompanyOid))
                if (mDate.GetDate() >= year.FromDate && mDate.GetDate() <= year.ToDate)
                    return year;
            throw new VAccountingStateHelperException("There is no financial year for " + mDate + ".");
        }

        public FinancialYear GetLastFinancialYear()
        {
            List<FinancialYear> years = FinancialYear.GetFinancialYears(GetFinanceSetup().CompanyOid);
            if (years.Count == 0)
                throw new VAccountingStateHelperException("The company " + mCompany + " has no financial year.");
            return years[years.Count - 1];
        }

        public void Dispose()
        {
        }
    }
}
