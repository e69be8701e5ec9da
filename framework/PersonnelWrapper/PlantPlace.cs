using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A plant place (Arbeitsstätte) of a plant, time-dependent. Kept by the company master
    /// data outside the program's parts: they come from the data file.
    /// </summary>
    public class PlantPlace : PHistoryObject<PlantPlace, PlantPlaceRoot, PlantPlaceTP>
    {
        public PlantPlace()
        {
        }

        public PlantPlace(PlantPlace other)
        {
            Assign(other);
        }

        public static PlantPlace GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "PlantPlace");
        }

        /// <summary>
        /// The places of the plant valid at date whose company number, street or city starts
        /// with text (empty: all), by company number.
        /// </summary>
        public static List<PlantPlace> GetPlantPlacesAt(string oidPlant, string text, VDate date)
        {
            text = (text ?? "").Trim();
            return Active(p => p.GetRoot().GetOidPlant() == oidPlant)
                .Select(p => GetObjectFromObjectId(p.ObjectID, null, date))
                .Where(p => p.GetRoot().GetStandardCompanyNumber().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase)
                    || p.GetHistory().GetAddress().GetStreet().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase)
                    || p.GetHistory().GetAddress().GetCity().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(p => p.GetRoot().GetStandardCompanyNumber()).ToList();
        }
    }
}
