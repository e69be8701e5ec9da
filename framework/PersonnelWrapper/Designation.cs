using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A designation of a company (employee circle, group, function, department, organisational
    /// unit, entry reason), time-dependent. Kept by the company master data outside the
    /// program's parts: they come from the data file.
    /// </summary>
    public class Designation : PHistoryObject<Designation, DesignationRoot, LongDescriptionTP>
    {
        public Designation()
        {
        }

        public Designation(Designation other)
        {
            Assign(other);
        }

        public DesignationRoot GetDesignationRoot()
        {
            return GetRoot();
        }

        public LongDescriptionTP GetDesignationTP()
        {
            return GetHistory();
        }

        /// <summary>
        /// The designation of the kind type; a VException when there is none of that kind.
        /// </summary>
        public static Designation GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom, TypeOfDesignationEnum type)
        {
            Designation designation = GetAt(oid, effectiveFrom, validFrom, "Designation");
            if (!string.IsNullOrEmpty(oid) && designation.GetRoot().GetTypeOfDesignation() != type)
                throw new VException("Designation", "Die Bezeichnung " + designation.GetRoot().GetDesignation() + " ist keine Bezeichnung dieser Art.", 0);
            return designation;
        }

        /// <summary>
        /// The company's designations of the kind type valid at date whose key or description
        /// starts with text (empty: all), by key.
        /// </summary>
        public static List<Designation> GetDesignationsAt(string oidPCompany, TypeOfDesignationEnum type, string text, VDate date)
        {
            text = (text ?? "").Trim();
            return Active(d => d.GetRoot().GetOidPCompany() == oidPCompany && d.GetRoot().GetTypeOfDesignation() == type)
                .Select(d => GetAt(d.ObjectID, null, date, "Designation"))
                .Where(d => d.GetRoot().GetDesignation().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase)
                    || d.GetHistory().GetLongDescription().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(d => d.GetRoot().GetDesignation()).ToList();
        }
    }
}
