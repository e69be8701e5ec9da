using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches an occupation of the directory of occupations (of a group) by key or
    /// description.
    /// </summary>
    public class TVOccupationSearchForm : TVSearchForm
    {
        private List<Occupation> mResults = new List<Occupation>();

        public TVOccupationSearchForm()
        {
            Text = "Tätigkeit suchen";
        }

        /// <summary>
        /// The occupations of the group (empty: of all) whose key or description starts with
        /// text and with key; the description shown is the one for the sex.
        /// </summary>
        public void ShowOccupations(bool mustShow, string oidOccupationGroup, string text, string key, SexEnum sex, VDate date)
        {
            mResults = Occupation.GetOccupationsAt(oidOccupationGroup, text, key, date);
            Choose(mustShow, new[] { "Schlüssel", "Bezeichnung" },
                mResults.Select(o => new[] { o.GetRoot().GetAKey(), sex == SexEnum.sexMale ? o.GetHistory().GetMLongDescription() : o.GetHistory().GetFLongDescription() }).ToList());
        }

        public Occupation GetSelected()
        {
            int index = GetSelectedIndex();
            return index < 0 ? null : mResults[index];
        }
    }
}
