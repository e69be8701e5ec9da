using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A wage factor (Lohnfaktor) of the payroll, time-dependent. Wage factors are kept by the
    /// payroll master data (outside the program's parts): they come from the data file.
    /// </summary>
    public class WageFactor : PHistoryObject<WageFactor, WageFactorRoot, WageFactorTP>
    {
        public WageFactorRoot GetWageFactorRoot()
        {
            return GetRoot();
        }

        public WageFactorTP GetWageFactorTP()
        {
            return GetHistory();
        }

        public static WageFactor GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "WageFactor");
        }

        /// <summary>
        /// The wage factors valid at date whose key starts with key and whose description
        /// contains text (empty: any), by key.
        /// </summary>
        public static List<WageFactor> GetWageFactorsAt(string key, string text, VDate date)
        {
            key = (key ?? "").Trim();
            text = (text ?? "").Trim();
            return Active(null)
                .Select(w => GetObjectFromObjectId(w.ObjectID, null, date))
                .Where(w => w.GetRoot().GetWageFactor().StartsWith(key, System.StringComparison.CurrentCultureIgnoreCase)
                    && w.GetHistory().GetLongDescription().IndexOf(text, System.StringComparison.CurrentCultureIgnoreCase) >= 0)
                .OrderBy(w => w.GetRoot().GetWageFactor()).ToList();
        }
    }
}
