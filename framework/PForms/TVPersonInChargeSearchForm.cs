/*
 * Fetches a company's persons in charge matching text at a date, lists key and long description,
 * and maps the picked row back to a PersonInCharge.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches a person in charge of a company by key or description.
    /// </summary>
    public class TVPersonInChargeSearchForm : TVSearchForm
    {
        private List<PersonInCharge> mResults = new List<PersonInCharge>();

        public TVPersonInChargeSearchForm()
        {
            Text = "Sachbearbeiter suchen";
        }

        public void ShowPersonInCharges(bool mustShow, string oidPCompany, string text, VDate date)
        {
            // Replaces the previous results, keeping row indices aligned with this list.
            mResults = PersonInCharge.GetPersonInChargesAt(oidPCompany, text, date);
            Choose(mustShow, new[] { "Sachbearbeiter", "Bezeichnung" },
                mResults.Select(c => new[] { c.GetRoot().GetPersonInCharge(), c.GetHistory().GetLongDescription() }).ToList());
        }

        public PersonInCharge GetSelected()
        {
            int index = GetSelectedIndex();
            // A cancel or no match gives null.
            return index < 0 ? null : mResults[index];
        }
    }
}
