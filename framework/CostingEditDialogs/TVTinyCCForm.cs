/*
 * Passes the company's cost centres, except those in AlreadySelectedCostCentreBases, to
 * TakeOrChoose together with the code stored by DefaultParameter, and keeps the one it returns.
 * DefaultParameter should be called before ShowForm, because ShowForm reads the code and company
 * stored there. The result is read with GetSelectedCC or GetSelectedCCs; after ShowForm both hold
 * at most one cost centre.
 */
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
    /// fitting cost centre is taken without asking unless mustShow. Cost centres already chosen
    /// are left out.
    /// </summary>
    public class TVTinyCCForm : TVSelectListForm
    {
        private string mCode = "";
        private string mCompanyOid;
        private List<CostCentreBase> mSelected = new List<CostCentreBase>();

        public bool MultiSelect { get; set; }

        public List<CostCentreBase> AlreadySelectedCostCentreBases { get; set; } = new List<CostCentreBase>();

        public void DefaultParameter(string code, string companyOid)
        {
            // A null code becomes empty and " 4711 " becomes "4711" before it is matched.
            mCode = (code ?? "").Trim();
            mCompanyOid = companyOid;
        }

        public DialogResult ShowForm(bool mustShow)
        {
            mSelected = new List<CostCentreBase>();
            // Exclusion is by ObjectID; a null AlreadySelectedCostCentreBases excludes nothing.
            List<CostCentreBase> all = CostCentreBase.GetCostCentresBase(new CostCentreBaseFilter { OidCompany = mCompanyOid })
                .Where(c => AlreadySelectedCostCentreBases == null || !AlreadySelectedCostCentreBases.Any(a => a.ObjectID == c.ObjectID)).ToList();
            CostCentreBase taken = TakeOrChoose("Cost centres", new[] { "Code", "Description" }, all,
                c => c.Code, mCode, mustShow, c => new[] { c.Code, c.Description.GetString() });
            // A null result from TakeOrChoose counts as a cancel and leaves the selection empty.
            if (taken == null)
                return DialogResult.Cancel;
            mSelected.Add(taken);
            return DialogResult.OK;
        }

        public CostCentreBase GetSelectedCC()
        {
            // Null when ShowForm was cancelled or has not run yet.
            return mSelected.FirstOrDefault();
        }

        public List<CostCentreBase> GetSelectedCCs()
        {
            return new List<CostCentreBase>(mSelected);
        }
    }
}
