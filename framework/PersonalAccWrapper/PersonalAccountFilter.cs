/*
 * Holds the criteria of a personal account search and tests one account at a time against them in
 * Matches; Dispose does nothing.
 */
using System;
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// Which personal accounts a search looks for: the company, customers or suppliers (or
    /// all), codes starting with Code.
    /// </summary>
    public class PersonalAccountFilter : IDisposable
    {
        public CompanyShort Company { get; set; }

        public string Code { get; set; } = "";

        /// <summary>
        /// By default the filter selects suppliers.
        /// </summary>
        public PersonalAccountTypeEnum Type { get; set; } = PersonalAccountTypeEnum.PersonalAccount_ALLSupplier;

        public void SetCode(string code)
        {
            Code = code ?? "";
        }

        public void SetCompany(CompanyShort company)
        {
            Company = company;
        }

        public void SetPersonalAccountType(PersonalAccountTypeEnum type)
        {
            Type = type;
        }

        public bool Matches(PersonalAccountShort account)
        {
            // A null Company matches every company; CRED and PersonalAccount_ALLSupplier select
            // accounts that are not customers; a null or empty Code matches every code, case
            // ignored.
            return (Company == null || account.OidCompany == Company.ObjectID)
                && (Type == PersonalAccountTypeEnum.CRED || Type == PersonalAccountTypeEnum.PersonalAccount_ALLSupplier ? !account.IsCustomer : account.IsCustomer)
                && (account.Code ?? "").StartsWith(Code ?? "", StringComparison.OrdinalIgnoreCase);
        }

        public void Dispose()
        {
        }
    }
}
