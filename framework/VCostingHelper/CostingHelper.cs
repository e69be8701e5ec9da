using System;
using BaseWrapper;
using BasicCostingWrapper;

namespace VCostingHelper
{
    /// <summary>
    /// Helpers of the costing documents.
    /// </summary>
    public static class CostingHelper
    {
        /// <summary>
        /// Whether date is one of the special dates (empty, open end) that are shown as nothing.
        /// </summary>
        public static bool OneOfDefines(DateTime date)
        {
            return date == VDate.EMPTYDATE || date.Date >= VDate.MAXDATE;
        }

        /// <summary>
        /// Whether the company uses direct costing in the costing year.
        /// </summary>
        public static bool IsDirectCostingEnabled(string oidCompany, string oidCostingYear)
        {
            return CostingSetup.GetCostingSetup(oidCompany, oidCostingYear).IsDirectCosting;
        }
    }
}
