using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BasicCostingWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    /// <summary>
    /// The short search of the cost centres of a company by code (DefaultParameter): a single
    /// fitting cost centre is taken without asking unless mustShow.
    /// </summary>
    public class TVTinyCCForm : TVSelectListForm
    {
        private string mCode = "";
        private string mCompanyOid;
        private CostCentreBase mSelected;

        public void DefaultParameter(string code, string companyOid)
        {
            mCode = (code ?? "").Trim();
            mCompanyOid = companyOid;
        }

        public DialogResult ShowForm(bool mustShow)
        {
            mSelected = null;
            List<CostCentreBase> all = CostCentreBase.GetCostCentresBase(new CostCentreBaseFilter { OidCompany = mCompanyOid });
            List<CostCentreBase> found = all.Where(c => (c.Code ?? "").StartsWith(mCode, StringComparison.OrdinalIgnoreCase)).ToList();
            if (!mustShow && found.Count == 1)
            {
                mSelected = found[0];
                return DialogResult.OK;
            }
            if (found.Count == 0)
                found = all;
            int index = ChooseRow("Cost centres", new[] { "Code", "Description" }, found.Select(c => new[] { c.Code, c.Description.GetString() }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected = found[index];
            return DialogResult.OK;
        }

        public CostCentreBase GetSelectedCC()
        {
            return mSelected;
        }
    }
}
