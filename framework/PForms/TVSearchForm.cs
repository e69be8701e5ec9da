using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace PForms
{
    /// <summary>
    /// Base of the personnel search dialogs: the matches of a search are listed and the user
    /// picks one (OK) or cancels. A search that need not show (mustShow false) with exactly
    /// one match takes it without asking; with none it tells so. DialogResult and
    /// GetSelectedIndex give the outcome.
    /// </summary>
    public class TVSearchForm : TVForm
    {
        /// <summary>
        /// When set, answers the dialog in place of the user (it may call SelectRow); used
        /// where no one sits at the screen, as in the tests.
        /// </summary>
        public static Func<TVSearchForm, DialogResult> Responder;

        private readonly DataGridView mGrid;
        private int mSelectedIndex = -1;
        private int mCount;

        public TVSearchForm()
        {
            Width = 560;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            mGrid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(mGrid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            mGrid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                    DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// The index of the match chosen, or -1.
        /// </summary>
        public int GetSelectedIndex()
        {
            return mSelectedIndex;
        }

        /// <summary>
        /// Selects the match at index (in place of the user).
        /// </summary>
        public void SelectRow(int index)
        {
            if (index >= 0 && index < mGrid.RowCount)
                mGrid.CurrentCell = mGrid.Rows[index].Cells[0];
        }

        public int GetCount()
        {
            return mCount;
        }

        /// <summary>
        /// Lets the user choose one of the matches (rows of texts under headers).
        /// </summary>
        protected void Choose(bool mustShow, string[] headers, List<string[]> rows)
        {
            mSelectedIndex = -1;
            mCount = rows.Count;
            if (!mustShow && rows.Count == 1)
            {
                mSelectedIndex = 0;
                DialogResult = DialogResult.OK;
                return;
            }
            if (!mustShow && rows.Count == 0)
            {
                TVMessageDialog.ShowMessage("Es wurde kein passender Eintrag gefunden.");
                DialogResult = DialogResult.Cancel;
                return;
            }
            mGrid.Columns.Clear();
            foreach (string header in headers)
                mGrid.Columns.Add(header, header);
            mGrid.Rows.Clear();
            foreach (string[] row in rows)
                mGrid.Rows.Add(row);
            DialogResult result = Responder != null ? Responder(this) : ShowDialog();
            mSelectedIndex = result == DialogResult.OK && mGrid.CurrentRow != null ? mGrid.CurrentRow.Index : -1;
            DialogResult = mSelectedIndex >= 0 ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
