using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingEditDialogs
{
    /// <summary>
    /// The short search of the cost units of a company by code (DefaultParameter): a single
    /// fitting cost unit is taken without asking unless mustShow.
    /// </summary>
    public class TVTinyCUForm : TVSelectListForm
    {
        private string mCode = "";
        private string mCompanyOid;
        private CostUnitShort mSelected;

        public void DefaultParameter(string code, string companyOid)
        {
            mCode = (code ?? "").Trim();
            mCompanyOid = companyOid;
        }

        public DialogResult ShowForm(bool mustShow)
        {
            mSelected = null;
            List<CostUnitShort> all = CostUnitShort.GetCostUnitShorts(mCompanyOid);
            List<CostUnitShort> found = all.Where(u => (u.Code ?? "").StartsWith(mCode, StringComparison.OrdinalIgnoreCase)).ToList();
            if (!mustShow && found.Count == 1)
            {
                mSelected = found[0];
                return DialogResult.OK;
            }
            if (found.Count == 0)
                found = all;
            int index = ChooseRow("Cost units", new[] { "Code", "Description" }, found.Select(u => new[] { u.Code, u.Description.GetString() }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected = found[index];
            return DialogResult.OK;
        }

        public CostUnitShort GetSelectedCU()
        {
            return mSelected;
        }
    }
}
