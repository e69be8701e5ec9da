using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelGlobalWrapper
{
    /// <summary>
    /// An occupation of the official directory of occupations, in a group, time-dependent. The
    /// directory is delivered with the payroll (outside the program's parts): it comes from the
    /// data file.
    /// </summary>
    public class Occupation : PHistoryObject<Occupation, OccupationRoot, OccupationTP>
    {
        public Occupation()
        {
        }

        public Occupation(Occupation other)
        {
            Assign(other);
        }

        public static Occupation GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "Occupation");
        }

        /// <summary>
        /// The occupations (of the group oidOccupationGroup; empty: of all) valid at date whose
        /// key or a description starts with each of the terms (empty terms: all), by key.
        /// </summary>
        public static List<Occupation> GetOccupationsAt(string oidOccupationGroup, string text, string key, VDate date)
        {
            return Active(o => string.IsNullOrEmpty(oidOccupationGroup) || o.GetRoot().GetOidOccupationGroup() == oidOccupationGroup)
                .Select(o => GetObjectFromObjectId(o.ObjectID, null, date))
                .Where(o => Fits(o.GetRoot().GetAKey(), o.GetHistory(), text) && Fits(o.GetRoot().GetAKey(), o.GetHistory(), key))
                .OrderBy(o => o.GetRoot().GetAKey()).ToList();
        }

        /// <summary>
        /// Whether the key or one of the descriptions starts with term (an empty term fits).
        /// </summary>
        internal static bool Fits(string key, OccupationTP history, string term)
        {
            term = (term ?? "").Trim();
            return key.StartsWith(term, StringComparison.CurrentCultureIgnoreCase)
                || history.GetMLongDescription().StartsWith(term, StringComparison.CurrentCultureIgnoreCase)
                || history.GetFLongDescription().StartsWith(term, StringComparison.CurrentCultureIgnoreCase);
        }
    }
}
