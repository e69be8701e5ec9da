/*
 * A company's person responsible for assets, with a code and a localized name. GetAll returns the
 * company's persons and those with no company, sorted by code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// A person responsible for assets.
    /// </summary>
    public class FAPerson : BusinessObject
    {
        public string CompanyOid { get; set; }
        public string Code { get; set; }
        public LocalizedString Name { get; set; } = new LocalizedString();
        public FAPerson() { }
        public FAPerson(FAPerson other)
        {
        if (other == null) return;
        // A null other leaves a default object. Name gets a new LocalizedString built from
        // other.Name rather than the same reference.
        ObjectID = other.ObjectID; CompanyOid = other.CompanyOid; Code = other.Code; Name = new LocalizedString(other.Name);
        }
        /// <summary>
        /// Empty when Name is null.
        /// </summary>
        [JsonIgnore] public string LocalizedName { get { return Name == null ? "" : Name.GetString(); } }
        public static List<FAPerson> GetAll(string companyOid)
        {
        return DataStore.Current.Select<FAPerson>(o => o.CompanyOid == companyOid || string.IsNullOrEmpty(o.CompanyOid)).OrderBy(o => o.Code).ToList();
        }
    }
}
