using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The entry (hire) of an employee into a company: the employee (his employment,
    /// EEEmployment, has the same ObjectID), the date of the entry and the name of the workflow
    /// it runs; the functions still to be run after it wait in its WorkflowQueue. Entries are
    /// captured by the hiring (outside the program's parts): they come from the data file.
    /// GetErrors checks the entry against the stored data. Also the licence check of the
    /// employee count.
    /// </summary>
    public class Entry : BusinessObject
    {
        public string OidPCompany { get; set; } = "";

        public string OidEmployee { get; set; } = "";

        public VDate ValidFrom { get; set; } = new VDate(VDate.EMPTYDATE);

        public string Workflow { get; set; } = "";

        public VDate GetValidFrom() { return new VDate(ValidFrom); }

        public string GetWorkflow() { return Workflow ?? ""; }

        /// <summary>
        /// The entries of the company, the latest first.
        /// </summary>
        public static List<Entry> GetEntries(string oidPCompany)
        {
            return DataStore.Current.Select<Entry>(e => e.OidPCompany == oidPCompany)
                .OrderByDescending(e => e.ValidFrom.GetDate()).ThenBy(e => e.GetDescription()).ToList();
        }

        /// <summary>
        /// Personnel number, name and date of the entry.
        /// </summary>
        public string GetDescription()
        {
            EEEmployment employment = DataStore.Current.Get<EEEmployment>(OidEmployee ?? "");
            string employee = employment == null ? OidEmployee
                : employment.GetRoot().GetPersonnelNumber() + " " + employment.GetRoot().GetSurname() + ", " + employment.GetRoot().GetFirstname();
            return employee + " (Eintritt " + ValidFrom + ")";
        }

        /// <summary>
        /// The functions still to be run after the entry, by serial number.
        /// </summary>
        public List<WorkflowQueue> GetWorkflowQueues()
        {
            return DataStore.Current.Select<WorkflowQueue>(q => q.OidEntry == ObjectID).OrderBy(q => q.SerialNumber).ToList();
        }

        /// <summary>
        /// What keeps the entry from being complete: the date of the entry, the employment of
        /// the employee valid at it, his personnel number (given, not used by another employee
        /// of the company) and name, the employment's date of entry (the entry's), and the
        /// assignments the company's settings valid at the entry require.
        /// </summary>
        public List<Error> GetErrors()
        {
            List<Error> errors = new List<Error>();
            if (ValidFrom.IsEmpty())
                errors.Add(new Error("Das Datum des Eintritts fehlt.", "Der Eintritt braucht das Datum, ab dem der Mitarbeiter beschäftigt ist."));
            EEEmployment employment = null;
            try
            {
                if (!string.IsNullOrEmpty(OidEmployee))
                    employment = EEEmployment.GetObjectFromObjectId(OidEmployee, new VDate(VDate.EMPTYDATE), ValidFrom);
            }
            catch (VException)
            {
            }
            if (employment == null)
            {
                errors.Add(new Error("Die Beschäftigung des Mitarbeiters fehlt.",
                    "Für den Mitarbeiter des Eintritts ist zum " + ValidFrom + " keine Beschäftigung erfasst."));
                return errors;
            }
            EmployeeShort employee = employment.GetRoot();
            int pnr = employee.GetPersonnelNumber();
            if (pnr <= 0)
                errors.Add(new Error("Die Personalnummer fehlt.", "Jeder Mitarbeiter braucht eine Personalnummer größer als 0."));
            else
            {
                EEEmployment other = DataStore.Current.Select<EEEmployment>(e => e.ObjectID != employment.ObjectID
                    && e.GetRoot().GetOidPCompany() == OidPCompany && e.GetRoot().GetPersonnelNumber() == pnr).FirstOrDefault();
                if (other != null)
                    errors.Add(new Error("Die Personalnummer " + pnr + " ist bereits vergeben.",
                        "Der Mitarbeiter " + other.GetRoot().GetSurname() + ", " + other.GetRoot().GetFirstname() + " der Firma hat dieselbe Personalnummer."));
            }
            if (employee.GetSurname().Trim().Length == 0)
                errors.Add(new Error("Der Nachname fehlt.", "Der Nachname des Mitarbeiters ist nicht erfasst."));
            if (employee.GetFirstname().Trim().Length == 0)
                errors.Add(new Error("Der Vorname fehlt.", "Der Vorname des Mitarbeiters ist nicht erfasst."));
            Employment data = employment.GetEmployment();
            VDate dateOfEntry = data.GetDateOfEntry();
            if (dateOfEntry.IsEmpty())
                errors.Add(new Error("Das Eintrittsdatum fehlt.", "Das arbeitsrechtliche Eintrittsdatum der Beschäftigung ist nicht erfasst."));
            else if (!ValidFrom.IsEmpty() && dateOfEntry.op_Inequality(ValidFrom))
                errors.Add(new Error("Das Eintrittsdatum " + dateOfEntry + " weicht vom Eintritt ab.",
                    "Die Beschäftigung beginnt am " + dateOfEntry + ", der Eintritt ist zum " + ValidFrom + " erfasst."));
            CompanySettings settings;
            try
            {
                settings = CCompanySettings.GetObjectFromObjectId(OidPCompany, new VDate(VDate.EMPTYDATE), ValidFrom).GetCompanySettings();
            }
            catch (VException)
            {
                return errors;
            }
            Required(errors, settings.GetUsePlants(), data.OidPlant, "Die Betriebsstätte");
            Required(errors, settings.GetUseEmployeeCircle(), data.OidEmployeeCircle, "Der Mitarbeiterkreis");
            Required(errors, settings.GetUseEmployeeGroup(), data.OidEmployeeGroup, "Die Mitarbeitergruppe");
            Required(errors, settings.GetUseEmployeeFunction(), data.OidEmployeeFunction, "Die Mitarbeiterfunktion");
            Required(errors, settings.GetUseCostCenter(), data.OidCostCenter, "Die Kostenstelle");
            Required(errors, settings.GetUseCostUnit(), data.OidCostUnit, "Der Kostenträger");
            Required(errors, settings.GetUseDepartment(), data.OidDepartment, "Die Abteilung");
            Required(errors, settings.GetUseOrgUnit(), data.OidOrgUnit, "Die Org. Einheit");
            Required(errors, settings.GetUsePersonInCharge1(), data.OidPersonInCharge1, "Der Bearbeiter 1");
            Required(errors, settings.GetUsePersonInCharge2(), data.OidPersonInCharge2, "Der Bearbeiter 2");
            return errors;
        }

        private void Required(List<Error> errors, bool required, string oid, string name)
        {
            if (required && string.IsNullOrEmpty(oid))
                errors.Add(new Error(name + " fehlt.", "Die Einstellungen der Firma zum " + ValidFrom + " verlangen diese Zuordnung für jeden Mitarbeiter."));
        }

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
