using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelGlobalWrapper
{
    /// <summary>
    /// A bank of the bank directory, time-dependent. The directory is kept outside the
    /// program's parts: banks come from the data file.
    /// </summary>
    public class Bank : PHistoryObject<Bank, BankRoot, BankTP>
    {
        public Bank()
        {
        }

        public Bank(Bank other)
        {
            Assign(other);
        }

        public static Bank GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return GetAt(oid, effectiveFrom, validFrom, "Bank");
        }

        /// <summary>
        /// The banks valid at date whose sort code starts with bankCode, whose BIC starts with
        /// bic and whose name starts with name (each empty: any), by sort code.
        /// </summary>
        public static List<Bank> GetBanksAt(string bankCode, string bic, string name, VDate date)
        {
            bankCode = (bankCode ?? "").Trim();
            bic = (bic ?? "").Trim();
            name = (name ?? "").Trim();
            return Active(null).Select(b => GetObjectFromObjectId(b.ObjectID, null, date))
                .Where(b => b.GetHistory().GetBankCodeNumber().StartsWith(bankCode)
                    && b.GetHistory().GetBicCode().StartsWith(bic, System.StringComparison.OrdinalIgnoreCase)
                    && b.GetHistory().GetShortDescription().StartsWith(name, System.StringComparison.CurrentCultureIgnoreCase))
                .OrderBy(b => b.GetHistory().GetBankCodeNumber()).ToList();
        }
    }
}
