using System;
using System.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    /// <summary>
    /// A bank account of a company: the nominal ledger account (Code, ShortName) that its
    /// postings go to, and how the bank names it (IBAN, or bank code and account number). The
    /// accounts are set up in the nominal ledger (the data file holds them).
    /// </summary>
    public class BankAccount : BusinessObject
    {
        public string CompanyID { get; set; }

        public string Code { get; set; }

        public string ShortName { get; set; }

        public string IBAN { get; set; }

        public string BankCode { get; set; }

        public string AccountNumber { get; set; }

        /// <summary>
        /// The bank account that a statement names: by IBAN, or by "bank code/account number"
        /// (leading zeros of the account number don't count); null when none fits.
        /// </summary>
        public static BankAccount FindByAccount(string account)
        {
            string wanted = Normalize(account);
            if (wanted.Length == 0)
                return null;
            string[] parts = wanted.Split('/');
            return DataStore.Current.Select<BankAccount>().FirstOrDefault(b =>
                Normalize(b.IBAN) == wanted
                || (parts.Length == 2 && Normalize(b.BankCode) == parts[0] && Normalize(b.AccountNumber).TrimStart('0') == parts[1].TrimStart('0')));
        }

        private static string Normalize(string text)
        {
            return (text ?? "").Replace(" ", "").ToUpperInvariant();
        }

        public override string ToString()
        {
            return Code + " " + ShortName;
        }
    }
}
