using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// An employee as the journalizing lists him: with the month he is journalized for next and
    /// the state of the payroll's last check run for it.
    /// </summary>
    public class EmployeeExtended : BWBoInterface, IDisposable
    {
        private readonly Employee mEe;

        public EmployeeExtended(Employee ee)
        {
            mEe = ee;
        }

        public string ObjectID
        {
            get { return mEe.ObjectID; }
        }

        /// <summary>
        /// The employees valid today that meet one of the filters, by personnel number.
        /// </summary>
        public static List<EmployeeExtended> GetEmployeeExtendedList(List<EmployeeFilter> filters)
        {
            return Employee.GetEmployees(filters).Select(e => new EmployeeExtended(e)).ToList();
        }

        public Employee GetEe()
        {
            return mEe;
        }

        public VDate GetNextJournalizing()
        {
            return mEe.GetNextJournalizing();
        }

        /// <summary>
        /// The month of the last check run as "YYYY-MM-DD"; empty when there was none.
        /// </summary>
        public string GetLastCheck()
        {
            VDate lastCheck = mEe.GetEeShort().GetLastCheck();
            return lastCheck.IsEmpty() ? "" : lastCheck.GetDate().ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public bool GetStateOfLastCheck()
        {
            return mEe.GetEeShort().GetStateOfLastCheck();
        }

        /// <summary>
        /// The last check run against the month to be journalized: 0 it ran for that month
        /// without errors, 1 it is still to be run for it, 2 it ran for it with errors and must
        /// run again before journalizing, 3 it ran for a later month.
        /// </summary>
        public int GetWarningStateOfCheck()
        {
            VDate lastCheck = mEe.GetEeShort().GetLastCheck();
            VDate next = GetNextJournalizing();
            int checkedMonth = lastCheck.GetYear() * 12 + lastCheck.GetMonth();
            int nextMonth = next.GetYear() * 12 + next.GetMonth();
            if (lastCheck.IsEmpty() || checkedMonth < nextMonth)
                return 1;
            if (checkedMonth > nextMonth)
                return 3;
            return GetStateOfLastCheck() ? 0 : 2;
        }

        public void Dispose()
        {
        }
    }
}
