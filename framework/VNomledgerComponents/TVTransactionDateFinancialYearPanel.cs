/*
 * Places a date field and a drop-down of financial years at the positions set through
 * Left0/Top0/Width0 and Left1/Top1/Width1. SetCompanyShort loads the company's years ordered by
 * start date, and the drop-down's positions index that list. Setting the date, or leaving the date
 * field, selects the year whose range holds the date. A date outside every year keeps the earlier
 * selection. SetCompanyShort must be called before SetDate, or there are no years to select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace VNomledgerComponents
{
    /// <summary>
    /// The transaction date of a ledger posting with its financial year of the company's
    /// ledger: the date field at Left0/Top0, the year at Left1/Top1.
    /// </summary>
    public class TVTransactionDateFinancialYearPanel : UserControl
    {
        private readonly TVDateField mDateField = new TVDateField();
        private readonly ComboBox mYearComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Item i of the drop-down stands for mYears[i], so the two are rebuilt together.
        /// </summary>
        private List<FinancialYear> mYears = new List<FinancialYear>();
        /// <summary>
        /// By default the year list starts at 130, just right of the 120-wide date field, leaving
        /// 10 pixels between them.
        /// </summary>
        private int mLeft0, mLeft1 = 130, mTop0, mTop1, mWidth0 = 120, mWidth1 = 120;

        public TVTransactionDateFinancialYearPanel()
        {
            Controls.Add(mDateField);
            Controls.Add(mYearComboBox);
            mDateField.Leave += (s, e) => SelectYearOfDate();
            Height = 24;
            Arrange();
        }

        /// <summary>
        /// Each setter re-arranges at once, so a changed position or width shows immediately.
        /// </summary>
        public int Left0 { get { return mLeft0; } set { mLeft0 = value; Arrange(); } }
        public int Left1 { get { return mLeft1; } set { mLeft1 = value; Arrange(); } }
        public int Top0 { get { return mTop0; } set { mTop0 = value; Arrange(); } }
        public int Top1 { get { return mTop1; } set { mTop1 = value; Arrange(); } }
        public int Width0 { get { return mWidth0; } set { mWidth0 = value; Arrange(); } }
        public int Width1 { get { return mWidth1; } set { mWidth1 = value; Arrange(); } }

        private void Arrange()
        {
            mDateField.SetBounds(mLeft0, mTop0, mWidth0, 21);
            mYearComboBox.SetBounds(mLeft1, mTop1, mWidth1, 21);
        }

        public void SetCompanyShort(CompanyShort company)
        {
            // A null company loads the years of every company.
            mYears = DataStore.Current.Select<FinancialYear>(y => company == null || y.CompanyOid == company.ObjectID).OrderBy(y => y.FromDate).ToList();
            mYearComboBox.Items.Clear();
            foreach (FinancialYear year in mYears)
                mYearComboBox.Items.Add(year.GetCode());
        }

        public void SetDate(VDate date)
        {
            mDateField.SetDate(date);
            SelectYearOfDate();
        }

        public DateTime GetDate()
        {
            return mDateField.GetDate();
        }

        public void SetFinancialYear(FinancialYear year)
        {
            // A year that is not in the list gives -1 and clears the selection.
            mYearComboBox.SelectedIndex = year == null ? -1 : mYears.FindIndex(y => y.ObjectID == year.ObjectID);
        }

        public void GetFinancialYear(ref FinancialYear year)
        {
            int index = mYearComboBox.SelectedIndex;
            // No selection, or an index outside the list, yields null.
            year = index >= 0 && index < mYears.Count ? mYears[index] : null;
        }

        private void SelectYearOfDate()
        {
            DateTime date = mDateField.GetDate();
            // Both bounds are inclusive, so a date equal to a year's ToDate belongs to that year;
            // if ranges overlap, the earliest-starting year wins.
            int index = mYears.FindIndex(y => date >= y.FromDate && date <= y.ToDate);
            if (index >= 0)
                mYearComboBox.SelectedIndex = index;
        }
    }
}
