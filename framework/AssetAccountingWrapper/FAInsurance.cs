/*
 * Holds one insurance of an asset: its base value, an optional index series with base year, a
 * manual value and the resulting value, valid between two dates. The class computes nothing
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using PersonalAccWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// An insurance of an asset: base value, index and the resulting value.
    /// </summary>
    public class FAInsurance
    {
        public Insurance Insurance { get; set; }
        public IndexSeries Index { get; set; }
        /// <summary>
        /// HasIndex turns false after ClearIndex or when no index is set.
        /// </summary>
        [JsonIgnore] public bool HasIndex { get { return Index != null; } }
        public void ClearIndex() { Index = null; }
        public short BaseYear { get; set; }
        public decimal InsuranceBaseValue { get; set; }
        public bool Increase { get; set; }
        public decimal InsuranceManualValue { get; set; }
        public decimal InsuranceValue { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
