using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A cost centre (Kostenstelle) of a company for the payroll, time-dependent. Kept by the company
    /// master data outside the program's parts: they come from the data file.
    /// </summary>
    public class CostCenter : PHistoryObject<CostCenter, CostCenterRoot, LongDescriptionTP>
    {
        public CostCenter()
        {
        }

        public CostCenter(CostCenter other)
        {
            Assign(other);
        }

        public static CostCenter GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "CostCenter");
        }

        /// <summary>
        /// The company's entries valid at date whose key or description starts with text
        /// (empty: all), by key.
        /// </summary>
        public static List<CostCenter> GetCostCentersAt(string oidPCompany, string text, VDate date)
        {
            text = (text ?? "").Trim();
            return Active(c => c.GetRoot().GetOidPCompany() == oidPCompany)
                .Select(c => GetObjectFromObjectId(c.ObjectID, null, date))
                .Where(c => c.GetRoot().GetCostCenter().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase)
                    || c.GetHistory().GetLongDescription().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(c => c.GetRoot().GetCostCenter()).ToList();
        }
    }
}
