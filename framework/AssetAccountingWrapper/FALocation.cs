/*
 * A company's asset location with a code and a localized name. GetAll returns the company's
 * locations and those with no company, sorted by code.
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
    /// A location where assets stand.
    /// </summary>
    public class FALocation : BusinessObject
    {
        public string CompanyOid { get; set; }
        public string Code { get; set; }
        public LocalizedString Name { get; set; } = new LocalizedString();
        public FALocation() { }
        public FALocation(FALocation other)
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
        public static List<FALocation> GetAll(string companyOid)
        {
        return DataStore.Current.Select<FALocation>(o => o.CompanyOid == companyOid || string.IsNullOrEmpty(o.CompanyOid)).OrderBy(o => o.Code).ToList();
        }
    }
}
