using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches a wage factor (Lohnfaktor) by key or description.
    /// </summary>
    public class TVWageFactorSearchForm : TVSearchForm
    {
        private List<WageFactor> mResults = new List<WageFactor>();

        public TVWageFactorSearchForm()
        {
            Text = "Lohnfaktor suchen";
        }

        /// <summary>
        /// The wage factors valid at date whose key starts with key and whose description
        /// contains text.
        /// </summary>
        public void ShowWageFactors(bool mustShow, string key, string text, VDate date)
        {
            mResults = WageFactor.GetWageFactorsAt(key, text, date);
            Choose(mustShow, new[] { "Lohnfaktor", "Bezeichnung" },
                mResults.Select(w => new[] { w.GetRoot().GetWageFactor(), w.GetHistory().GetLongDescription() }).ToList());
        }

        public WageFactor GetSelected()
        {
            int index = GetSelectedIndex();
            return index < 0 ? null : mResults[index];
        }
    }
}
