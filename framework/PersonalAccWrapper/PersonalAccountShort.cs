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

        public VString GetCode()
        {
            return new VString(Code);
        }

        public bool IsOneOffAccount()
        {
            return IsOneOff;
        }

        public bool IsEqual(PersonalAccountShort other)
        {
            return other != null && other.ObjectID == ObjectID;
        }

        /// <summary>
        /// The name and town of the account's address on one line.
        /// </summary>
        public string GetShortAddress()
        {
            PostalAddress address = Address == null ? null : Address.PostalAddress;
            return address == null ? "" : (address.Name + ", " + address.Town).Trim(' ', ',');
        }

        /// <summary>
        /// The short address of a one-off account (its address is the one of the posting).
        /// </summary>
        public string GetOneOffShortAddress()
        {
            return GetShortAddress();
        }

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
