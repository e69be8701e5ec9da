/*
 * Shows one row per language with that language's text in the second column, and mirrors the text
 * of the interface's current language in an optional edit. The mSetting flag marks changes made by
 * code: while it is set, neither the edit's handler nor OnCellValueChanged copies text across, so
 * a copy in one direction does not echo back. SetLanguages must come before SetStrings and
 * GetStrings, which walk mLanguages row by row.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A grid of a text in several languages: a row per language (SetLanguages) with its text
    /// (SetStrings/GetStrings). The text of the user interface's language is also kept in
    /// CurrentLanguageEdit: editing one changes the other.
    /// </summary>
    public class TVLanguageStringGrid : VGrid
    {
        /// <summary>
        /// The position of a language in this list is its grid row; SetLanguages turns null into an
        /// empty list.
        /// </summary>
        private List<Language> mLanguages = new List<Language>();
        private TVEdit mCurrentLanguageEdit;
        private bool mSetting;

        public event OnLanguageStringChangeEvent OnLanguageStringChange;

        public TVLanguageStringGrid()
        {
            Columns.Add(new VDataGridEditColumn { HeaderText = "Language", ReadOnly = true, Width = 150 });
            Columns.Add(new VDataGridEditColumn { HeaderText = "Text", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
        }

        public TVEdit CurrentLanguageEdit
        {
            get { return mCurrentLanguageEdit; }
            // The handler is taken off the old edit before the new one is hooked, so a replaced
            // edit no longer writes into the grid.
            set
            {
                if (mCurrentLanguageEdit != null)
                    mCurrentLanguageEdit.TextChanged -= CurrentLanguageEditChanged;
                mCurrentLanguageEdit = value;
                if (mCurrentLanguageEdit != null)
                    mCurrentLanguageEdit.TextChanged += CurrentLanguageEditChanged;
            }
        }

        /// <summary>
        /// Shows a row for each language; editable tells whether the texts may be changed.
        /// </summary>
        public void SetLanguages(List<Language> languages, bool editable)
        {
            mLanguages = languages ?? new List<Language>();
            mSetting = true;
            try
            {
                // Every row's text starts empty until SetStrings fills it.
                RowCount = mLanguages.Count;
                for (int row = 0; row < mLanguages.Count; row++)
                {
                    SetCellValue(0, row, mLanguages[row].Name);
                    SetCellValue(1, row, "");
                }
                // Only the text column follows editable; the language column stays read-only.
                Columns[1].ReadOnly = !editable;
            }
            finally
            {
                mSetting = false;
            }
        }

        public void SetStrings(LocalizedString strings)
        {
            mSetting = true;
            try
            {
                // A null strings clears each row and the edit.
                for (int row = 0; row < mLanguages.Count; row++)
                    SetCellValue(1, row, strings == null ? "" : strings.GetString(mLanguages[row].ObjectID));
                // Setting Text through TVEdit also marks the edit unchanged; mSetting keeps its
                // TextChanged handler from writing the text back into the current row.
                if (mCurrentLanguageEdit != null)
                    mCurrentLanguageEdit.Text = strings == null ? "" : strings.GetString(LocaleManager.Instance().GetCurrentLanguage().ObjectID);
            }
            finally
            {
                mSetting = false;
            }
        }

        /// <summary>
        /// The texts of the rows; the text of CurrentLanguageEdit is the current language's.
        /// </summary>
        public LocalizedString GetStrings()
        {
            HideInplaceEdit();
            LocalizedString strings = new LocalizedString();
            for (int row = 0; row < mLanguages.Count; row++)
                strings.SetString(mLanguages[row].ObjectID, GetCellValueAsString(1, row));
            if (mCurrentLanguageEdit != null)
                strings.SetString(mCurrentLanguageEdit.Text);
            return strings;
        }

        private int CurrentLanguageRow()
        {
            string current = LocaleManager.Instance().GetCurrentLanguage().ObjectID;
            // Gives -1 when the current language has no row, and then nothing is copied between
            // the edit and the grid.
            return mLanguages.FindIndex(l => l.ObjectID == current);
        }

        private void CurrentLanguageEditChanged(object sender, System.EventArgs e)
        {
            int row = CurrentLanguageRow();
            // Returns when code set the edit's text (SetStrings, or OnCellValueChanged copying a
            // cell), so that text is not written back.
            if (mSetting || row < 0)
                return;
            mSetting = true;
            try
            {
                SetCellValue(1, row, mCurrentLanguageEdit.Text);
            }
            finally
            {
                mSetting = false;
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Read before the base handler runs; a true result makes the method return after it.
            bool onlyLeft = IsCellOnlyLeft(e);
            base.OnCellValueChanged(e);
            // Ignores the language column, the header row (-1), rows beyond mLanguages and values
            // set by code.
            if (onlyLeft || mSetting || e.ColumnIndex != 1 || e.RowIndex < 0 || e.RowIndex >= mLanguages.Count)
                return;
            string text = GetCellValueAsString(1, e.RowIndex);
            // The text goes by ref, so a handler may replace it; for example, a handler trimming "
            // Haus " to "Haus" makes the edit show "Haus", while the cell keeps what was typed.
            OnLanguageStringChange?.Invoke(this, mLanguages[e.RowIndex], ref text);
            if (e.RowIndex == CurrentLanguageRow() && mCurrentLanguageEdit != null)
            {
                // Keeps the edit's TextChanged handler from copying the text back into the cell.
                mSetting = true;
                try
                {
                    mCurrentLanguageEdit.Text = text;
                }
                finally
                {
                    mSetting = false;
                }
            }
        }
    }
}
