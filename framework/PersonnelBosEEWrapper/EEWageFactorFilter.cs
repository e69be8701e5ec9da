using System;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// What a search of employees' wage factors asks for: the company, the personnel number
    /// (none: any), the start of the surname, the wage factor's key, the active employees at a
    /// reference date (Stichtag Austritt, else today) or all, and the extended criteria.
    /// </summary>
    public class EEWageFactorFilter : IDisposable
    {
        private string mOidPCompany = "";
        private int? mPnr;
        private string mSurname = "";
        private string mWageFactor = "";
        private VDate mFixedDateOfWithDrawal = new VDate(VDate.EMPTYDATE);
        private ListDisplayOfEmployeeEnum mListDisplay = ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE;
        private EmployeeExtendedFilter mExtendedFilter;

        public void SetOidPCompany(string oid) { mOidPCompany = oid ?? ""; }

        public void SetPnr(int pnr) { mPnr = pnr; }

        public void SetSurname(string surname) { mSurname = (surname ?? "").Trim(); }

        public void SetWageFactor(string wageFactor) { mWageFactor = (wageFactor ?? "").Trim(); }

        public void SetFixedDateOfWithDrawal(VDate date) { mFixedDateOfWithDrawal = new VDate(date); }

        public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum display) { mListDisplay = display; }

        public void SetExtendedFilter(EmployeeExtendedFilter filter) { mExtendedFilter = filter; }

        /// <summary>
        /// Whether the employee and the wage factor with the key meet every criterion.
        /// </summary>
        public bool Matches(EmployeeShort employee, string wageFactorKey)
        {
            VDate reference = mFixedDateOfWithDrawal.IsEmpty() ? new VDate(DateTime.Today) : mFixedDateOfWithDrawal;
            VDate withdrawal = employee.GetDateOfWithDrawal();
            if (employee.GetOidPCompany() != mOidPCompany
                || (mPnr.HasValue && employee.GetPersonnelNumber() != mPnr.Value)
                || !employee.GetSurname().StartsWith(mSurname, StringComparison.CurrentCultureIgnoreCase)
                || (mWageFactor.Length > 0 && !string.Equals(wageFactorKey, mWageFactor, StringComparison.CurrentCultureIgnoreCase))
                || (mListDisplay == ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE && !withdrawal.IsEmpty() && withdrawal.op_LessThan(reference)))
                return false;
            if (mExtendedFilter == null)
                return true;
            try
            {
                return mExtendedFilter.Matches(Employee.GetObjectFromObjectId(employee.GetObjectID(), null, null));
            }
            catch (VException)
            {
                return false;
            }
        }

        public void Dispose()
        {
        }
    }
}
