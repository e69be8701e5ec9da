/*
 * Decides, one cost unit at a time, whether a unit passes a cost unit search;
 * GetAllCostUnitsForDisplayWithFilter calls Matches on each unit of the company and its
 * consolidation company as it is read. Matches reads the unit's short data once and ANDs every
 * criterion. An empty string, NONE, All or an empty date leaves its criterion open, but State is
 * always compared.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonalAccWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A search for cost units: kind (NONE: all), code range, order number, fixed asset,
    /// customer, short name and description (parts of them), valid on a day, state, without
    /// the closed ones, analysis codes ("TABLE=CODE"), optional carry-over and closed after a
    /// date (EndDate, compared with the unit's closing date).
    /// </summary>
    public class CostUnitFilter
    {
        /// <summary>
        /// Matches does not read this; the caller compares it with the unit's Firma, along with the
        /// company's consolidation company.
        /// </summary>
        public string OidFirma { get; set; }

        public bool IsOnlyOpenCostUnits { get; set; }

        public KtrTypEnum Type { get; set; } = KtrTypEnum.NONE;

        public string FromCode { get; set; } = "";

        public string UntilCode { get; set; } = "";

        public string ExtOrder { get; set; } = "";

        public string OidFixedAsset { get; set; } = "";

        public string OidCustomer { get; set; } = "";

        public string ShortName { get; set; } = "";

        public LocalizedString Description { get; set; } = new LocalizedString();

        /// <summary>
        /// When set, the unit must be valid on both ends of ValidPeriod. CostUnitShort.IsValidOn
        /// compares them by day.
        /// </summary>
        public bool IsOnlyValid { get; set; }

        public ValidityPeriod ValidPeriod { get; set; } = new ValidityPeriod();

        /// <summary>
        /// Matched exactly, with no value that lets every state through; the default equals the
        /// default state of a new CostUnitShort.
        /// </summary>
        public KtrStateEnum State { get; set; } = KtrStateEnum.ALL_BOOKINGS;

        /// <summary>
        /// Each non-empty entry must appear unchanged in the unit's own list. Empty entries are
        /// skipped, so an empty list lets every unit pass.
        /// </summary>
        public List<string> AnalysisCodes { get; set; } = new List<string>();

        public OptionalCostUnitCarryOverFilterEnum OptionalCostUnitCarryoverFilter { get; set; }

        public DateTime EndDate { get; set; } = VDate.EMPTYDATE;

        /// <summary>
        /// A case-insensitive substring test, where null text counts as empty. Example: "ab" is
        /// found in "XABY"; an empty part passes even a null text.
        /// </summary>
        private static bool Has(string text, string part)
        {
            return string.IsNullOrEmpty(part) || (text ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public bool Matches(CostUnit unit)
        {
            CostUnitShort data = unit.CostUnitShort;
            // A null code becomes "" so the ordinal range tests below can run. Being ordinal, "10"
            // sorts before "9", so FromCode "9" excludes code "10".
            string code = data.Code ?? "";
            // With the carry-over filter, With requires the flag to be set and any value other
            // than All requires it unset. The EndDate test is strict: a unit closed on EndDate
            // itself is dropped, while a unit with no closing date always passes.
            return (Type == KtrTypEnum.NONE || data.Type == Type)
                && (string.IsNullOrEmpty(FromCode) || string.CompareOrdinal(code, FromCode) >= 0)
                && (string.IsNullOrEmpty(UntilCode) || string.CompareOrdinal(code, UntilCode) <= 0)
                && Has(data.Order, ExtOrder)
                && (string.IsNullOrEmpty(OidFixedAsset) || data.FixedAsset.ObjectID == OidFixedAsset)
                && (string.IsNullOrEmpty(OidCustomer) || data.Customer.ObjectID == OidCustomer)
                && Has(unit.ShortName, ShortName)
                && Has(data.Description.GetString(), Description.GetString())
                && (!IsOnlyValid || (data.IsValidOn(ValidPeriod.ValidFrom) && data.IsValidOn(ValidPeriod.ValidUntil)))
                && data.State == State
                && (!IsOnlyOpenCostUnits || data.State != KtrStateEnum.Closed)
                && AnalysisCodes.TrueForAll(c => string.IsNullOrEmpty(c) || unit.AnalysisCodes.Contains(c))
                && (OptionalCostUnitCarryoverFilter == OptionalCostUnitCarryOverFilterEnum.All
                    || data.IsWithOptionalCostunitCarryOver == (OptionalCostUnitCarryoverFilter == OptionalCostUnitCarryOverFilterEnum.With))
                && (EndDate == VDate.EMPTYDATE || unit.ReorgDate == VDate.EMPTYDATE || unit.ReorgDate > EndDate);
        }
    }
}
