using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Base of the search dialogs: shows rows (one per object found) and lets the user take
    /// one with OK or a double click.
    /// </summary>
    public class TVSelectListForm : TVForm
    {
        /// <summary>
        /// When set, chooses in place of the user (dialog title, rows → index of the row taken,
        /// or -1 for Cancel); used where no one sits at the screen, as in the tests.
        /// </summary>
        public static Func<string, List<string[]>, int> Responder;

        private readonly VGrid mGrid;

        public TVSelectListForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(520, 360);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            mGrid = new VGrid { Dock = DockStyle.Fill, ReadOnly = true, VRowSelection = true };
            mGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DialogResult = DialogResult.OK; };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(mGrid);
            Controls.Add(buttons);
        }

        /// <summary>
        /// The search by the beginning of a code: of all, those whose code starts with start; a
        /// single one is taken without asking unless mustShow, otherwise the user chooses among
        /// them (among all when none fits). The entry taken, or null.
        /// </summary>
        protected T TakeOrChoose<T>(string title, string[] headers, List<T> all, Func<T, string> code, string start, bool mustShow, Func<T, string[]> row) where T : class
        {
            List<T> found = all.Where(o => (code(o) ?? "").StartsWith((start ?? "").Trim(), StringComparison.OrdinalIgnoreCase)).ToList();
            if (!mustShow && found.Count == 1)
                return found[0];
            if (found.Count == 0)
                found = all;
            int index = ChooseRow(title, headers, found.Select(row).ToList());
            return index < 0 ? null : found[index];
        }

        /// <summary>
        /// Shows rows under headers and returns the index of the row the user took, or -1.
        /// </summary>
        protected int ChooseRow(string title, string[] headers, List<string[]> rows)
        {
            if (Responder != null)
                return Responder(title, rows);
            Text = title;
            mGrid.Columns.Clear();
            foreach (string header in headers)
                mGrid.Columns.Add(new VDataGridEditColumn { HeaderText = header, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            mGrid.RowsCount = rows.Count;
            for (int row = 0; row < rows.Count; row++)
                for (int col = 0; col < headers.Length; col++)
                    mGrid.SetCellValue(col, row, rows[row][col]);
            if (rows.Count > 0)
                mGrid.SelectRow(0);
            if (ShowDialog() != DialogResult.OK || mGrid.CurrentCell == null)
                return -1;
            return mGrid.CurrentCell.RowIndex;
        }
    }
}
