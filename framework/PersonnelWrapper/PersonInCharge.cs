using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A person in charge (Sachbearbeiter) of a company for the payroll, time-dependent. Kept by the company
    /// master data outside the program's parts: they come from the data file.
    /// </summary>
    public class PersonInCharge : PHistoryObject<PersonInCharge, PersonInChargeRoot, LongDescriptionTP>
    {
        public PersonInCharge()
        {
        }

        public PersonInCharge(PersonInCharge other)
        {
            Assign(other);
        }

        public static PersonInCharge GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "PersonInCharge");
        }

        /// <summary>
        /// The company's entries valid at date whose key or description starts with text
        /// (empty: all), by key.
        /// </summary>
        public static List<PersonInCharge> GetPersonInChargesAt(string oidPCompany, string text, VDate date)
        {
            text = (text ?? "").Trim();
            return Active(c => c.GetRoot().GetOidPCompany() == oidPCompany)
                .Select(c => GetObjectFromObjectId(c.ObjectID, null, date))
                .Where(c => c.GetRoot().GetPersonInCharge().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase)
                    || c.GetHistory().GetLongDescription().StartsWith(text, System.StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(c => c.GetRoot().GetPersonInCharge()).ToList();
        }

        /// <summary>
        /// The entries of the company (empty: of all companies) in charge by date, as valid
        /// then, by description.
        /// </summary>
        public static List<PersonInCharge> GetPersonInCharges(string oidPCompany, VDate date)
        {
            return Active(c => oidPCompany.Length == 0 || c.GetRoot().GetOidPCompany() == oidPCompany)
                .Select(c => GetObjectFromObjectId(c.ObjectID, null, date))
                .Where(c => c.GetValidFrom().op_LessThanOrEqual(date))
                .OrderBy(c => c.GetHistory().GetLongDescription()).ToList();
        }
    }
}
