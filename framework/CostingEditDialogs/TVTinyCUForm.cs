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
            mSelected = TakeOrChoose("Cost units", new[] { "Code", "Description" }, CostUnitShort.GetCostUnitShorts(mCompanyOid),
                u => u.Code, mCode, mustShow, u => new[] { u.Code, u.Description.GetString() });
            return mSelected == null ? DialogResult.Cancel : DialogResult.OK;
        }

        public CostUnitShort GetSelectedCU()
        {
            return mSelected;
        }
    }
}
