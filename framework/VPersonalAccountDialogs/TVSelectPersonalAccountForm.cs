/*
 * Lets the user pick a personal account. ShowForm selects the accounts the filter matches from the
 * data store, drops those in the ignore list by ObjectID, sorts them by code, and then either
 * takes a lone match directly or lets the user choose one row. The result stays in mSelected until
 * the next ShowForm, where GetSelectedAccount and GetSelectedAccounts read it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VPersonalAccountDialogs
{
    /// <summary>
    /// The search of personal accounts by a filter; accounts to ignore are left out. A single
    /// fitting account is taken without asking unless mustShow.
    /// </summary>
    public class TVSelectPersonalAccountForm : TVSelectListForm
    {
        private List<PersonalAccountShort> mIgnored = new List<PersonalAccountShort>();
        private List<PersonalAccountShort> mSelected = new List<PersonalAccountShort>();

        public TVSelectPersonalAccountForm(VDocumentController controller)
        {
        }

        public void SetAccountsToIgnore(List<PersonalAccountShort> accounts)
        {
            // The list is copied, so later changes by the caller leave the ignore set alone; null
            // ignores nothing.
            mIgnored = accounts == null ? new List<PersonalAccountShort>() : new List<PersonalAccountShort>(accounts);
        }

        public DialogResult ShowForm(PersonalAccountFilter filter, bool oneOff, bool multiSelect, bool withAddress, bool mustShow)
        {
            mSelected = new List<PersonalAccountShort>();
            // Null entries of the ignore list are skipped; with A, B and C matching and B ignored,
            // A and C are shown in code order.
            List<PersonalAccountShort> found = DataStore.Current.Select<PersonalAccountShort>(filter.Matches)
                .Where(a => !mIgnored.Any(i => i != null && i.ObjectID == a.ObjectID)).OrderBy(a => a.Code).ToList();
            if (!mustShow && found.Count == 1)
            {
                mSelected.Add(found[0]);
                return DialogResult.OK;
            }
            int index = ChooseRow("Personal accounts", new[] { "Code", "Name", "Town" }, found.Select(a => new[] { a.Code, a.Address.PostalAddress.Name, a.Address.PostalAddress.Town }).ToList());
            // A negative index means no choice, so mSelected stays empty and GetSelectedAccount
            // returns null.
            if (index < 0)
                return DialogResult.Cancel;
            mSelected.Add(found[index]);
            return DialogResult.OK;
        }

        /// <summary>
        /// The search for a single account.
        /// </summary>
        public DialogResult ShowForm(PersonalAccountFilter filter, bool oneOff, bool mustShow, bool withAddress)
        {
            return ShowForm(filter, oneOff, false, withAddress, mustShow);
        }

        public PersonalAccountShort GetSelectedAccount()
        {
            return mSelected.FirstOrDefault();
        }

        public List<PersonalAccountShort> GetSelectedAccounts()
        {
            return new List<PersonalAccountShort>(mSelected);
        }
    }
}
