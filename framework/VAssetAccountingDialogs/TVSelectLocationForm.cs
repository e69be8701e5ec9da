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
            mSelected = null;
            List<FALocation> all = FALocation.GetAll(company == null ? null : company.ObjectID).Where(o => !mIgnored.Any(i => i.ObjectID == o.ObjectID)).ToList();
            List<FALocation> found = all.Where(o => (o.Code ?? "").StartsWith(code ?? "", StringComparison.OrdinalIgnoreCase)).ToList();
            if (!mustShow && found.Count == 1)
            {
                mSelected = found[0];
                return DialogResult.OK;
            }
            if (found.Count == 0)
                found = all;
            int index = ChooseRow("Locations", new[] { "Code", "Name" }, found.Select(o => new[] { o.Code, o.LocalizedName }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected = found[index];
            return DialogResult.OK;
        }

        public FALocation GetSelectedLocation()
        {
            return mSelected;
        }
    }
}
