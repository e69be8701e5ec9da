using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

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
            return GetObjectFromObjectId(oid, new VDate(), new VDate()).GetRoot().GetOidPredecessor().Length > 0;
        }

        public static Employee GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "Employee");
        }
    }
}
