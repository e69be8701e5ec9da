/*
 * Fetches a company's plants matching a key at a date and lists plant key and long description.
 * The chosen row is returned as a PPlantFoundation.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches a plant (Betriebsstätte) of a company by key or description.
    /// </summary>
    public class TVPlantSearchForm : TVSearchForm
    {
        private List<PPlantFoundation> mResults = new List<PPlantFoundation>();

        public TVPlantSearchForm()
        {
            Text = "Betriebsstätte suchen";
        }

        public void ShowPlants(bool mustShow, string oidPCompany, string key, VDate date)
        {
            // Only a key narrows this search; there is no free text.
            mResults = PPlantFoundation.GetPlantsAt(oidPCompany, key, date);
            Choose(mustShow, new[] { "Betriebsstätten-Nr.", "Bezeichnung" },
                mResults.Select(p => new[] { p.GetPlant().GetPlantKey(), p.GetPlant().GetLongDescription() }).ToList());
        }

        public PPlantFoundation GetSelected()
        {
            int index = GetSelectedIndex();
            // An index of -1 gives null.
            return index < 0 ? null : mResults[index];
        }
    }
}
