/*
 * Fetches the banks matching sort code, BIC and name at a date and lists them through
 * TVSearchForm.Choose. The chosen row is then mapped back to a Bank.
 */
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace PForms
{
    /// <summary>
    /// Searches a bank of the bank directory by sort code (BLZ), BIC or name.
    /// </summary>
    public class TVBankSearchForm : TVSearchForm
    {
        private List<Bank> mResults = new List<Bank>();

        public TVBankSearchForm()
        {
            Text = "Bank suchen";
        }

        public void ShowBanks(bool mustShow, string bankCode, string bic, string name, VDate date)
        {
            // The rows are built from mResults in its own order, so a row index is also an index
            // into the list.
            mResults = Bank.GetBanksAt(bankCode, bic, name, date);
            Choose(mustShow, new[] { "BLZ", "BIC", "Bank" },
                mResults.Select(b => new[] { b.GetHistory().GetBankCodeNumber(), b.GetHistory().GetBicCode(), b.GetHistory().GetShortDescription() }).ToList());
        }

        public Bank GetSelected()
        {
            int index = GetSelectedIndex();
            // A cancel or no match leaves -1, which gives null.
            return index < 0 ? null : mResults[index];
        }
    }
}
