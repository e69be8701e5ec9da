using System.Linq;
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// A bank account (IBAN) of a personal account (customer or supplier). The bank details are
    /// kept in the personal accounting (the data file holds them).
    /// </summary>
    public class PersonalAccountBankDetail : BusinessObject
    {
        public string PersonalAccountID { get; set; }

        public string IBAN { get; set; }

        /// <summary>
        /// The company's personal account that has the bank details iban, or null.
        /// </summary>
        public static PersonalAccountShort FindAccountByIBAN(string companyId, string iban)
        {
            string wanted = Normalize(iban);
            if (wanted.Length == 0)
                return null;
            return DataStore.Current.Select<PersonalAccountBankDetail>(d => Normalize(d.IBAN) == wanted)
                .Select(d => DataStore.Current.Get<PersonalAccountShort>(d.PersonalAccountID))
                .FirstOrDefault(a => a != null && a.OidCompany == companyId);
        }

        private static string Normalize(string text)
        {
            return (text ?? "").Replace(" ", "").ToUpperInvariant();
        }
    }
}
