using System;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// What a search of employees to be journalized asks for: the company, the personnel
    /// number (none: any), the start of the surname, journalized until at most a date, in a
    /// calculation or not, with a calculation message or without (unset: either), the active
    /// employees (not withdrawn before today) or all, and the extended criteria.
    /// </summary>
    public class EmployeeFilter : IDisposable
    {
        private string mOidPCompany = "";
        private string mPersonnelnumber = "";
        private string mSurname = "";
        private VDate mJournalizedUntil = new VDate(VDate.EMPTYDATE);
        private bool? mInValuation;
        private bool? mStateOfValuation;
        private ListDisplayOfEmployeeEnum mListDisplay = ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE;
        private EmployeeExtendedFilter mExtendedFilter;

        public void SetOidPCompany(string oid) { mOidPCompany = oid ?? ""; }

        public void SetPersonnelnumber(string pnr) { mPersonnelnumber = (pnr ?? "").Trim(); }

        public void SetSurname(string surname) { mSurname = (surname ?? "").Trim(); }

        public void SetJournalizedUntil(VDate date) { mJournalizedUntil = new VDate(date); }

        public void SetInValuation(bool inValuation) { mInValuation = inValuation; }

        public void ClearInValuation() { mInValuation = null; }

        /// <summary>
        /// true: only employees without a calculation message; false: only those with one.
        /// </summary>
        public void SetStateOfValuation(bool withoutMessage) { mStateOfValuation = withoutMessage; }

        public void ClearStateOfValuation() { mStateOfValuation = null; }

        public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum display) { mListDisplay = display; }

        public void SetExtendedFilter(EmployeeExtendedFilter filter) { mExtendedFilter = filter; }

        /// <summary>
        /// Whether the employee (the version shown) meets every criterion; a personnel number
        /// that is not a number meets none.
        /// </summary>
        public bool Matches(Employee employee)
        {
            EmployeeShort ee = employee.GetEeShort();
            VDate journalized = ee.GetJournalizedUntil();
            VDate withdrawal = ee.GetDateOfWithDrawal();
            int pnr;
            if (ee.GetOidPCompany() != mOidPCompany
                || (mPersonnelnumber.Length > 0 && (!int.TryParse(mPersonnelnumber, out pnr) || pnr != ee.GetPersonnelNumber()))
                || !ee.GetSurname().StartsWith(mSurname, StringComparison.CurrentCultureIgnoreCase)
                || (!mJournalizedUntil.IsEmpty() && journalized.op_GreaterThan(mJournalizedUntil))
                || (mInValuation.HasValue && employee.GetInValuation() != mInValuation.Value)
                || (mStateOfValuation.HasValue && (employee.GetStateOfValMessage().Length == 0) != mStateOfValuation.Value)
                || (mListDisplay == ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE && !withdrawal.IsEmpty() && withdrawal.op_LessThan(new VDate(DateTime.Today))))
                return false;
            return mExtendedFilter == null || mExtendedFilter.Matches(employee);
        }

        public void Dispose()
        {
        }
    }
}
