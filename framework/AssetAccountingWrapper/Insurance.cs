/*
 * Holds a company's insurance, with code, name and version, and looks up all insurances of one
 * company from the current data store, sorted by code, as a new list on each call.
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
    /// An insurance assets are insured with.
    /// </summary>
    public class Insurance : BusinessObject
    {
        public string CompanyOid { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public InsuranceVersionEnum Version { get; set; }
        public static List<Insurance> GetInsurances(string companyOid)
        {
        return DataStore.Current.Select<Insurance>(i => i.CompanyOid == companyOid).OrderBy(i => i.Code).ToList();
        }
    }
}
