/*
 * Fetches a company's cost units matching text at a date, lists key and long description, and maps
 * the chosen row back to a PCostUnit.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches a cost unit of a company by key or description.
    /// </summary>
    public class TVCostUnitSearchForm : TVSearchForm
    {
        private List<PCostUnit> mResults = new List<PCostUnit>();

        public TVCostUnitSearchForm()
        {
            Text = "Kostenträger suchen";
        }

        public void ShowPCostUnits(bool mustShow, string oidPCompany, string text, VDate date)
        {
            // Row order follows this list; with mustShow false and exactly one match, Choose picks
            // index 0 without showing the dialog.
            mResults = PCostUnit.GetPCostUnitsAt(oidPCompany, text, date);
            Choose(mustShow, new[] { "Kostenträger", "Bezeichnung" },
                mResults.Select(c => new[] { c.GetRoot().GetPCostUnit(), c.GetHistory().GetLongDescription() }).ToList());
        }

        public PCostUnit GetSelected()
        {
            int index = GetSelectedIndex();
            // An index of -1 maps to null.
            return index < 0 ? null : mResults[index];
        }
    }
}
