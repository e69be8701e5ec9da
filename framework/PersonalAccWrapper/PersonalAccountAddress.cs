using System.Collections.Generic;
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// An address with its communication. Stored on its own, it is an entry of the address
    /// book, found by its short name.
    /// </summary>
    public class PersonalAccountAddress : BusinessObject
    {
        public PersonalAccountAddress()
        {
            PostalAddress = new PostalAddress();
        }

        /// <summary>
        /// A copy of other (without its identity in the address book).
        /// </summary>
        public PersonalAccountAddress(PersonalAccountAddress other)
            : this()
        {
            if (other == null)
                return;
            ShortName = other.ShortName;
            PostalAddress = new PostalAddress(other.PostalAddress);
            CorrespondanceLanguage = other.CorrespondanceLanguage;
            Phone = other.Phone;
            Fax = other.Fax;
            Email = other.Email;
            Url = other.Url;
        }

        public string ShortName { get; set; }

        public PostalAddress PostalAddress { get; set; }

        public Language CorrespondanceLanguage { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string Url { get; set; }

        /// <summary>
        /// The address book entries whose short name starts with shortName.
        /// </summary>
        public static List<PersonalAccountAddress> GetAddresses(string shortName)
        {
            List<PersonalAccountAddress> addresses = DataStore.Current.Select<PersonalAccountAddress>(a =>
                (a.ShortName ?? "").StartsWith(shortName ?? "", System.StringComparison.OrdinalIgnoreCase));
            addresses.Sort((a, b) => string.Compare(a.ShortName, b.ShortName, System.StringComparison.OrdinalIgnoreCase));
            return addresses;
        }
    }
}
