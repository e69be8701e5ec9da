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

        public static Employee GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "Employee");
        }
    }
}
