using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonalAccWrapper
{
    /// <summary>
    /// A personal account (a customer or a supplier) of a company, with its address. One-off
    /// accounts serve single business cases.
    /// </summary>
    public class PersonalAccountShort : BusinessObject
    {
        public PersonalAccountShort()
        {
            Address = new PersonalAccountAddress();
        }

        public PersonalAccountShort(PersonalAccountShort other)
            : this()
        {
            if (other == null)
                return;
            ObjectID = other.ObjectID;
            OidCompany = other.OidCompany;
            Code = other.Code;
            IsCustomer = other.IsCustomer;
            IsOneOff = other.IsOneOff;
            Address = new PersonalAccountAddress(other.Address);
        }

        public string OidCompany { get; set; }

        public string Code { get; set; }

        public bool IsCustomer { get; set; }

        public bool IsOneOff { get; set; }

        public PersonalAccountAddress Address { get; set; }

        public PersonalAccountAddress GetPersonalAccountAddress()
        {
            return Address;
        }

        /// <summary>
        /// The accounts of a company whose code starts with code: customers or suppliers,
        /// without the one-off accounts when ignoreOneOff.
        /// </summary>
        public static List<PersonalAccountShort> GetAccounts(string oidCompany, string code, bool customer, bool ignoreOneOff)
        {
            List<PersonalAccountShort> accounts = DataStore.Current.Select<PersonalAccountShort>(a =>
                a.OidCompany == oidCompany && a.IsCustomer == customer && !(ignoreOneOff && a.IsOneOff)
                && (a.Code ?? "").StartsWith(code ?? "", StringComparison.OrdinalIgnoreCase));
            accounts.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return accounts;
        }
    }
}
