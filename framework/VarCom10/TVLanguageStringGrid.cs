using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A grid of one text per language (a row per language: the language's name and the
    /// text). SetStrings shows a LocalizedString, GetStrings gives the texts back; the
    /// CurrentLanguageEdit shows and edits the text of the user interface's language.
    /// </summary>
    public class TVLanguageStringGrid : VGrid
    {
        private List<Language> mLanguages = new List<Language>();
        private TVEdit mCurrentLanguageEdit;
        private bool mSyncing;

        public event OnLanguageStringChangeEvent OnLanguageStringChange;

        public TVLanguageStringGrid()
        {
            Columns.Add(new VDataGridEditColumn { Name = "Language", HeaderText = "Language", ReadOnly = true, Width = 120 });
            Columns.Add(new VDataGridEditColumn { Name = "Text", HeaderText = "Text", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
        }

        /// <summary>
        /// The edit that holds the text of the user interface's language.
        /// </summary>
        public TVEdit CurrentLanguageEdit
        {
            get { return mCurrentLanguageEdit; }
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
        /// One row per language; the texts are emptied.
        /// </summary>
        public void SetLanguages(List<Language> languages, bool clear)
        {
            mLanguages = languages == null ? new List<Language>() : new List<Language>(languages);
            RowsCount = mLanguages.Count;
            for (int row = 0; row < mLanguages.Count; row++)
            {
                SetCellValue(0, row, mLanguages[row].Name);
                if (clear)
                    SetCellValue(1, row, "");
            }
        }

        public void SetStrings(LocalizedString strings)
        {
            mSyncing = true;
            try
            {
                for (int row = 0; row < mLanguages.Count; row++)
                    SetCellValue(1, row, strings != null && strings.HasString(mLanguages[row]) ? strings.GetString(mLanguages[row]) : "");
                if (mCurrentLanguageEdit != null)
                    mCurrentLanguageEdit.Text = strings == null ? "" : strings.GetString();
            }
            finally
            {
                mSyncing = false;
            }
        }

        public LocalizedString GetStrings()
        {
            if (IsCurrentCellInEditMode)
                EndEdit();
            LocalizedString strings = new LocalizedString();
            for (int row = 0; row < mLanguages.Count; row++)
                strings.SetString(mLanguages[row], GetCellValueAsString(1, row));
            return strings;
        }

        private int CurrentLanguageRow()
        {
            Language current = LocaleManager.Instance().GetCurrentLanguage();
            return mLanguages.FindIndex(l => l.Code == current.Code);
        }

        private void CurrentLanguageEditChanged(object sender, EventArgs e)
        {
            int row = CurrentLanguageRow();
            if (mSyncing || row < 0)
                return;
            mSyncing = true;
            try
            {
                SetCellValue(1, row, mCurrentLanguageEdit.Text);
            }
            finally
            {
                mSyncing = false;
            }
        }

        /// <summary>
        /// The user changed a text: OnLanguageStringChange may change it, the current
        /// language's edit follows.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (mSyncing || e.ColumnIndex != 1 || e.RowIndex < 0 || e.RowIndex >= mLanguages.Count)
                return;
            string text = GetCellValueAsString(1, e.RowIndex);
            string changed = text;
            OnLanguageStringChange?.Invoke(this, mLanguages[e.RowIndex], ref changed);
            mSyncing = true;
            try
            {
                if (changed != text)
                    SetCellValue(1, e.RowIndex, changed);
                if (mCurrentLanguageEdit != null && e.RowIndex == CurrentLanguageRow())
                    mCurrentLanguageEdit.Text = changed;
            }
            finally
            {
                mSyncing = false;
            }
        }
    }
}
