/*
 * Lets the user enter the transaction date of an asset posting and pick one of the company's
 * financial years, with a caption panel below for the transaction type. SetCompanyShort must come
 * first. It loads the company's years into mYears and their codes into the combo box in the same
 * order, so a combo index is also an index into mYears. Setting the date, or leaving the date
 * field, selects the first loaded year whose IsValidForDate accepts the date. Any selection change
 * outside that loading raises OnYearChange, whether the user or code made it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;

namespace VAssetaccountingComponents
{
    /// <summary>
    /// The transaction date of an asset posting with its financial year (the years of the
    /// company) and the caption of the transaction type. Typing a date selects its year;
    /// OnYearChange tells that the user chose another year.
    /// </summary>
    public class TVFATransactionDateFinancialYearPanel : UserControl
    {
        private readonly Label mDateLabel = new Label { Text = "Transaction Date" };
        private readonly TVDateField mDateField = new TVDateField();
        private readonly ComboBox mYearComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Label mTypeLabel = new Label { AutoSize = true };
        private readonly Panel mTypePanel = new Panel();
        private List<FAFinancialYearShort> mYears = new List<FAFinancialYearShort>();
        /// <summary>
        /// Layout inputs read by Arrange: mLeft0 is the x of the date field, mTop0 the y of the
        /// first row, and mWidth0 the width of both the date field and the year combo box.
        /// </summary>
        private int mLeft0 = 120, mTop0 = 0, mWidth0 = 120;
        /// <summary>
        /// True only while SetCompanyShort refills the combo box, so that clearing and adding items
        /// do not raise OnYearChange.
        /// </summary>
        private bool mFilling;

        public event EventHandler OnYearChange;

        public TVFATransactionDateFinancialYearPanel()
        {
            mTypePanel.Controls.Add(mTypeLabel);
            Controls.AddRange(new Control[] { mDateLabel, mDateField, mYearComboBox, mTypePanel });
            mDateField.Leave += (s, e) => SelectYearOfDate();
            mYearComboBox.SelectedIndexChanged += (s, e) => { if (!mFilling) OnYearChange?.Invoke(this, e); };
            Height = 48;
            Arrange();
        }

        public int Left0 { get { return mLeft0; } set { mLeft0 = value; Arrange(); } }

        public int Top0 { get { return mTop0; } set { mTop0 = value; Arrange(); } }

        public int Width0 { get { return mWidth0; } set { mWidth0 = value; Arrange(); } }

        /// <summary>
        /// Example with the defaults 120, 0 and 120: the caption spans 0 to 116, the date field
        /// starts at 120 and the combo box at 246. The type panel sits below at y 25 and is 366
        /// wide, under both fields.
        /// </summary>
        private void Arrange()
        {
            mDateLabel.SetBounds(0, mTop0 + 3, Math.Max(0, mLeft0 - 4), 20);
            mDateField.SetBounds(mLeft0, mTop0, mWidth0, 21);
            mYearComboBox.SetBounds(mLeft0 + mWidth0 + 6, mTop0, mWidth0, 21);
            mTypePanel.SetBounds(0, mTop0 + 25, mLeft0 + 2 * mWidth0 + 6, 20);
        }

        public void SetController(VDocumentController controller)
        {
        }

        /// <summary>Fills the years of the company.</summary>
        public void SetCompanyShort(CompanyShort company)
        {
            mYears = FAFinancialYearShort.GetFAFinancialYearShorts(company);
            mFilling = true;
            try
            {
                mYearComboBox.Items.Clear();
                foreach (FAFinancialYearShort year in mYears)
                    mYearComboBox.Items.Add(year.Code);
            }
            finally
            {
                mFilling = false;
            }
        }

        public void SetDate(VDate date)
        {
            mDateField.SetDate(date);
            SelectYearOfDate();
        }

        public void GetDate(ref VDate date)
        {
            date = mDateField.GetVDate();
        }

        /// <summary>
        /// Chooses the year; a change of the year is told (OnYearChange) as when the user
        /// chooses it.
        /// </summary>
        public void SetFinancialYear(FAFinancialYearShort year)
        {
            // A year that is not in mYears gives FindIndex -1, which clears the selection just as
            // null does. The SelectedIndexChanged handler then raises OnYearChange like a user
            // choice.
            mYearComboBox.SelectedIndex = year == null ? -1 : mYears.FindIndex(y => y.ObjectID == year.ObjectID);
        }

        /// <summary>The chosen year; null when none is chosen.</summary>
        public FAFinancialYearShort GetFinancialYear()
        {
            int index = mYearComboBox.SelectedIndex;
            // The bounds check stops an index from reaching past the end of mYears.
            return index >= 0 && index < mYears.Count ? mYears[index] : null;
        }

        private void SelectYearOfDate()
        {
            DateTime date = mDateField.GetDate();
            FAFinancialYearShort year = mYears.Find(y => y.IsValidForDate(date));
            // When no loaded year accepts the date, nothing changes and the previously chosen year
            // stays selected.
            if (year != null)
                SetFinancialYear(year);
        }

        public void SetTypeLabelCaption(string caption) { mTypeLabel.Text = caption; }

        public void SetTypeLabelVisible(bool visible) { mTypeLabel.Visible = visible; }

        public void SetTypePanelVisible(bool visible) { mTypePanel.Visible = visible; }

        public void SetFocus() { mDateField.Focus(); }
    }
}
