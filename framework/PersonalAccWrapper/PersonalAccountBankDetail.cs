using System.Linq;
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// The bank details (IBAN) of a personal account (customer or supplier) of a company. The
    /// personal accounts are kept in the personal accounting (the data file holds them).
    /// </summary>
    public class PersonalAccountBankDetail : BusinessObject
    {
        public string CompanyID { get; set; }

        public string PersonalAccountID { get; set; }

        /// <summary>
        /// The number of the personal account.
        /// </summary>
        public string AccountNumber { get; set; }

        public string Name { get; set; }

        public string IBAN { get; set; }

        /// <summary>
        /// The bank details of the company's personal account with the given IBAN, or null.
        /// </summary>
        public static PersonalAccountBankDetail FindByIBAN(string companyId, string iban)
        {
            string wanted = Normalize(iban);
            if (wanted.Length == 0)
                return null;
            return DataStore.Current.Select<PersonalAccountBankDetail>(d => d.CompanyID == companyId && Normalize(d.IBAN) == wanted).FirstOrDefault();
        }

        private static string Normalize(string text)
        {
            return (text ?? "").Replace(" ", "").ToUpperInvariant();
        }
    }
}
