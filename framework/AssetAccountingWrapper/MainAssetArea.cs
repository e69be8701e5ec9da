/*
 * Totals one depreciation area over a main asset and its sub assets. Each Add call sums the
 * figures of one FixedAssetArea into running totals that start at zero. The caller therefore keeps
 * one instance per area and calls Add once per asset; adding the same area twice counts it twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using Newtonsoft.Json;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// The values of a main asset and its sub assets summed in one depreciation area.
    /// </summary>
    public class MainAssetArea
    {
        /// <summary>
        /// Add never sets this; the caller fills in which area the totals belong to.
        /// </summary>
        public string DepreciationAreaOid { get; set; }
        public decimal AcqusitionValue { get; set; }
        public decimal HistAcquValue { get; set; }
        public decimal TaxAcquValue { get; set; }
        public decimal ReplValue { get; set; }
        public decimal DeprBase { get; set; }
        public decimal TotalGrants { get; set; }
        public decimal TotalDepreciation { get; set; }
        public decimal TotalSpecDepreciation { get; set; }
        public decimal TotalWriteDownCurrValue { get; set; }
        public decimal TotalWriteUp { get; set; }
        public decimal TotalInterests { get; set; }
        public decimal NetBookValue { get; set; }
        /// <summary>Adds the values of an asset's area.</summary>
        public void Add(FixedAssetArea area)
        {
        AcqusitionValue += area.AcqusitionValue; HistAcquValue += area.HistAcquValue; TaxAcquValue += area.TaxAcquValue; ReplValue += area.ReplValue;
        // DeprBase is derived, not copied: acquisition value less grants. For example, an area
        // with 1000 and 200 adds 800.
        DeprBase += area.AcqusitionValue - area.TotalGrants; TotalGrants += area.TotalGrants; TotalDepreciation += area.TotalDepreciation;
        TotalSpecDepreciation += area.TotalSpecDepreciation; TotalWriteDownCurrValue += area.TotalWriteDownCurrValue; TotalWriteUp += area.TotalWriteUp;
        TotalInterests += area.TotalInterests; NetBookValue += area.NetBookValue;
        }
    }
}
