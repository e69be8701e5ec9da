using System.Collections.Generic;
using System.Linq;
using BasicCostingWrapper;
using VarCom10;

namespace VCostingHelper
{
    /// <summary>
    /// The cost unit controllers a report is restricted to (the company's advisors); the items
    /// are advisors' ObjectIDs.
    /// </summary>
    public class EditCUControllerVGrid : EditItemsVGrid<string>
    {
        private string mOidCompany;

        public EditCUControllerVGrid(VGrid grid, string oidCompany, TTntStringList messages, bool forGroups)
            : base(grid, messages)
        {
            mOidCompany = oidCompany;
        }

        public void SetCompany(string oidCompany)
        {
            if (oidCompany != mOidCompany)
                DeleteAll();
            mOidCompany = oidCompany;
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetChoices()
        {
            return Advisor.GetAdvisors(mOidCompany).Select(a => new KeyValuePair<string, string>(a.ToString(), a.ObjectID));
        }
    }
}
