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
            mSelected = TakeOrChoose("Projects", new[] { "Code", "Name" }, FAProject.GetAll(company == null ? null : company.ObjectID),
                o => o.Code, code, mustShow, o => new[] { o.Code, o.LocalizedName });
            return mSelected == null ? DialogResult.Cancel : DialogResult.OK;
        }

        public FAProject GetSelectedProject()
        {
            return mSelected;
        }
    }
}
