/*
 * Lets the user pick an average useful life from the whole table, or view one entry found by its
 * ObjectID. ShowUsefullLives fills mSelected, and GetSelectedAverageUsefullLife hands it back
 * afterwards. ShowUsefullLife only displays a row and leaves mSelected as it was.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AssetAccountingWrapper;
using VarCom10;

namespace VAssetAccountingDialogs
{
    /// <summary>
    /// The table of average useful lives: the user takes an entry (its years) for an area.
    /// </summary>
    public class TVSelectUsefullLifeForm : TVSelectListForm
    {
        private AssetsAverageUsefullLife mSelected;

        public DialogResult ShowUsefullLives(Jurisdiction jurisdiction, bool mustShow)
        {
            // Cleared first so that a cancelled choice leaves null behind instead of the entry
            // from an earlier call.
            mSelected = null;
            List<AssetsAverageUsefullLife> lives = AssetsAverageUsefullLife.GetAll();
            // Rows are built in the order of lives, so the chosen row index maps straight back:
            // picking the third row gives index 2 and so lives[2].
            int index = ChooseRow("Average useful lives", new[] { "Code", "Name", "Years", "From", "To" },
                lives.Select(l => new[] { l.Code, l.LocalizedName, l.PeriodInYears.ToString(), l.PeriodInYearsMin.ToString(), l.PeriodInYearsMax.ToString() }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected = lives[index];
            return DialogResult.OK;
        }

        /// <summary>
        /// Shows the entry with the ObjectID (the one an area took).
        /// </summary>
        public DialogResult ShowUsefullLife(Jurisdiction jurisdiction, string oid)
        {
            AssetsAverageUsefullLife life = AssetsAverageUsefullLife.GetAverageUsefullLife(oid);
            // The returned index is not read, because the call only shows the single row; OK comes
            // back whatever the user does.
            ChooseRow("Average useful life", new[] { "Code", "Name", "Years", "From", "To" },
                new List<string[]> { new[] { life.Code, life.LocalizedName, life.PeriodInYears.ToString(), life.PeriodInYearsMin.ToString(), life.PeriodInYearsMax.ToString() } });
            return DialogResult.OK;
        }

        public AssetsAverageUsefullLife GetSelectedAverageUsefullLife()
        {
            return mSelected;
        }
    }
}
