/*
 * Holds a company's calculation method: its code, type and base, plus four optional parameter
 * blocks, none of which the code here checks against MethodType. Each block has a Has… test and a
 * Clear… reset, and JsonIgnore keeps these derived members out of stored JSON. Methods are read by
 * ObjectID, where a missing one throws VException, or listed per company and type ordered by code.
 * CalculationMethodShortObject gives the summary form.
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
    /// A calculation method of a company: how depreciation, special depreciation or imputed interest are computed (type, base, rate).
    /// </summary>
    public class CalculationMethod : BusinessObject
    {
        public string CompanyOid { get; set; }
        public string Code { get; set; }
        public string Shortname { get; set; }
        public MethodTypeEnum MethodType { get; set; }
        public DepreciationTypeEnum DepreciationType { get; set; }
        public BaseCalcEnum BaseForCalc { get; set; }
        public DepreciationMethodData DepreciationSpecificData { get; set; }
        [JsonIgnore] public bool HasDepreciationSpecificData { get { return DepreciationSpecificData != null; } }
        public void ClearDepreciationSpecificData() { DepreciationSpecificData = null; }
        public SpecDepreciationMethodData SpecDepreciationSpecificData { get; set; }
        [JsonIgnore] public bool HasSpecDepreciationSpecificData { get { return SpecDepreciationSpecificData != null; } }
        public void ClearSpecDepreciationSpecificData() { SpecDepreciationSpecificData = null; }
        public ImputedInterestMethodData ImputedInterestSpecificData { get; set; }
        [JsonIgnore] public bool HasImputedInterestSpecificData { get { return ImputedInterestSpecificData != null; } }
        public void ClearImputedInterestSpecificData() { ImputedInterestSpecificData = null; }
        public DepreciationPlanMethodData DepreciationPlanSpecificData { get; set; }
        [JsonIgnore] public bool HasDepreciationPlanSpecificData { get { return DepreciationPlanSpecificData != null; } }
        public void ClearDepreciationPlanSpecificData() { DepreciationPlanSpecificData = null; }
        public CalculationMethod() { }
        public CalculationMethod(CalculationMethod other)
        {
        // Deep copy through a JSON round trip: the parameter blocks of the copy are new objects
        // built from other's values. A null other leaves a blank method.
        if (other != null) JsonConvert.PopulateObject(JsonConvert.SerializeObject(other), this);
        }
        /// <summary>The method as stored.</summary>
        public CalculationMethod GetCalcMethodByOid()
        {
            // Re-reads the stored version by this object's ObjectID, so unsaved edits to this
            // instance are not reflected, and a missing record throws.
            return GetCalculationMethod(ObjectID);
        }
        [JsonIgnore] public CalculationMethodShort CalculationMethodShortObject
        {
        // Built anew on every read, so edits to the returned object do not reach this method.
        // CompanyOid and the parameter blocks are not carried over.
        get { return new CalculationMethodShort { ObjectID = ObjectID, Code = Code, Shortname = Shortname, MethodType = MethodType, DepreciationType = DepreciationType, BaseForCalc = BaseForCalc }; }
        }
        /// <summary>The method with the ObjectID; a VException when there is none.</summary>
        public static CalculationMethod GetCalculationMethod(string oid)
        {
        CalculationMethod method = DataStore.Current.Get<CalculationMethod>(oid);
        if (method == null) throw new VException("AssetAccounting", "The calculation method does not exist.", 0);
        return method;
        }
        public static List<CalculationMethod> GetCalculationMethods(string companyOid, MethodTypeEnum type)
        {
        return DataStore.Current.Select<CalculationMethod>(m => m.CompanyOid == companyOid && m.MethodType == type).OrderBy(m => m.Code).ToList();
        }
    }
}
