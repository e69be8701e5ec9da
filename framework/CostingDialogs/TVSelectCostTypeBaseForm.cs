/*
 * Shows a grid dialog for taking cost types. Its rows come from an owner implementing
 * SelectCTBsInterface, not from the form itself. ShowUnassigned asks the owner to fill the grid
 * for the current search text and then reads the owner's list back with GetUnselectedCTBs. Grid
 * row i is taken to mean element i of that list, so the owner must fill both in the same order.
 * The Search button asks the owner to fill the grid again with new text. The chosen cost types are
 * kept for GetSelectedCostTypeBases until the next ShowUnassigned.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BasicCostingWrapper;
using VarCom10;

namespace CostingDialogs
{
    /// <summary>
    /// Chooses cost types: the owner fills CostcenterGrid with those not yet assigned (for
    /// the code in the search field); the user takes one or more rows.
    /// </summary>
    public class TVSelectCostTypeBaseForm : TVForm
    {
        private readonly SelectCTBsInterface mOwner;
        private List<CostTypeBaseShort> mSelected = new List<CostTypeBaseShort>();

        public VGrid CostcenterGrid;
        public TVEdit SearchEdit;

        public TVSelectCostTypeBaseForm(SelectCTBsInterface owner)
        {
            mOwner = owner;
            Text = "Cost types";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(560, 380);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            // The grid is read-only with whole-row, multi-row selection, because the OK path reads
            // SelectedRows and can take several cost types at once.
            CostcenterGrid = new VGrid { Dock = DockStyle.Fill, ReadOnly = true, VRowSelection = true, MultiSelect = true };
            foreach (string header in new[] { "Account", "Code", "Description" })
                CostcenterGrid.Columns.Add(new VDataGridEditColumn { HeaderText = header, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            // RowIndex is -1 for the header row, so double-clicking a column header does not close
            // the dialog.
            CostcenterGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DialogResult = DialogResult.OK; };
            FlowLayoutPanel search = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            SearchEdit = new TVEdit { Width = 160 };
            Button find = new Button { Text = "Search" };
            find.Click += (s, e) => mOwner.FillUnassignedCTBs(this, SearchEdit.Text);
            search.Controls.Add(new Label { Text = "Code", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            search.Controls.Add(SearchEdit);
            search.Controls.Add(find);
            // With RightToLeft flow, the Cancel button, added first, sits at the right edge and OK
            // sits to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(CostcenterGrid);
            Controls.Add(search);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Shows the cost types not yet assigned; without forced a single one is taken without
        /// asking. OK when cost types were taken.
        /// </summary>
        public DialogResult ShowUnassigned(bool forced)
        {
            // The selection is cleared first, so any Cancel result leaves no cost types from a
            // previous call.
            mSelected = new List<CostTypeBaseShort>();
            mOwner.FillUnassignedCTBs(this, SearchEdit.Text);
            List<CostTypeBaseShort> offered = mOwner.GetUnselectedCTBs();
            if (!forced && offered.Count == 1)
            {
                mSelected.Add(offered[0]);
                return DialogResult.OK;
            }
            List<int> rows;
            // When the shared Responder hook of TVSelectListForm is set, no dialog is shown. The
            // responder gets the title and the rows and returns one index, or a negative one for
            // none.
            if (TVSelectListForm.Responder != null)
            {
                int index = TVSelectListForm.Responder(Text, offered.Select(c => new[] { c.Account.Code, c.Code, c.LocalDescription }).ToList());
                rows = index < 0 ? new List<int>() : new List<int> { index };
            }
            else
            {
                if (ShowDialog() != DialogResult.OK)
                    return DialogResult.Cancel;
                // Indices are sorted, so the taken cost types keep the grid's order whatever order
                // the rows were clicked in.
                rows = CostcenterGrid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList();
            }
            // Indices outside offered are dropped. For example, a responder answer of 5 with three
            // cost types offered gives an empty selection and then Cancel.
            mSelected = rows.Where(i => i >= 0 && i < offered.Count).Select(i => offered[i]).ToList();
            // OK with no row selected is therefore still reported as Cancel.
            return mSelected.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// The cost types the user took.
        /// </summary>
        public List<CostTypeBaseShort> GetSelectedCostTypeBases()
        {
            // A copy is returned, so callers cannot change the kept selection.
            return new List<CostTypeBaseShort>(mSelected);
        }
    }
}
