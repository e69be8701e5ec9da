/*
 * Fetches the plant places of one plant matching text at a date. It lists the company number,
 * street and city of each and maps the chosen row back to a PlantPlace.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches a plant place (Arbeitsstätte) of a plant by company number, street or city.
    /// </summary>
    public class TVPlantPlaceSearchForm : TVSearchForm
    {
        private List<PlantPlace> mResults = new List<PlantPlace>();

        public TVPlantPlaceSearchForm()
        {
            Text = "Arbeitsstätte suchen";
        }

        public void ShowPlantPlaces(bool mustShow, string oidPlant, string text, VDate date)
        {
            // Filtered by plant, not by company.
            mResults = PlantPlace.GetPlantPlacesAt(oidPlant, text, date);
            Choose(mustShow, new[] { "Betriebsnummer", "Straße", "Ort" },
                mResults.Select(p => new[] { p.GetRoot().GetStandardCompanyNumber(), p.GetHistory().GetAddress().GetStreet(), p.GetHistory().GetAddress().GetCity() }).ToList());
        }

        public PlantPlace GetSelected()
        {
            int index = GetSelectedIndex();
            // Returns null when no row was picked.
            return index < 0 ? null : mResults[index];
        }
    }
}
