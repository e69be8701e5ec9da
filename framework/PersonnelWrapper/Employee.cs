using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// An employee of a company. Employees are entered by the personnel master data module
    /// (outside the program's parts): they come from the data file.
    /// </summary>
    public class Employee : PHistoryObject<Employee, EmployeeShort, EmployeeTP>
    {
        /// <summary>
        /// The employees of the company valid today whose personnel number starts with pnr and
        /// whose surname starts with surname (empty: any), by personnel number.
        /// </summary>
        public static List<Employee> GetActiveEmployees(string oidPCompany, string pnr, string surname)
        {
            pnr = (pnr ?? "").Trim();
            surname = (surname ?? "").Trim();
            return Active(e => e.GetRoot().GetOidPCompany() == oidPCompany
                    && e.GetRoot().GetPersonnelNumber().ToString().StartsWith(pnr)
                    && e.GetRoot().GetSurname().StartsWith(surname, System.StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(e => e.GetRoot().GetPersonnelNumber()).ToList();
        }

        /// <summary>
        /// Whether the employee succeeds another one (taken over from another company after a
        /// transfer): his carried-forward tax figures are then determined from his predecessor's
        /// payroll. Throws a VException when there is no such employee.
        /// </summary>
        public static bool IsEESuccessor(string oid)
        {
            return GetObjectFromObjectId(oid, new VDate(VDate.EMPTYDATE), new VDate(VDate.EMPTYDATE)).GetRoot().GetOidPredecessor().Length > 0;
        }

        public EmployeeShort GetEeShort()
        {
            return GetRoot();
        }

        public bool GetInValuation()
        {
            return GetRoot().GetInValuation();
        }

        public string GetStateOfValMessage()
        {
            return GetRoot().GetStateOfValMessage();
        }

        #region Journalizing

        /// <summary>
        /// The end of the month to be journalized next: the month after the one journalized
        /// last, else the month of entry (else this month).
        /// </summary>
        public VDate GetNextJournalizing()
        {
            VDate until = GetRoot().GetJournalizedUntil();
            if (!until.IsEmpty())
                return until.AddDay(1).GetLastDayOfMonth();
            VDate entry = GetRoot().GetDateOfEntry();
            return (entry.IsEmpty() ? new VDate(DateTime.Today) : entry).GetLastDayOfMonth();
        }

        /// <summary>
        /// An employee whom the payroll is calculating, or whose calculation reported something,
        /// cannot be journalized.
        /// </summary>
        public bool CanBeJournalized()
        {
            return !GetInValuation() && GetStateOfValMessage().Length == 0;
        }

        /// <summary>
        /// The employees valid today that meet one of the filters, by personnel number.
        /// </summary>
        public static List<Employee> GetEmployees(List<EmployeeFilter> filters)
        {
            return Active(e => filters.Any(f => f.Matches(e))).OrderBy(e => e.GetRoot().GetPersonnelNumber()).ToList();
        }

        /// <summary>
        /// The months ("YYYY-MM-DD", the last day) the employees meeting the filters that can be
        /// journalized would be journalized for, each once, in order.
        /// </summary>
        public static List<string> GetDifferentJournalizeDates(List<EmployeeFilter> filters)
        {
            return GetEmployees(filters).Where(e => e.CanBeJournalized())
                .Select(e => e.GetNextJournalizing().GetDate().ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))
                .Distinct().OrderBy(d => d, StringComparer.Ordinal).ToList();
        }

        /// <summary>
        /// The job that journalizes the employees (each for his next month).
        /// </summary>
        public static VPrintCallback SetJournalize(List<EmployeeExtended> employees)
        {
            List<string> oids = employees.Select(e => e.GetEe().ObjectID).ToList();
            return new VPrintCallback(callback => Journalize(callback, oids));
        }

        /// <summary>
        /// The job that journalizes all employees meeting the filters when it runs.
        /// </summary>
        public static VPrintCallback SetJournalizeWithFilter(List<EmployeeFilter> filters)
        {
            return new VPrintCallback(callback => Journalize(callback, GetEmployees(filters).Select(e => e.ObjectID).ToList()));
        }

        /// <summary>
        /// Sets the journalized-until date of each employee that can be journalized to the end
        /// of his next month, one after the other until the job is stopped; the count of
        /// employees journalized.
        /// </summary>
        private static int Journalize(VPrintCallback callback, List<string> oids)
        {
            int count = 0;
            for (int i = 0; i < oids.Count && !callback.IsStopped(); i++)
            {
                Employee stored = DataStore.Current.Get<Employee>(oids[i]);
                if (stored != null && stored.CanBeJournalized())
                {
                    stored.GetRoot().JournalizedUntil = stored.GetNextJournalizing();
                    DataStore.Current.Commit(stored);
                    count++;
                }
                callback.Progress(i + 1, oids.Count);
            }
            return count;
        }

        #endregion

        public static Employee GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "Employee");
        }
    }
}
