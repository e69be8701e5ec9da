/*
 * Shows a reduced depreciation plan in a pick list and keeps the list shown, so
 * GetDepreciationPlanITs returns that same list afterwards. A null plan becomes an empty one.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingDialogs
{
    /// <summary>
    /// Shows the reduced depreciation plan of an area (year and percentage); OK takes it.
    /// </summary>
    public class TVReducedDepreciationForm : TVSelectListForm
    {
        private List<DepreciationPlanIT> mPlan = new List<DepreciationPlanIT>();

        public DialogResult ShowDepreciationPlan(string methodCode, List<DepreciationPlanIT> plan)
        {
            mPlan = plan ?? new List<DepreciationPlanIT>();
            int index = ChooseRow("Reduced depreciation " + methodCode, new[] { "Year", "%" },
                mPlan.Select(p => new[] { p.Year.ToString(), p.Percentage.ToString("N2", CultureInfo.CurrentCulture) }).ToList());
            // A negative index means Cancel only when the plan has rows. An empty plan gives OK,
            // since there was nothing to choose.
            return index < 0 && mPlan.Count > 0 ? DialogResult.Cancel : DialogResult.OK;
        }

        public List<DepreciationPlanIT> GetDepreciationPlanITs()
        {
            return mPlan;
        }
    }
}
