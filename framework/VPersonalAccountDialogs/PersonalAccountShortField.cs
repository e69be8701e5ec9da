using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VPersonalAccountDialogs
{
    /// <summary>
    /// The code of a personal account (customer or supplier) of the document's company: typed
    /// codes are looked up when the user leaves the field, the button searches; OnBoChange
    /// tells that another account was taken.
    /// </summary>
    public class PersonalAccountShortField : TVEditPanel
    {
        private readonly AccountSearch mSearch = new AccountSearch();
        private VDocumentController mController;
        private PersonalAccountShort mAccount;
        private bool mCustomer;
        private bool mIgnoreOneOff;

        public event EventHandler OnBoChange;

        public void SetCustomer(bool customer)
        {
            mCustomer = customer;
        }

        public void SetIgnoreOneOff(bool ignoreOneOff)
        {
            mIgnoreOneOff = ignoreOneOff;
        }

        private CompanyShort mCompany;

        /// <summary>
        /// The company whose accounts are searched (else the one of the document).
        /// </summary>
        public void SetCompanyShort(CompanyShort company)
        {
            mCompany = company;
        }

        public void SetDocumentController(VDocumentController controller)
        {
            mController = controller;
        }

        /// <summary>
        /// The account taken, or null.
        /// </summary>
        public PersonalAccountShort GetPersonalAccountShort()
        {
            return mAccount == null ? null : new PersonalAccountShort(mAccount);
        }

        /// <summary>
        /// Shows account (an empty one clears the field).
        /// </summary>
        public void SetPersonalAccountShort(PersonalAccountShort account)
        {
            mAccount = account == null || account.IsNew() ? null : new PersonalAccountShort(account);
            Text = mAccount == null ? "" : mAccount.Code;
        }

        protected override void PanelExited()
        {
            base.PanelExited();
            if (IsChanged())
                Search(false);
        }

        protected override void ButtonClicked()
        {
            base.ButtonClicked();
            Search(true);
        }

        /// <summary>
        /// Looks the typed code up: an account with exactly that code is taken without asking
        /// (unless forced), otherwise the user chooses among those starting with it.
        /// </summary>
        private void Search(bool forced)
        {
            CompanyShort company = mCompany ?? (mController == null ? null : mController.GetCurrentCompany());
            string code = forced ? "" : Text;
            if (!forced && string.IsNullOrEmpty(code))
            {
                Take(null);
                return;
            }
            List<PersonalAccountShort> found = PersonalAccountShort.GetAccounts(company == null ? null : company.ObjectID, code, mCustomer, mIgnoreOneOff);
            PersonalAccountShort exact = found.FirstOrDefault(a => a.Code == code);
            if (!forced && exact != null)
            {
                Take(exact);
                return;
            }
            PersonalAccountShort chosen = mSearch.Choose(found);
            if (chosen != null)
                Take(chosen);
            else
                Text = mAccount == null ? "" : mAccount.Code;
        }

        private void Take(PersonalAccountShort account)
        {
            bool changed = (account == null ? null : account.ObjectID) != (mAccount == null ? null : mAccount.ObjectID);
            SetPersonalAccountShort(account);
            if (changed)
                OnBoChange?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The list the user chooses an account from.
        /// </summary>
        private sealed class AccountSearch : TVSelectListForm
        {
            public PersonalAccountShort Choose(List<PersonalAccountShort> accounts)
            {
                int index = ChooseRow("Personal accounts", new[] { "Code", "Name", "Town" },
                    accounts.Select(a => new[] { a.Code, a.Address.PostalAddress.Name, a.Address.PostalAddress.Town }).ToList());
                return index < 0 ? null : accounts[index];
            }
        }
    }
}
