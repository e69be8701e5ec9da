using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelGlobalWrapper
{
    /// <summary>
    /// An occupation group of the official directory of occupations, time-dependent. The
    /// directory is delivered with the payroll (outside the program's parts): it comes from the
    /// data file.
    /// </summary>
    public class OccupationGroup : PHistoryObject<OccupationGroup, OccupationGroupRoot, OccupationTP>
    {
        public OccupationGroup()
        {
        }

        public OccupationGroup(OccupationGroup other)
        {
            Assign(other);
        }

        public static OccupationGroup GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "OccupationGroup");
        }

        /// <summary>
        /// The groups valid at date whose key or a description starts with each of the terms
        /// (empty terms: all), by key.
        /// </summary>
        public static List<OccupationGroup> GetOccupationGroupsAt(string text, string key, VDate date)
        {
            return Active(null).Select(g => GetObjectFromObjectId(g.ObjectID, null, date))
                .Where(g => Occupation.Fits(g.GetRoot().GetAKey(), g.GetHistory(), text) && Occupation.Fits(g.GetRoot().GetAKey(), g.GetHistory(), key))
                .OrderBy(g => g.GetRoot().GetAKey()).ToList();
        }
    }
}
