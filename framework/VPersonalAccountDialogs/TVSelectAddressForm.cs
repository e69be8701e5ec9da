using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PersonalAccWrapper;
using VarCom10;

namespace VPersonalAccountDialogs
{
    /// <summary>
    /// Searches the address book by short name: a single match is taken without asking unless
    /// mustShow, otherwise the user chooses.
    /// </summary>
    public class TVSelectAddressForm : TVSelectListForm
    {
        private VDocumentController mController;
        private PersonalAccountAddress mSelected;

        public void SetDocumentController(VDocumentController controller)
        {
            mController = controller;
        }

        /// <summary>
        /// startsWith: shortName is the start of the short names looked for (else all are shown).
        /// </summary>
        public DialogResult ShowForm(string shortName, bool startsWith, bool mustShow)
        {
            mSelected = null;
            List<PersonalAccountAddress> found = PersonalAccountAddress.GetAddresses(startsWith ? shortName : "");
            if (!mustShow && found.Count == 1)
            {
                mSelected = found[0];
                return DialogResult.OK;
            }
            int index = ChooseRow("Addresses", new[] { "Short name", "Name", "Town" },
                found.Select(a => new[] { a.ShortName, a.PostalAddress.Name, a.PostalAddress.Town }).ToList());
            if (index < 0)
                return DialogResult.Cancel;
            mSelected = found[index];
            return DialogResult.OK;
        }

        public PersonalAccountAddress GetSelectedAddress()
        {
            return mSelected;
        }
    }
}
