/*
 * Fetches a company's active employees by personnel number and surname and lists them through
 * Choose. The chosen row is returned as an Employee.
 */
using System.Collections.Generic;
using System.Linq;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches an employee of a company by personnel number and surname.
    /// </summary>
    public class TVEmployeeSearchForm : TVSearchForm
    {
        private List<Employee> mResults = new List<Employee>();

        public TVEmployeeSearchForm()
        {
            Text = "Mitarbeiter suchen";
        }

        public void ShowEmployees(bool mustShow, string oidPCompany, string pnr, string surname)
        {
            // No date is passed; the query itself decides which employees count as active.
            mResults = Employee.GetActiveEmployees(oidPCompany, pnr, surname);
            Choose(mustShow, new[] { "Pers.-Nr.", "Name", "Vorname" },
                mResults.Select(e => new[] { e.GetRoot().GetPersonnelNumber().ToString(), e.GetRoot().GetSurname(), e.GetRoot().GetFirstname() }).ToList());
        }

        public Employee GetSelected()
        {
            int index = GetSelectedIndex();
            // An index of -1 after a cancel gives null.
            return index < 0 ? null : mResults[index];
        }
    }
}
