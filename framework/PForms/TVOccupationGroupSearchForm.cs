using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Searches an occupation group of the directory of occupations by key or description.
    /// </summary>
    public class TVOccupationGroupSearchForm : TVSearchForm
    {
        private List<OccupationGroup> mResults = new List<OccupationGroup>();

        public TVOccupationGroupSearchForm()
        {
            Text = "Tätigkeitsgruppe suchen";
        }

        /// <summary>
        /// The groups whose key or description starts with text and with key; the description
        /// shown is the one for the sex.
        /// </summary>
        public void ShowOccupationGroups(bool mustShow, string text, string key, SexEnum sex, VDate date)
        {
            mResults = OccupationGroup.GetOccupationGroupsAt(text, key, date);
            Choose(mustShow, new[] { "Schlüssel", "Bezeichnung" },
                mResults.Select(g => new[] { g.GetRoot().GetAKey(), sex == SexEnum.sexMale ? g.GetHistory().GetMLongDescription() : g.GetHistory().GetFLongDescription() }).ToList());
        }

        public OccupationGroup GetSelected()
        {
            int index = GetSelectedIndex();
            return index < 0 ? null : mResults[index];
        }
    }
}
