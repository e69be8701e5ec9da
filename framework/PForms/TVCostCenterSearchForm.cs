/*
 * Fetches a company's cost centres matching text at a date and hands them to Choose. GetSelected
 * turns the chosen row index back into a CostCenter.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches a cost centre of a company by key or description.
    /// </summary>
    public class TVCostCenterSearchForm : TVSearchForm
    {
        private List<CostCenter> mResults = new List<CostCenter>();

        public TVCostCenterSearchForm()
        {
            Text = "Kostenstelle suchen";
        }

        public void ShowCostCenters(bool mustShow, string oidPCompany, string text, VDate date)
        {
            // Each call replaces the earlier results, so GetSelected always refers to the latest
            // search.
            mResults = CostCenter.GetCostCentersAt(oidPCompany, text, date);
            Choose(mustShow, new[] { "Kostenstelle", "Bezeichnung" },
                mResults.Select(c => new[] { c.GetRoot().GetCostCenter(), c.GetHistory().GetLongDescription() }).ToList());
        }

        public CostCenter GetSelected()
        {
            int index = GetSelectedIndex();
            // Cancelled or empty searches give null.
            return index < 0 ? null : mResults[index];
        }
    }
}
