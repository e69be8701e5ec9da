/*
 * Fetches a company's designations of one type matching text at a date. It lists them through
 * Choose and maps the picked row back to a Designation.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches a designation of a company of one kind by key or description.
    /// </summary>
    public class TVDesignationsSearchForm : TVSearchForm
    {
        private List<Designation> mResults = new List<Designation>();

        public TVDesignationsSearchForm()
        {
            Text = "Bezeichnung suchen";
        }

        public void ShowDesignations(bool mustShow, string oidPCompany, TypeOfDesignationEnum type, string text, VDate date)
        {
            // The type narrows the store query; the grid only shows the key and long description.
            mResults = Designation.GetDesignationsAt(oidPCompany, type, text, date);
            Choose(mustShow, new[] { "Bezeichnung", "Beschreibung" },
                mResults.Select(d => new[] { d.GetRoot().GetDesignation(), d.GetHistory().GetLongDescription() }).ToList());
        }

        public Designation GetSelected()
        {
            int index = GetSelectedIndex();
            // Returns null when nothing was chosen, including when no designation was found.
            return index < 0 ? null : mResults[index];
        }
    }
}
