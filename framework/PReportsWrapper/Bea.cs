using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PReportsWrapper
{
    /// <summary>
    /// The BEA certificates of a company: search, delete, create; the defaults kept per
    /// employee (the presets the user last gave, the data blocks kept for the employee).
    /// </summary>
    public static class Bea
    {
        /// <summary>
        /// The certificates of the company created in the period (an empty date leaves that
        /// end open), of a plant and an employee (empty: all), of a kind (0: all) and in an
        /// advice state (below 0: all); by personnel number and creation date.
        /// </summary>
        public static List<BeaAccount> GetAccounts(string oidPCompany, string oidPlant, string oidEmployee, VDate from, VDate until, int typeOfBeaRecord, int adviceState)
        {
            return DataStore.Current.Select<BeaAccount>(a => a.OidPCompany == oidPCompany
                    && (oidPlant.Length == 0 || a.OidPlant == oidPlant)
                    && (oidEmployee.Length == 0 || a.OidEmployee == oidEmployee)
                    && (from.IsEmpty() || a.CreatedOn.op_GreaterThanOrEqual(from))
                    && (until.IsEmpty() || a.CreatedOn.op_LessThanOrEqual(until))
                    && (typeOfBeaRecord <= 0 || a.ReasonOfDelivery == typeOfBeaRecord)
                    && (adviceState < 0 || a.AdviceState == adviceState))
                .OrderBy(a => a.PersonnelNumber).ThenBy(a => a.CreatedOn.GetDate()).ToList();
        }

        /// <summary>
        /// Deletes a certificate of the company that was not sent yet.
        /// </summary>
        public static void DeleteAccount(string oidPCompany, string oidAccount)
        {
            BeaAccount account = DataStore.Current.Get<BeaAccount>(oidAccount);
            if (account == null || account.OidPCompany != oidPCompany)
                throw new VException("Bea", "Die Bescheinigung wurde nicht gefunden.", 0);
            if (account.IsSent())
                throw new VException("Bea", "Die Bescheinigung wurde bereits versendet und kann nicht gelöscht werden.", 0);
            account.Delete();
        }

        /// <summary>
        /// The preset last given for an employment certificate of this kind of the employee;
        /// without one, a new preset for the employee's withdrawal (else today).
        /// </summary>
        public static Preset GetPreset(string oidPCompany, string oidEmployee, TypeOfBeaRecordEnum type)
        {
            Preset stored = FindPreset(oidPCompany, oidEmployee, type);
            return stored ?? new Preset { OidPCompany = oidPCompany, OidEmployee = oidEmployee, Type = type, GueltigFuer = DefaultDate(oidEmployee) };
        }

        /// <summary>
        /// The preset last given for a side income certificate of the employee; without one, a
        /// new preset for the employee's withdrawal (else today).
        /// </summary>
        public static PresetDsne GetPresetDsne(string oidPCompany, string oidEmployee)
        {
            PresetDsne stored = FindPresetDsne(oidPCompany, oidEmployee);
            return stored ?? new PresetDsne { OidPCompany = oidPCompany, OidEmployee = oidEmployee, GueltigFuer = DefaultDate(oidEmployee) };
        }

        /// <summary>
        /// The data blocks kept for each employee of the company valid today (new, unsaved ones
        /// for those who have none yet), by personnel number.
        /// </summary>
        public static List<BeaAccount> GetEmplPresets(string oidPCompany)
        {
            List<BeaAccount> presets = new List<BeaAccount>();
            foreach (Employee employee in Employee.GetActiveEmployees(oidPCompany, "", ""))
            {
                BeaEmplPreset preset = FindEmplPreset(oidPCompany, employee.ObjectID) ?? new BeaEmplPreset { OidPCompany = oidPCompany };
                TakeEmployee(preset, employee);
                presets.Add(preset);
            }
            return presets;
        }

        /// <summary>
        /// Creates and stores the certificate the advice asks for: the employee's data, the
        /// employee's kept data blocks of its kind, the company, the contact persons and the
        /// date it is for. The advice's preset is kept as the employee's preset.
        /// </summary>
        public static BeaAccount CreateAccount(string oidPCompany, BeaAdvice advice)
        {
            bool dsne = advice.Type == TypeOfBeaRecordEnum.DSNE;
            string oidEmployee = dsne ? advice.PresetDsne.OidEmployee : advice.Preset.OidEmployee;
            VDate gueltigFuer = dsne ? advice.PresetDsne.GetGueltigFuer() : advice.Preset.GetGueltigFuer();
            if (gueltigFuer.IsEmpty())
                throw new VException("Bea", "Bitte das Datum angeben, für das die Bescheinigung gilt.", 0);
            if (string.IsNullOrEmpty(oidEmployee))
                throw new VException("Bea", "Die Bescheinigung gehört zu keinem Mitarbeiter.", 0);
            Employee employee = Employee.GetObjectFromObjectId(oidEmployee, null, gueltigFuer);
            BeaAccount account = new BeaAccount { OidPCompany = oidPCompany, ReasonOfDelivery = (int)advice.Type, CreatedOn = new VDate(DateTime.Today) };
            TakeEmployee(account, employee);
            account.Heimarbeit = dsne ? advice.PresetDsne.AusHeimarbeit : advice.Preset.Heimarbeit;
            BeaEmplPreset defaults = FindEmplPreset(oidPCompany, employee.ObjectID);
            if (defaults != null)
                account.TakeBlocks(defaults);
            account.SetValue("DS.Datumerstellung", account.CreatedOn.ToString());
            account.SetValue("DS.Vsnr", account.InsuranceNo);
            account.SetValue("DS.Avbeg", Iso(employee.GetRoot().GetDateOfEntry()));
            account.SetValue("DBNA.Familienname", account.SurName);
            account.SetValue("DBNA.Vorname", account.FirstName);
            CompanyShort company = DataStore.Current.Get<CompanyShort>(oidPCompany);
            account.SetValue("DBAG.Name1ag", company == null ? "" : company.ShortName);
            if (dsne)
            {
                VDate month = new VDate(new DateTime(gueltigFuer.GetYear(), gueltigFuer.GetMonth(), 1));
                account.SetValue("DBNE.Monatbeg", Iso(month));
                account.SetValue("DBNE.Monatend", Iso(month.GetLastDayOfMonth()));
                TakeContacts(account, advice.PresetDsne.OidBearbeiterPersonal, advice.PresetDsne.OidBearbeiterEntgelt);
            }
            else
            {
                account.SetValue(advice.Type == TypeOfBeaRecordEnum.DSAB ? "DBKE.KeAvend" : "DBKU.AvendDbku", Iso(gueltigFuer));
                account.OidFiktivBrutto = advice.Preset.GetOidFiktivBrutto();
                account.OidUrlaubsAbgeltungen = advice.Preset.GetOidUrlaubsAbgeltungen();
                account.OidAbfindungen = advice.Preset.GetOidAbfindungen();
                TakeContacts(account, advice.Preset.OidBearbeiterPersonal, advice.Preset.OidBearbeiterEntgelt);
            }
            account.Commit();
            if (dsne)
            {
                PresetDsne stored = FindPresetDsne(oidPCompany, oidEmployee);
                PresetDsne keep = new PresetDsne(advice.PresetDsne) { ObjectID = stored == null ? null : stored.ObjectID, OidPCompany = oidPCompany };
                keep.Commit();
            }
            else
            {
                Preset stored = FindPreset(oidPCompany, oidEmployee, advice.Type);
                Preset keep = new Preset(advice.Preset) { ObjectID = stored == null ? null : stored.ObjectID, OidPCompany = oidPCompany, Type = advice.Type };
                keep.Commit();
            }
            return account;
        }

        /// <summary>
        /// A date as the certificates keep it.
        /// </summary>
        public static string Iso(VDate date)
        {
            return date == null || date.IsEmpty() ? "" : date.GetDate().ToString("yyyy-MM-dd");
        }

        private static void TakeEmployee(BeaAccount account, Employee employee)
        {
            EmployeeShort root = employee.GetRoot();
            account.OidEmployee = employee.ObjectID;
            account.OidPlant = employee.GetHistory().GetOidPlant();
            account.PersonnelNumber = root.GetPersonnelNumber();
            account.SurName = root.GetSurname();
            account.FirstName = root.GetFirstname();
            account.InsuranceNo = root.GetInsuranceNo();
        }

        private static void TakeContacts(BeaAccount account, string oidPersonal, string oidEntgelt)
        {
            if (!string.IsNullOrEmpty(oidPersonal))
            {
                PersonInCharge personal = PersonInCharge.GetObjectFromObjectId(oidPersonal, null, null);
                account.SetValue("DBAG.Agapp", personal.GetHistory().GetLongDescription());
                account.SetValue("DBAG.Agtelp", personal.GetRoot().GetPhone());
                account.SetValue("DBAG.Agemailp", personal.GetRoot().GetEmail());
            }
            if (!string.IsNullOrEmpty(oidEntgelt))
            {
                PersonInCharge entgelt = PersonInCharge.GetObjectFromObjectId(oidEntgelt, null, null);
                account.SetValue("DBAG.Agape", entgelt.GetHistory().GetLongDescription());
                account.SetValue("DBAG.Agtele", entgelt.GetRoot().GetPhone());
                account.SetValue("DBAG.Agemaile", entgelt.GetRoot().GetEmail());
            }
        }

        private static VDate DefaultDate(string oidEmployee)
        {
            VDate withdrawal = Employee.GetObjectFromObjectId(oidEmployee, null, null).GetRoot().GetDateOfWithDrawal();
            return withdrawal.IsEmpty() || withdrawal.GetDate() == VDate.MAXDATE ? new VDate(DateTime.Today) : withdrawal;
        }

        private static Preset FindPreset(string oidPCompany, string oidEmployee, TypeOfBeaRecordEnum type)
        {
            return DataStore.Current.Select<Preset>(p => p.OidPCompany == oidPCompany && p.OidEmployee == oidEmployee && p.Type == type).FirstOrDefault();
        }

        private static PresetDsne FindPresetDsne(string oidPCompany, string oidEmployee)
        {
            return DataStore.Current.Select<PresetDsne>(p => p.OidPCompany == oidPCompany && p.OidEmployee == oidEmployee).FirstOrDefault();
        }

        private static BeaEmplPreset FindEmplPreset(string oidPCompany, string oidEmployee)
        {
            return DataStore.Current.Select<BeaEmplPreset>(p => p.OidPCompany == oidPCompany && p.OidEmployee == oidEmployee).FirstOrDefault();
        }
    }
}
