using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// Chooses an advisor of a company who is not among those already assigned.
    /// </summary>
    public class TVSelectAdvisorForm : TVSelectListForm
    {
        private List<Advisor> mSelected = new List<Advisor>();

        /// <summary>
        /// Offers the company's advisors whose code starts with code and who are not in
        /// assigned; without forced a single one is taken without asking.
        /// </summary>
        public DialogResult ShowForm(string code, CompanyShort company, bool forced, List<Advisor> assigned)
        {
            mSelected = new List<Advisor>();
            HashSet<string> taken = new HashSet<string>((assigned ?? new List<Advisor>()).Select(a => a.ObjectID));
            List<Advisor> offered = Advisor.GetAdvisors(company == null ? null : company.ObjectID)
                .Where(a => !taken.Contains(a.ObjectID) && (a.Code ?? "").StartsWith(code ?? "", System.StringComparison.OrdinalIgnoreCase)).ToList();
            int index = !forced && offered.Count == 1 ? 0
                : ChooseRow("Advisors", new[] { "Code", "Name", "E-mail" }, offered.Select(a => new[] { a.Code, a.Name, a.Email }).ToList());
            if (index < 0 || index >= offered.Count)
                return DialogResult.Cancel;
            mSelected.Add(offered[index]);
            return DialogResult.OK;
        }

        public List<Advisor> GetSelectedAdvisors()
        {
            return new List<Advisor>(mSelected);
        }
    }
}
