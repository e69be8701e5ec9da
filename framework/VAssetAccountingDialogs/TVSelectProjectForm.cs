using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetAccountingDialogs
{
    /// <summary>
    /// The search of the projects of a company (by code).
    /// </summary>
    public class TVSelectProjectForm : TVSelectListForm
    {
        private FAProject mSelected;

        /// <summary>
        /// Looks for the entries of the company whose code starts with code: a single match is
        /// taken without asking unless mustShow, otherwise the user chooses (all is shown when
        /// code fits none).
        /// </summary>
        public DialogResult ShowProjects(string code, CompanyShort company, bool mustShow, bool multiSelect)
        {
            mSelected = null;
            List<FAProject> all = FAProject.GetAll(company == null ? null : company.ObjectID);
            List<FAProject> found = all.Where(o => (o.Code ?? "").StartsWith(code ?? "", StringComparison.OrdinalIgnoreCase)).ToList();
            if (!mustShow && found.Count == 1)
            {
                mSelected = found[0];
                return DialogResult.OK;
            }
            if (found.Count == 0)
                found = all;
            int index = ChooseRow("Projects", new[] { "Code", "Name" }, found.Select(o => new[] { o.Code, o.LocalizedName }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected = found[index];
            return DialogResult.OK;
        }

        public FAProject GetSelectedProject()
        {
            return mSelected;
        }
    }
}
