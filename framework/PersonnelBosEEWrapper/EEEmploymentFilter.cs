using System;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// A condition of the search of employments: the company, a personnel number (0: any), the
    /// start of the surname, the date by which the employee had left (empty: any) and which
    /// employees are listed: those who are still out (active list) or all who left, those who
    /// re-entered too.
    /// </summary>
    public class EEEmploymentFilter : IDisposable
    {
        private string mOidPCompany = "";
        private int mPnr;
        private string mSurname = "";
        private VDate mFixedDateOfWithDrawal = new VDate(VDate.EMPTYDATE);
        private ListDisplayOfEmployeeEnum mListDisplay = ListDisplayOfEmployeeEnum.LDOFEE_ACTIVE;

        public EEEmploymentFilter()
        {
        }

        public EEEmploymentFilter(EEEmploymentFilter other)
        {
            mOidPCompany = other.mOidPCompany;
            mPnr = other.mPnr;
            mSurname = other.mSurname;
            mFixedDateOfWithDrawal = new VDate(other.mFixedDateOfWithDrawal);
            mListDisplay = other.mListDisplay;
        }

        public void SetOidPCompany(string oidPCompany) { mOidPCompany = oidPCompany ?? ""; }

        public void SetPnr(int pnr) { mPnr = pnr; }

        public void SetSurname(string surname) { mSurname = (surname ?? "").Trim(); }

        public void SetFixedDateOfWithDrawal(VDate date) { mFixedDateOfWithDrawal = new VDate(date); }

        public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum listDisplay) { mListDisplay = listDisplay; }

        /// <summary>
        /// Whether the employee is of the company, the personnel number and the surname.
        /// </summary>
        public bool FitsEmployee(EmployeeShort employee)
        {
            return employee.GetOidPCompany() == mOidPCompany
                && (mPnr == 0 || employee.GetPersonnelNumber() == mPnr)
                && employee.GetSurname().StartsWith(mSurname, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Whether the employment (its last version) has a withdrawal, or for the list of all
        /// revoked one by a re-entry, by the fixed date when one is set.
        /// </summary>
        public bool FitsWithDrawal(Employment employment)
        {
            VDate withDrawal = employment.IsWithDrawn() ? employment.GetDateOfWithDrawal()
                : mListDisplay == ListDisplayOfEmployeeEnum.LDOFEE_ALL ? new VDate(employment.WithDrawalRevoked) : new VDate(VDate.EMPTYDATE);
            return !withDrawal.IsEmpty() && (mFixedDateOfWithDrawal.IsEmpty() || withDrawal.op_LessThanOrEqual(mFixedDateOfWithDrawal));
        }

        public void Dispose()
        {
        }
    }
}
