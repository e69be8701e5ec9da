using System.Collections.Generic;
using System.Linq;
using BasicCostingWrapper;
using VarCom10;

namespace VCostingHelper
{
    /// <summary>
    /// The cost centre managers a report is restricted to (the company's advisors who lead cost
    /// centres; for groups: those of the groups' cost centres); the items are advisors' ObjectIDs.
    /// </summary>
    public class EditControllerVGrid : EditItemsVGrid<string>
    {
        private string mOidCompany;

        public EditControllerVGrid(VGrid grid, string oidCompany, TTntStringList messages, bool forGroups)
            : base(grid, messages)
        {
            mOidCompany = oidCompany;
        }

        /// <summary>
        /// Another company: the managers chosen before are dropped.
        /// </summary>
        public void SetCompany(string oidCompany)
        {
            if (oidCompany != mOidCompany)
                DeleteAll();
            mOidCompany = oidCompany;
        }

        protected override IEnumerable<KeyValuePair<string, string>> GetChoices()
        {
            return Advisor.GetAdvisors(mOidCompany).Where(a => a.IsCostCentreLeader).Select(a => new KeyValuePair<string, string>(a.ToString(), a.ObjectID));
        }
    }
}
