using System.Globalization;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The entry of employees: the licence check of the employee count.
    /// </summary>
    public static class Entry
    {
        /// <summary>
        /// Whether one more employee who counts entryClass ("1.0": one, "0.0": none, only the
        /// figures) may be entered: the active employees plus entryClass must be licensed. The
        /// licence source is asked for that count.
        /// </summary>
        public static EmployeeQuantity CheckEntryAllowance(string entryClass)
        {
            decimal weight;
            if (!decimal.TryParse(entryClass, NumberStyles.Number, CultureInfo.InvariantCulture, out weight))
                throw new VException("Entry", "Die Eintrittsklasse " + entryClass + " ist ungültig.", 0);
            decimal active = EEEmployment.CountActiveEmployees();
            decimal counted = active + weight;
            bool licensed = Stubs.LicenseSource.IsLicensed("EmployeeQuantity:" + counted.ToString(CultureInfo.InvariantCulture));
            decimal licencedEE = licensed ? counted : 0m;
            string message = licensed ? ""
                : "Die Lizenz umfasst " + licencedEE.ToString("N1") + " Mitarbeiter; nach den Bedingungen der Lizenzprüfung wären es "
                    + counted.ToString("N1") + ". Es kann kein weiterer Mitarbeiter eintreten.";
            return new EmployeeQuantity(licensed, message, active, counted, licencedEE);
        }
    }
}
