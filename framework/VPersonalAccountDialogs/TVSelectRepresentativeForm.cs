using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PersonalAccWrapper;
using VarCom10;

namespace VPersonalAccountDialogs
{
    /// <summary>
    /// Searches representatives by a filter: a single match is taken without asking unless the
    /// dialog is forced, otherwise the user chooses.
    /// </summary>
    public class TVSelectRepresentativeForm : TVSelectListForm
    {
        private RepresentativeShort mSelected;

        public DialogResult ShowForm(RepresentativeFilter filter, bool forced)
        {
            mSelected = null;
            List<RepresentativeShort> found = Representative.GetRepresentativeShorts(filter);
            if (!forced && found.Count == 1)
            {
                mSelected = found[0];
                return DialogResult.OK;
            }
            int index = ChooseRow("Representatives", new[] { "Code" }, found.Select(r => new[] { r.Code }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected = found[index];
            return DialogResult.OK;
        }

        public RepresentativeShort GetSelectedBO()
        {
            return mSelected;
        }
    }
}
