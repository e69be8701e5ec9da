/*
 * Turns a module name and an error number into a thrown VException. ThrowException builds the key
 * "module code", looks it up in a fixed table of messages, then throws with the module, the
 * message and the number, so a call to it never returns normally.
 */
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// Raises the numbered errors of a module as VException, with the message of the check
    /// that raises each.
    /// </summary>
    public static class VExceptionMgr
    {
        /// <summary>
        /// Keys are the module name, one space, then the number in decimal, exactly as
        /// ThrowException builds them; a module's numbers need not be contiguous.
        /// </summary>
        private static readonly Dictionary<string, string> sMessages = new Dictionary<string, string>
        {
            { "KeyPerformanceIndicators 10001", "Please enter a description." },
            { "CostCentreBase 10001", "Each accounting cost category chosen needs a per cent value." },
            { "CostCentreBase 10002", "The per cent values sum must be 100." },
            { "CostCentreBase 10003", "Please enter a code." },
            { "CostUnit 10001", "Please enter a code." },
            { "CostUnit 10002", "An order number needs an order number range." },
            { "DepreciationArea 10003", "There is no depreciation area for this company." },
            { "FAFinancialYear 10005", "There is no financial year for this date." },
            { "FAFinancialYear 10012", "There is no financial year for new performance units." },
            { "FATransactionFromAccounting 10001", "The account is not an offset account for new additions." },
            { "FATransactionFromAccounting 10002", "The remaining amount of the credit note is negative." },
        };

        public static void ThrowException(string module, int code)
        {
            string message;
            if (!sMessages.TryGetValue(module + " " + code, out message))
                message = module + ": error " + code;
            throw new VException(module, message, code);
        }
    }
}
