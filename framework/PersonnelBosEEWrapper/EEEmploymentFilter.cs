using System;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// A condition of the search of employments: the company, a personnel number (0: any), the
    /// start of the surname, the date by which the employee had left (empty: any) and how the
    /// list is shown.
    /// </summary>
    public class EEEmploymentFilter : IDisposable
    {
        private string mOidPCompany = "";
        private int mPnr;
        private string mSurname = "";
        private VDate mFixedDateOfWithDrawal = new VDate();
        private ListDisplayOfEmployeeEnum mListDisplay = ListDisplayOfEmployeeEnum.Pnr;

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

        public ListDisplayOfEmployeeEnum GetListDisplayOfEmployeeEnum() { return mListDisplay; }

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
        /// Whether the employment has a withdrawal (by the fixed date, when one is set).
        /// </summary>
        public bool FitsWithDrawal(Employment employment)
        {
            return employment.IsWithDrawn()
                && (mFixedDateOfWithDrawal.IsEmpty() || employment.GetDateOfWithDrawal().op_LessThanOrEqual(mFixedDateOfWithDrawal));
        }

        public void Dispose()
        {
        }
    }
}
