/*
 * Builds the header strip of a personnel frame from six child controls: a bold title, a key label,
 * read-only key and description edits, and a date label with a date field. Callers fill it through
 * the Set methods and read it back through the Get methods. Typing in the date field sets
 * mDateChanged. Leaving the field or pressing Enter calls ReportDate, which raises OnChange once
 * per edit and then clears the flag. Left0 moves the column where the edits start, and Type
 * decides whether the date is read only and whether a border is drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PComponents
{
    /// <summary>
    /// The head of a personnel frame: which record it shows (key and description) and the
    /// date the values are shown for. OnChange tells that the user changed the date.
    /// </summary>
    public class TPTopPanel : UserControl
    {
        private readonly Label mTopLabel = new Label { AutoSize = true, Location = new Point(8, 4), Font = new Font("Tahoma", 8.25F, FontStyle.Bold) };
        private readonly Label mKeyLabel = new Label { AutoSize = true, Location = new Point(8, 24) };
        /// <summary>
        /// Read only and out of the tab order, so key and description are only shown and Tab skips
        /// them.
        /// </summary>
        private readonly TVEdit mKeyEdit = new TVEdit { ReadOnly = true, TabStop = false, Width = 90 };
        private readonly TVEdit mDescriptionEdit = new TVEdit { ReadOnly = true, TabStop = false, Width = 300 };
        private readonly Label mVDateLabel = new Label { AutoSize = true, Location = new Point(8, 46), Text = "gültig ab" };
        private readonly TVDateField mVDateField = new TVDateField { Width = 90 };
        /// <summary>
        /// X position of the edit column; Arrange places all three edits from it.
        /// </summary>
        private int mLeft0 = 105;
        /// <summary>
        /// Set by every TextChanged of the date field; cleared by ReportDate and SetVDate.
        /// </summary>
        private bool mDateChanged;
        private TopPanelValues mType;

        public event EventHandler OnChange;

        public TPTopPanel()
        {
            Controls.AddRange(new Control[] { mTopLabel, mKeyLabel, mKeyEdit, mDescriptionEdit, mVDateLabel, mVDateField });
            mVDateField.TextChanged += (s, e) => mDateChanged = true;
            // Leave and Enter both report, and the flag keeps a Leave right after Enter from
            // raising OnChange a second time.
            mVDateField.Leave += (s, e) => ReportDate();
            mVDateField.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    ReportDate();
            };
            // Places the edits from the default mLeft0 before any designer sets Left0.
            Arrange();
        }

        private void ReportDate()
        {
            // No event if the date was not typed in since the last report or load.
            if (!mDateChanged)
                return;
            // Cleared before raising, so a later Leave or Enter without new typing stays silent.
            mDateChanged = false;
            OnChange?.Invoke(this, EventArgs.Empty);
        }

        private void Arrange()
        {
            mKeyEdit.Location = new Point(mLeft0, 21);
            // With the defaults, the description starts at 105 + 90 + 6 = 201.
            mDescriptionEdit.Location = new Point(mLeft0 + mKeyEdit.Width + 6, 21);
            // Under the key edit, level with the date label at y 46.
            mVDateField.Location = new Point(mLeft0, 43);
        }

        #region Designer properties

        public int Left0
        {
            get { return mLeft0; }
            set
            {
                mLeft0 = value;
                // Re-arranges at once, so a new Left0 moves the edits immediately.
                Arrange();
            }
        }

        public string TopLabel
        {
            get { return mTopLabel.Text; }
            set { mTopLabel.Text = value; }
        }

        public bool TopLabelVisible
        {
            get { return mTopLabel.Visible; }
            set { mTopLabel.Visible = value; }
        }

        public string KeyLabel
        {
            get { return mKeyLabel.Text; }
            set { mKeyLabel.Text = value; }
        }

        public bool KeyVisible
        {
            get { return mKeyEdit.Visible; }
            set { mKeyEdit.Visible = value; }
        }

        public string VDateLabel
        {
            get { return mVDateLabel.Text; }
            // A null value restores the default label text instead of blanking it.
            set { mVDateLabel.Text = value ?? "gültig ab"; }
        }

        /// <summary>
        /// A VIEW panel shows a record of the history: its date cannot be edited.
        /// </summary>
        public TopPanelValues Type
        {
            get { return mType; }
            set
            {
                mType = value;
                mVDateField.ReadOnly = value == TopPanelValues.VIEW;
                // Only NONE drops the border; every other value draws a single frame.
                BorderStyle = value == TopPanelValues.NONE ? BorderStyle.None : BorderStyle.FixedSingle;
            }
        }

        #endregion

        public void SetKey(string key)
        {
            mKeyEdit.Text = key;
        }

        public string GetKey()
        {
            return mKeyEdit.Text;
        }

        public void SetDescription(string description)
        {
            mDescriptionEdit.Text = description;
        }

        public string GetDescription()
        {
            return mDescriptionEdit.Text;
        }

        public void SetVDate(VDate date)
        {
            mVDateField.SetDate(date);
            // Reset after loading, so a TextChanged raised by SetDate does not count as a user
            // edit.
            mDateChanged = false;
        }

        public void GetVDate(ref VDate date)
        {
            // The incoming value is ignored and fully replaced.
            date = mVDateField.GetVDate();
        }

        /// <summary>
        /// Shows the employee: personnel number and name.
        /// </summary>
        public void SetEmployeeDetails(EmployeeShort employee)
        {
            // A null employee leaves the shown key and description unchanged.
            if (employee == null)
                return;
            SetKey(employee.GetPersonnelNumber().ToString());
            // For example, surname "Meier" and first name "Anna" show as "Meier, Anna".
            SetDescription(employee.GetSurname() + ", " + employee.GetFirstname());
        }
    }
}
