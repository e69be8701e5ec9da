using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;
using PersonnelWrapper;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// The assignment of a company (or one of its plants) to a ZVK recipient (supplementary
    /// pension fund), time-dependent by valid-from date, with its contacts and notes.
    /// A company or plant has one assignment per fund; a recipient is required.
    /// </summary>
    public class AssignmentPCompanyZVK : PHistoryObject<AssignmentPCompanyZVK, AssignmentPCompanyZVKRoot, AssignmentPCompanyZVKTP>
    {
        [JsonProperty]
        public List<Contact> Contacts { get; set; } = new List<Contact>();

        [JsonProperty]
        public List<Note> Notes { get; set; } = new List<Note>();

        public List<Contact> GetContacts()
        {
            return Contacts.Select(PData.Copy).ToList();
        }

        public void SetContacts(List<Contact> contacts)
        {
            Contacts = (contacts ?? new List<Contact>()).Select(PData.Copy).ToList();
        }

        public List<Note> GetNotes()
        {
            return Notes.Select(PData.Copy).ToList();
        }

        public void SetNotes(List<Note> notes)
        {
            Notes = (notes ?? new List<Note>()).Select(PData.Copy).ToList();
        }

        protected override void CheckCommit()
        {
            AssignmentPCompanyZVKRoot root = GetRoot();
            if (root.GetOidRecipient().Length == 0)
                throw new VException("AssignmentPCompanyZVK", "Bitte einen ZVK-Empfänger angeben.", 0);
            if (root.GetOidPCompany().Length == 0)
                throw new VException("AssignmentPCompanyZVK", "Die Zuordnung hat keine Firma.", 0);
            string oid = ObjectID;
            bool duplicate = DataStore.Current.Select<AssignmentPCompanyZVK>(a => a.ObjectID != oid
                    && a.GetRoot().GetOidPCompany() == root.GetOidPCompany()
                    && a.GetRoot().GetOidPlant() == root.GetOidPlant()
                    && a.GetRoot().GetOidRecipient() == root.GetOidRecipient()).Count > 0;
            if (duplicate)
                throw new VException("AssignmentPCompanyZVK", "Für diese Firma/Betriebsstätte besteht bereits eine Zuordnung zu diesem ZVK-Empfänger.", 0);
        }

        /// <summary>
        /// The assignments that fit one of the filters, valid today.
        /// </summary>
        public static List<AssignmentPCompanyZVK> GetActiveAssignmentPCompanyZVKs(List<AssignmentPCompanyZVKFilter> filters, Sortierung sortierung)
        {
            List<AssignmentPCompanyZVK> found = Active(a => filters == null || filters.Any(f => f.Matches(a.GetRoot())));
            return sortierung == null ? found : sortierung.Apply(found, Field);
        }

        private static System.IComparable Field(AssignmentPCompanyZVK bo, string field)
        {
            switch (field)
            {
                case "OidPlant": return bo.GetRoot().GetOidPlant();
                case "OidRecipient": return bo.GetRoot().GetOidRecipient();
                case "ValidFrom": return bo.GetInternalValidFrom().GetDate();
                default: return bo.GetHistory().GetIdentNumber();
            }
        }

        /// <summary>
        /// The versions of the assignment as they stand now.
        /// </summary>
        public static List<AssignmentPCompanyZVK> GetActiveEffectiveAssignmentPCompanyZVKsHistory(string oid)
        {
            return CurrentHistory(oid);
        }

        /// <summary>
        /// All versions of the assignment ever recorded.
        /// </summary>
        public static List<AssignmentPCompanyZVK> GetAllAssignmentPCompanyZVKsHistory(string oid)
        {
            return AllHistory(oid);
        }

        /// <summary>
        /// The versions of the assignment as they were known at date.
        /// </summary>
        public static List<AssignmentPCompanyZVK> GetEffectiveAssignmentPCompanyZVKsHistory(string oid, VDate date)
        {
            return HistoryKnownAt(oid, date);
        }
    }
}
