using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A recipient of payroll payments and reports (a fund, an authority ...), time-dependent.
    /// </summary>
    public class Recipient : PHistoryObject<Recipient, RecipientRoot, RecipientTP>
    {
        private const string MODULE = "Recipient";

        public static Recipient GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "Recipient");
        }

        /// <summary>
        /// Whether the recipient (as shown) is of the kind asked for; ZVEPlusDN asks for ZVK
        /// recipients that accept ZVE reports, None for any kind.
        /// </summary>
        public bool IsOfType(TypeOfRecipientEnum type)
        {
            RecipientTP history = GetHistory();
            switch (type)
            {
                case TypeOfRecipientEnum.None:
                    return true;
                case TypeOfRecipientEnum.ZVK:
                    return history.HasZvkAttributes();
                case TypeOfRecipientEnum.ZVEPlusDN:
                    return history.HasZvkAttributes() && history.GetZvkAttributs().GetTypeOfZvk() != TypeOfZvkEnum.ZVK;
                default:
                    return history.GetTypeOfRecipient() == type;
            }
        }

        /// <summary>
        /// The recipients valid at date whose key starts with key and whose description
        /// contains text (empty: any), of the kind and mode of payment asked for (None: any),
        /// by key.
        /// </summary>
        public static List<Recipient> GetRecipientsAt(string key, string text, TypeOfRecipientEnum type, ModeOfPaymentEnum modeOfPayment, VDate date)
        {
            key = (key ?? "").Trim();
            text = (text ?? "").Trim();
            List<Recipient> result = new List<Recipient>();
            foreach (Recipient active in Active(null))
            {
                Recipient recipient = GetObjectFromObjectId(active.ObjectID, null, date);
                if (recipient.GetRoot().GetRecipientKey().StartsWith(key, System.StringComparison.CurrentCultureIgnoreCase)
                    && recipient.GetHistory().GetLongDescription().IndexOf(text, System.StringComparison.CurrentCultureIgnoreCase) >= 0
                    && recipient.IsOfType(type)
                    && (modeOfPayment == ModeOfPaymentEnum.None || recipient.GetHistory().GetModeOfPayment() == modeOfPayment))
                    result.Add(recipient);
            }
            return result.OrderBy(r => r.GetRoot().GetRecipientKey()).ToList();
        }

        /// <summary>
        /// A recipient needs a key that no other recipient has, and a name.
        /// </summary>
        protected override void CheckCommit()
        {
            string key = GetRoot().GetRecipientKey().Trim();
            if (key.Length == 0)
                throw new VException(MODULE, "Bitte einen Schlüssel für den Empfänger eingeben.", 0);
            if (GetHistory().GetLongDescription().Trim().Length == 0)
                throw new VException(MODULE, "Bitte einen Namen für den Empfänger eingeben.", 0);
            if (DataStore.Current.Select<Recipient>(r => r.ObjectID != ObjectID && string.Equals(r.GetRoot().GetRecipientKey().Trim(), key, StringComparison.CurrentCultureIgnoreCase)).Count > 0)
                throw new VException(MODULE, "Der Schlüssel " + key + " ist bereits an einen anderen Empfänger vergeben.", 0);
        }

        #region Lists

        /// <summary>
        /// The recipients valid today that fit one of the filters (all without filters), in the
        /// order asked for, else by key.
        /// </summary>
        public static List<Recipient> GetActiveRecipients(List<RecipientFilter> filters, Sortierung sortierung)
        {
            List<Recipient> recipients = Active(r => filters == null || filters.Count == 0 || filters.Any(f => f.Fits(r)))
                .OrderBy(r => r.GetRoot().GetRecipientKey(), StringComparer.CurrentCultureIgnoreCase).ToList();
            if (sortierung == null)
                return recipients;
            return sortierung.Apply(recipients, (r, field) => field == "LongDescription" ? r.GetHistory().GetLongDescription() : r.GetRoot().GetRecipientKey());
        }

        /// <summary>
        /// The versions of the recipient as they stand now ("aktuell wirksame Werte").
        /// </summary>
        public static List<Recipient> GetActiveEffectiveRecipientsHistory(string oid)
        {
            return CurrentHistory(oid);
        }

        /// <summary>
        /// All versions ever recorded, corrected ones too ("komplette Historie").
        /// </summary>
        public static List<Recipient> GetAllRecipientsHistory(string oid)
        {
            return AllHistory(oid);
        }

        /// <summary>
        /// The versions of the recipient as they were known at date.
        /// </summary>
        public static List<Recipient> GetEffectiveRecipientsHistory(string oid, VDate date)
        {
            return HistoryKnownAt(oid, date);
        }

        #endregion

        #region Import of the SV master data

        /// <summary>
        /// Imports the master data of the BV schemes (SV-Stammdaten): from the file at path, else
        /// from data, or (fetchItself) downloaded from HealthFund.GetXMLUrl(). Each scheme
        /// (element BV, found by its number among the BV recipients) is created, or changed from
        /// the file's date gueltigAb (else today) when its data differ from the version valid
        /// then. Returns the report, a
        /// line for each scheme and the totals; throws a VException when there is no readable
        /// file.
        /// </summary>
        public static string ImportXml(string path, MemoryStream data, bool fetchItself)
        {
            XDocument document = ReadXml(path, data, fetchItself);
            XElement root = document.Root;
            if (root == null || root.Name.LocalName != "SVStammdaten")
                throw new VException(MODULE, "Die Datei enthält keine SV-Stammdaten (Element SVStammdaten).", 0);
            VDate validFrom = ParseDate((string)root.Attribute("gueltigAb")) ?? new VDate(DateTime.Today);
            List<Recipient> bvs = Active(r => r.IsOfType(TypeOfRecipientEnum.BV));
            StringBuilder report = new StringBuilder();
            int created = 0, changed = 0, unchanged = 0, failed = 0;
            foreach (XElement element in root.Elements("BV"))
            {
                string number = Value(element, "Nummer");
                try
                {
                    if (number.Length == 0)
                        throw new VException(MODULE, "ohne Nummer übersprungen", 0);
                    Recipient recipient = bvs.FirstOrDefault(r => r.GetHistory().GetBvAttributs().GetAbv() == number);
                    if (recipient != null)
                        recipient = GetObjectFromObjectId(recipient.ObjectID, null, validFrom);
                    string before = recipient == null ? null : Newtonsoft.Json.JsonConvert.SerializeObject(recipient.GetHistory());
                    if (recipient == null)
                    {
                        recipient = new Recipient();
                        RecipientRoot key = new RecipientRoot();
                        key.SetRecipientKey(number);
                        recipient.SetRoot(key);
                    }
                    RecipientTP history = new RecipientTP(recipient.GetHistory());
                    TakeValues(element, number, history, validFrom);
                    if (before != null && before == Newtonsoft.Json.JsonConvert.SerializeObject(history))
                    {
                        unchanged++;
                        report.AppendLine(number + " " + history.GetLongDescription() + ": unverändert");
                        continue;
                    }
                    bool isNew = recipient.IsNew();
                    recipient.SetHistory(history);
                    recipient.SetValidFrom(validFrom);
                    recipient.Commit();
                    if (isNew)
                    {
                        created++;
                        bvs.Add(recipient);
                    }
                    else
                        changed++;
                    report.AppendLine(number + " " + history.GetLongDescription() + ": " + (isNew ? "angelegt" : "geändert"));
                }
                catch (VException e)
                {
                    failed++;
                    report.AppendLine((number.Length > 0 ? number : "BV") + ": " + e.Message);
                }
            }
            report.AppendLine(string.Format("{0} angelegt, {1} geändert, {2} unverändert, {3} fehlerhaft", created, changed, unchanged, failed));
            return report.ToString();
        }

        private static XDocument ReadXml(string path, MemoryStream data, bool fetchItself)
        {
            try
            {
                if (!string.IsNullOrEmpty(path))
                {
                    if (!File.Exists(path))
                        throw new VException(MODULE, "Die Datei " + path + " wurde nicht gefunden.", 0);
                    return XDocument.Load(path);
                }
                if (fetchItself)
                {
                    using (WebClient client = new WebClient())
                        data = new MemoryStream(client.DownloadData(HealthFund.GetXMLUrl()));
                }
                if (data == null || data.Length == 0)
                    throw new VException(MODULE, "Es wurden keine SV-Stammdaten übergeben.", 0);
                data.Position = 0;
                return XDocument.Load(data);
            }
            catch (WebException e)
            {
                throw new VException(MODULE, "Der Download der SV-Stammdaten ist fehlgeschlagen: " + e.Message, 0);
            }
            catch (XmlException e)
            {
                throw new VException(MODULE, "Die SV-Stammdaten sind kein gültiges XML: " + e.Message, 0);
            }
        }

        /// <summary>
        /// Takes the scheme's values of the file into history: the file's bank (IBAN, with the
        /// bank of the directory that has its BIC) makes it paid by bank transfer.
        /// </summary>
        private static void TakeValues(XElement element, string number, RecipientTP history, VDate validFrom)
        {
            history.SetTypeOfRecipient(TypeOfRecipientEnum.BV);
            history.SetLongDescription(Value(element, "Name"));
            history.SetStandardCompanyNumber(Value(element, "Betriebsnummer"));
            PostalAddress address = new PostalAddress(history.GetAddress());
            address.SetStreet(Value(element, "Strasse"));
            address.SetPostalCode(Value(element, "PLZ"));
            address.SetCity(Value(element, "Ort"));
            history.SetAddress(address);
            BV bv = history.GetBvAttributs();
            bv.SetAbv(number);
            bv.SetShortdescription(Value(element, "Kurzbezeichnung"));
            bv.SetDummyMemberShipNumber(Value(element, "ErsatzMitgliedsnummer"));
            bv.SetReportingfilter(Value(element, "Meldefilter"));
            bv.SetActive(Value(element, "Teilnahme").ToUpperInvariant() == "J");
            bv.SetKeyMultiEmployment(Key(element, "SLMehrfachbeschaeftigung"));
            bv.SetKeyAgeLimit(Key(element, "SLAltersgrenze"));
            history.SetBvAttributs(bv);
            string iban = Value(element, "IBAN").Replace(" ", "").ToUpperInvariant();
            if (iban.Length == 0)
                return;
            BankAccount account = history.GetBankAccount();
            account.SetIban(iban);
            string bic = Value(element, "BIC");
            Bank bank = bic.Length == 0 ? null : Bank.GetBanksAt("", bic, "", validFrom).FirstOrDefault();
            account.SetOidBank(bank == null ? "" : bank.GetObjectID());
            history.SetBankAccount(account);
            history.SetModeOfPayment(ModeOfPaymentEnum.BankTransfer);
        }

        private static string Value(XElement element, string name)
        {
            return ((string)element.Element(name) ?? "").Trim();
        }

        /// <summary>
        /// A two-digit key of the file (empty: 0); throws a VException when it is no number.
        /// </summary>
        private static int Key(XElement element, string name)
        {
            string text = Value(element, name);
            int key;
            if (text.Length == 0)
                return 0;
            if (!int.TryParse(text, out key) || key < 0)
                throw new VException(MODULE, name + " \"" + text + "\" ist kein gültiger Schlüssel", 0);
            return key;
        }

        private static VDate ParseDate(string text)
        {
            DateTime date;
            if (string.IsNullOrWhiteSpace(text))
                return null;
            if (!DateTime.TryParseExact(text.Trim(), new[] { "yyyy-MM-dd", "dd.MM.yyyy" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out date))
                throw new VException(MODULE, "Das Datum gueltigAb \"" + text + "\" ist ungültig.", 0);
            return new VDate(date);
        }

        #endregion
    }
}
