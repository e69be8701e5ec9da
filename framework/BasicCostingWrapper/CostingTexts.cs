/*
 * Turns the CCB type and cost allocation type enumerations into display texts through two fixed
 * tables, and turns a CCB text back into its type.
 */
using System.Collections.Generic;

namespace BasicCostingWrapper
{
    /// <summary>
    /// The texts of the costing enumerations, as the string lists and the grids show them.
    /// </summary>
    public static class CostingTexts
    {
        private static readonly Dictionary<CCBTypeEnum, string> sCCBTypes = new Dictionary<CCBTypeEnum, string>
        {
            { CCBTypeEnum.NONE, "All" },
            { CCBTypeEnum.PROFIT_CENTRE, "Profit centre" },
            { CCBTypeEnum.IncomingApport, "Incoming apportionment" },
        };

        private static readonly Dictionary<CostAllocationTypeEnum, string> sAllocationTypes = new Dictionary<CostAllocationTypeEnum, string>
        {
            { CostAllocationTypeEnum.Actual, "Actual" },
            { CostAllocationTypeEnum.Plan, "Plan" },
            { CostAllocationTypeEnum.ActualAndPlan, "Actual and plan" },
        };

        public static string GetText(CCBTypeEnum type)
        {
            // Indexing the dictionary throws KeyNotFoundException for any value that is not in the
            // table.
            return sCCBTypes[type];
        }

        /// <summary>
        /// The type with the given text, or NONE.
        /// </summary>
        public static CCBTypeEnum GetCCBType(string text)
        {
            // Searches the table entry by entry and compares texts exactly, case included, so
            // "All", null and any unknown text all yield NONE.
            foreach (KeyValuePair<CCBTypeEnum, string> pair in sCCBTypes)
                if (pair.Value == text)
                    return pair.Key;
            return CCBTypeEnum.NONE;
        }

        public static string GetText(CostAllocationTypeEnum type)
        {
            // As in the CCB overload, a value missing from the table throws KeyNotFoundException.
            return sAllocationTypes[type];
        }
    }
}
