/*
 * Keeps a list of companies in step with the toolbar drop-down's items, so the selected index
 * picks the company. Fill and Select set mFilling while they change the selection, and
 * OnSelectedIndexChanged raises CompanyChanged only while that flag is clear, that is, only for a
 * choice the user made.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// The company box of a document's toolbar.
    /// </summary>
    public class TVCompanyComboBox : ToolStripComboBox
    {
        private List<CompanyShort> mCompanies = new List<CompanyShort>();
        private bool mFilling;

        /// <summary>
        /// The user chose another company.
        /// </summary>
        public event EventHandler CompanyChanged;

        public TVCompanyComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void Fill(List<CompanyShort> companies, CompanyShort current)
        {
            mFilling = true;
            try
            {
                // GetCompany indexes this list by SelectedIndex, so it must stay in the same order
                // as the items added below.
                mCompanies = companies;
                Items.Clear();
                foreach (CompanyShort company in companies)
                    Items.Add(company.ToString());
            }
            finally
            {
                mFilling = false;
            }
            // Runs after mFilling is cleared, because Select sets and clears the flag itself.
            Select(current);
        }

        public CompanyShort GetCompany()
        {
            // Gives null when nothing is selected or the index lies beyond the stored list.
            return SelectedIndex >= 0 && SelectedIndex < mCompanies.Count ? mCompanies[SelectedIndex] : null;
        }

        /// <summary>
        /// Shows company as the selected one (without telling CompanyChanged).
        /// </summary>
        public void Select(CompanyShort company)
        {
            mFilling = true;
            try
            {
                // FindIndex gives -1 when no company has the same ObjectID, so an unknown company
                // selects nothing, as null does.
                SelectedIndex = company == null ? -1 : mCompanies.FindIndex(c => c.ObjectID == company.ObjectID);
            }
            finally
            {
                mFilling = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!mFilling)
                CompanyChanged?.Invoke(this, e);
        }
    }
}
