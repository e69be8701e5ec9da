using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BaseWrapper;
using PersonnelCompassignmentWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A DEÜV sender (Absender of the social-insurance reports), time-dependent: its sender
    /// number (Betriebsnummer), name, address and contacts by valid-from date.
    /// </summary>
    public class DEUVSender : PHistoryObject<DEUVSender, DEUVSenderRoot, DEUVSenderTP>
    {
        private const string MODULE = "DEUVSender";

        public static DEUVSender GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, MODULE);
        }

        /// <summary>
        /// The senders valid today that fit one of the filters (all without filters), in the
        /// order asked for, else by sender number.
        /// </summary>
        public static List<DEUVSender> GetActiveDEUVSenders(List<DEUVSenderFilter> filters, Sortierung sortierung)
        {
            List<DEUVSender> senders = Active(s => filters == null || filters.Count == 0 || filters.Any(f => f.Fits(s.GetHistory())))
                .OrderBy(s => s.GetHistory().GetStdCompanyNumber(), StringComparer.Ordinal).ToList();
            if (sortierung == null)
                return senders;
            return sortierung.Apply(senders, (s, field) => field == "Name" ? s.GetHistory().GetName() : s.GetHistory().GetStdCompanyNumber());
        }

        /// <summary>
        /// The versions of the sender as they stand now ("aktuell wirksame Werte").
        /// </summary>
        public static List<DEUVSender> GetActiveEffectiveDEUVSenderHistory(string oid)
        {
            return CurrentHistory(oid);
        }

        /// <summary>
        /// All versions ever recorded, corrected ones too ("komplette Historie").
        /// </summary>
        public static List<DEUVSender> GetAllDEUVSenderHistory(string oid)
        {
            return AllHistory(oid);
        }

        /// <summary>
        /// The versions of the sender as they were known at date.
        /// </summary>
        public static List<DEUVSender> GetEffectiveDEUVSenderHistory(string oid, VDate date)
        {
            return HistoryKnownAt(oid, date);
        }

        /// <summary>
        /// Whether the sender's contact data go into the DSBD (Datensatz Betriebsdatenpflege)
        /// of a company: its sender number is the employer number of a company's general
        /// employment office valid today.
        /// </summary>
        public static bool IsCommunicationUsedForDsbd(string oid)
        {
            VDate today = new VDate(DateTime.Today);
            string number = GetObjectFromObjectId(oid, null, today).GetHistory().GetStdCompanyNumber();
            return number.Length > 0 && CCompanyEmploymentOffice.GetEmploymentOfficesAt(today)
                .Any(o => o.GetHistory().GetGeneralEmploymentOffice().GetEmployerNumber() == number);
        }

        /// <summary>
        /// Records the date from which the sender's changed contact data are to be reported by
        /// the DSBD.
        /// </summary>
        public static void SetDateOfEventDsbd(string oid, DateTime date)
        {
            DEUVSender stored = DataStore.Current.Get<DEUVSender>(oid);
            if (stored == null)
                throw new VException(MODULE, "Der DEÜV-Absender " + oid + " wurde nicht gefunden.", 0);
            if (date == VDate.EMPTYDATE)
                throw new VException(MODULE, "Bitte ein gültiges Ereignisdatum DSBD eingeben.", 0);
            stored.GetRoot().DateOfEventDsbd = new VDate(date);
            DataStore.Current.Commit(stored);
        }

        /// <summary>
        /// Writes the file the communication server takes the sender from: the licence number
        /// and the sender's data valid today, into the output folder. Returns the file's path.
        /// </summary>
        public static string CreateFileForCommunicationServer(string oidDEUVSender, string licence)
        {
            DEUVSender sender = GetObjectFromObjectId(oidDEUVSender, null, new VDate(DateTime.Today));
            DEUVSenderTP h = sender.GetHistory();
            StringBuilder text = new StringBuilder();
            text.AppendLine("; DEÜV-Absender " + h.GetStdCompanyNumber() + ", erstellt " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            text.AppendLine("[Absender]");
            Line(text, "Lizenznummer", licence);
            Line(text, "Betriebsnummer", h.GetStdCompanyNumber());
            string[] rows = h.GetNameRows().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < rows.Length; i++)
                Line(text, "Name" + (i + 1), rows[i].Trim());
            Line(text, "Strasse", h.GetAddress().GetStreet());
            Line(text, "PLZ", h.GetAddress().GetPostalCode());
            Line(text, "Ort", h.GetAddress().GetCity());
            Line(text, "Ortsteil", h.GetAddress().GetDistrict());
            Line(text, "Abteilung", h.GetDepartment());
            Line(text, "Sachbearbeiter", h.GetPersonInCharge());
            Line(text, "Beginn", Date(h.GetDateOfAdmission()));
            Line(text, "AnmeldungBeiUnterbrechung", h.GetDeclarationByBreak() ? "J" : "N");
            Line(text, "Pfad", h.GetPerfidiaPath());
            Line(text, "GueltigAb", Date(sender.GetInternalValidFrom()));
            Line(text, "EreignisdatumDSBD", Date(sender.GetRoot().GetDateOfEventDsbd()));
            text.AppendLine("[Verfahren]");
            Line(text, "ZM", Date(h.GetDateOfStartZahls()));
            Line(text, "BV", Date(h.GetDateOfStartPension()));
            Line(text, "AAG", Date(h.GetDateOfStartAAG()));
            Line(text, "EEL", Date(h.GetDateOfStartEEL()));
            Line(text, "BEA", Date(h.GetDateOfStartBEA()));
            Contact(text, "Ansprechpartner", h.GetSex(), h.GetComs());
            Contact(text, "Ansprechpartner KVDR", h.GetSexKVDR(), h.GetComsKVDR());
            Contact(text, "Ansprechpartner AAG", h.GetSexAAG(), h.GetComsAAG());
            Contact(text, "Ansprechpartner EEL", h.GetSexEEL(), h.GetComsEEL());
            Contact(text, "Ansprechpartner UV", h.GetSexUV(), h.GetComsUV());
            Contact(text, "Ansprechpartner EAU", h.GetSexEAU(), h.GetComsEAU());
            string path = Path.Combine(DataStore.GetOutputFolder(), "KomServer_" + h.GetStdCompanyNumber() + ".ini");
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
            return path;
        }

        private static void Contact(StringBuilder text, string section, string sex, Communication coms)
        {
            text.AppendLine("[" + section + "]");
            Line(text, "Anrede", sex);
            Line(text, "Name", coms.GetContactPerson());
            Line(text, "Telefon", coms.GetTelephoneNumber());
            Line(text, "Fax", coms.GetFaxNumber());
            Line(text, "EMail", coms.GetEmailAddress());
            Line(text, "Homepage", coms.GetInternetAddress());
        }

        private static void Line(StringBuilder text, string key, string value)
        {
            text.AppendLine(key + "=" + (value ?? "").Replace("\r", " ").Replace("\n", " "));
        }

        private static string Date(VDate date)
        {
            return date.IsEmpty() ? "" : date.GetDate().ToString("yyyyMMdd");
        }

        /// <summary>
        /// A sender needs its sender number and a name (the frame's required fields).
        /// </summary>
        protected override void CheckCommit()
        {
            if (GetHistory().GetStdCompanyNumber().Trim().Length == 0)
                throw new VException(MODULE, "Bitte die Absender-Nr. eingeben.", 0);
            if (GetHistory().GetName().Length == 0)
                throw new VException(MODULE, "Bitte den Namen des DEÜV-Absenders eingeben.", 0);
        }

        /// <summary>
        /// Stores the sender; the DSBD event date stays as recorded, and each version knows
        /// the sender it belongs to.
        /// </summary>
        public override void Commit()
        {
            DEUVSender stored = IsNew() ? null : DataStore.Current.Get<DEUVSender>(ObjectID);
            if (stored != null)
                GetRoot().DateOfEventDsbd = stored.GetRoot().GetDateOfEventDsbd();
            base.Commit();
            if (GetHistory().GetOidDEUVSender() == ObjectID)
                return;
            foreach (PVersion<DEUVSenderTP> version in Versions)
                version.History.OidDEUVSender = ObjectID;
            GetHistory().OidDEUVSender = ObjectID;
            DataStore.Current.Commit(this);
        }
    }
}
