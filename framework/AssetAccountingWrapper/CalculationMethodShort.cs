/*
 * Holds the summary of a calculation method and goes back to the full stored method through its
 * ObjectID whenever one is needed.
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
    /// The short form of a calculation method (depreciation, special depreciation, interest ...): its code, type and base.
    /// </summary>
    public class CalculationMethodShort : BusinessObject
    {
        public string Code { get; set; }
        public string Shortname { get; set; }
        /// <summary>The name of the method.</summary>
        [JsonIgnore] public string Names { get { return Shortname; } }
        public MethodTypeEnum MethodType { get; set; }
        public DepreciationTypeEnum DepreciationType { get; set; }
        public BaseCalcEnum BaseForCalc { get; set; }
        public CalculationMethodShort() { }
        public CalculationMethodShort(CalculationMethodShort other)
        {
        if (other == null) return;
        // Copies field by field, including ObjectID, so the copy still points to the same stored
        // method.
        ObjectID = other.ObjectID; Code = other.Code; Shortname = other.Shortname; MethodType = other.MethodType; DepreciationType = other.DepreciationType; BaseForCalc = other.BaseForCalc;
        }
        public static CalculationMethodShort GetCalcMethodShort(string oid)
        {
        // Throws VException through GetCalculationMethod when no method has that ObjectID.
        return CalculationMethod.GetCalculationMethod(oid).CalculationMethodShortObject;
        }
        public CalculationMethod GetCalcMethodByOid()
        {
        return CalculationMethod.GetCalculationMethod(ObjectID);
        }
        /// <summary>
        /// For example, code D01 and short name Linear give "D01 Linear"; a null Shortname leaves a
        /// trailing space.
        /// </summary>
        public override string ToString() { return Code + " " + Shortname; }
    }
}
