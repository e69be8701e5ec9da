/*
 * Offers the cost centres that a filter finds, minus those set to be ignored, and keeps the one
 * the user takes for GetSelectedCostCentreBases. SetCostCentreBasesToIgnore has to come before
 * ShowForm, because ShowForm reads the exclusion list when it runs. If only one cost centre is
 * left and mustShow is false, it is taken without the list being shown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// The search of cost centres by a filter; cost centres to ignore are left out.
    /// </summary>
    public class TVSelectCostCentreBaseForm : TVSelectListForm
    {
        /// <summary>
        /// Cost centres are matched by ObjectID, not by reference, so an equal copy of an ignored
        /// cost centre is also left out.
        /// </summary>
        private List<CostCentreBase> mIgnored = new List<CostCentreBase>();
        private List<CostCentreBase> mSelected = new List<CostCentreBase>();

        public void SetCostCentreBasesToIgnore(List<CostCentreBase> costCentres)
        {
            // The list is copied, so later changes to the caller's list do not change the
            // exclusion; null clears it.
            mIgnored = costCentres == null ? new List<CostCentreBase>() : new List<CostCentreBase>(costCentres);
        }

        public DialogResult ShowForm(CostCentreBaseFilter filter, CompanyShort company, bool multiSelect, bool mustShow)
        {
            // This writes into the caller's filter object; a null company leaves its OidCompany as
            // the caller set it.
            if (company != null)
                filter.OidCompany = company.ObjectID;
            // The selection is cleared first, so a cancelled call does not leave behind a cost
            // centre from an earlier call.
            mSelected = new List<CostCentreBase>();
            List<CostCentreBase> found = CostCentreBase.GetCostCentresBase(filter).Where(c => !mIgnored.Any(i => i.ObjectID == c.ObjectID)).ToList();
            if (!mustShow && found.Count == 1)
            {
                mSelected.Add(found[0]);
                return DialogResult.OK;
            }
            int index = ChooseRow("Cost centres", new[] { "Code", "Description" }, found.Select(c => new[] { c.Code, c.Description.GetString() }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected.Add(found[index]);
            return DialogResult.OK;
        }

        public List<CostCentreBase> GetSelectedCostCentreBases()
        {
            return new List<CostCentreBase>(mSelected);
        }
    }
}
