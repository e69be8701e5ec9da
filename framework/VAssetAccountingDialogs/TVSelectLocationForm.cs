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
    /// The search of the locations of a company (by code).
    /// </summary>
    public class TVSelectLocationForm : TVSelectListForm
    {
        private FALocation mSelected;

        private List<FALocation> mIgnored = new List<FALocation>();

        public void SetLocationsToIgnore(List<FALocation> ignored)
        {
            mIgnored = ignored ?? new List<FALocation>();
        }

        /// <summary>
        /// Looks for the entries of the company whose code starts with code: a single match is
        /// taken without asking unless mustShow, otherwise the user chooses (all is shown when
        /// code fits none).
        /// </summary>
        public DialogResult ShowLocations(string code, CompanyShort company, bool mustShow, bool multiSelect)
        {
            mSelected = TakeOrChoose("Locations", new[] { "Code", "Name" }, FALocation.GetAll(company == null ? null : company.ObjectID).Where(o => !mIgnored.Any(i => i.ObjectID == o.ObjectID)).ToList(),
                o => o.Code, code, mustShow, o => new[] { o.Code, o.LocalizedName });
            return mSelected == null ? DialogResult.Cancel : DialogResult.OK;
        }

        public FALocation GetSelectedLocation()
        {
            return mSelected;
        }
    }
}
