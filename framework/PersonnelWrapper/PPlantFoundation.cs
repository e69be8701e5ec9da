using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A plant (Betriebsstätte) of a company, time-dependent. Plants are kept by the company
    /// master data (outside the program's parts): they come from the data file.
    /// </summary>
    public class PPlantFoundation : PHistoryObject<PPlantFoundation, PPlantFoundationRoot, Plant>
    {
        public PPlantFoundation()
        {
        }

        public PPlantFoundation(PPlantFoundation other)
        {
            Assign(other);
        }

        public Plant GetPlant()
        {
            return GetHistory();
        }

        public static PPlantFoundation GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "PPlantFoundation");
        }

        /// <summary>
        /// The plants of the company valid at date whose key starts with key or whose
        /// description starts with it (empty: all), by key.
        /// </summary>
        public static List<PPlantFoundation> GetPlantsAt(string oidPCompany, string key, VDate date)
        {
            key = (key ?? "").Trim();
            return Active(p => p.GetRoot().GetOidPCompany() == oidPCompany)
                .Select(p => GetObjectFromObjectId(p.ObjectID, null, date))
                .Where(p => p.GetPlant().GetPlantKey().StartsWith(key, System.StringComparison.CurrentCultureIgnoreCase)
                    || p.GetPlant().GetLongDescription().StartsWith(key, System.StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(p => p.GetPlant().GetPlantKey()).ToList();
        }
    }
}
