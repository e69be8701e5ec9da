/*
 * Shows a method's yearly depreciation percentages in a pick list. The row chosen is discarded,
 * and OK is returned whatever ChooseRow gives.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using VarCom10;

namespace VAssetAccountingDialogs
{
    /// <summary>
    /// Shows the yearly percentages of a depreciation plan method.
    /// </summary>
    public class TVDepreciationPlanForm : TVSelectListForm
    {
        public DialogResult ShowDepreciationPlan(string methodCode, List<decimal> percentages)
        {
            List<decimal> values = percentages ?? new List<decimal>();
            // Years are numbered from 1 by list position: {20, 30.5} gives rows 1/20.00 and
            // 2/30.50 in an English culture.
            ChooseRow("Depreciation plan " + methodCode, new[] { "Year", "%" },
                values.Select((p, i) => new[] { (i + 1).ToString(), p.ToString("N2", CultureInfo.CurrentCulture) }).ToList());
            return DialogResult.OK;
        }
    }
}
