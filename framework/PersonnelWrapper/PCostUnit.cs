using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A cost unit (Kostenträger) of a company for the payroll, time-dependent. Kept by the company
    /// master data outside the program's parts: they come from the data file.
    /// </summary>
    public class PCostUnit : PHistoryObject<PCostUnit, PCostUnitRoot, LongDescriptionTP>
    {
        public PCostUnit()
        {
        }

        public PCostUnit(PCostUnit other)
        {
            Assign(other);
        }

        public static PCostUnit GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "PCostUnit");
        }

        /// <summary>
        /// The company's entries valid at date whose key or description starts with text
        /// (empty: all), by key.
        /// </summary>
        public static List<PCostUnit> GetPCostUnitsAt(string oidPCompany, string text, VDate date)
        {
            text = (text ?? "").Trim();
            return Active(c => c.GetRoot().GetOidPCompany() == oidPCompany)
                .Select(c => GetObjectFromObjectId(c.ObjectID, null, date))
                .Where(c => c.GetRoot().GetPCostUnit().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase)
                    || c.GetHistory().GetLongDescription().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(c => c.GetRoot().GetPCostUnit()).ToList();
        }
    }
}
