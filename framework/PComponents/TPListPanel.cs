using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace PComponents
{
    /// <summary>
    /// A panel with a grid of records kept with a personnel record (contacts, notes) and the
    /// buttons to add and remove one. The grid is run by a list state (ContactListState,
    /// NoteListState); SetGridEditable switches editing on and off.
    /// </summary>
    public class TPListPanel : UserControl
    {
        private readonly ToolStrip mToolStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };

        public TPListPanel()
        {
            Grid = new VStateGrid { Dock = DockStyle.Fill, Name = "Grid", VRowSelection = false };
            NewButton = new ToolStripButton("Neu") { Name = "NewButton" };
            DeleteButton = new ToolStripButton("Löschen") { Name = "DeleteButton" };
            mToolStrip.Items.Add(NewButton);
            mToolStrip.Items.Add(DeleteButton);
            Controls.Add(Grid);
            Controls.Add(mToolStrip);
        }

        public VStateGrid Grid { get; private set; }

        public ToolStripButton NewButton { get; private set; }

        public ToolStripButton DeleteButton { get; private set; }

        public int Left0 { get; set; }

        public int Width0 { get; set; }

        public bool IsGridEditable { get; private set; }

        protected void AddColumn(string header, int width)
        {
            Grid.Columns.Add(new VDataGridEditColumn { HeaderText = header, Name = "Column" + Grid.ColumnCount, Width = width });
        }

        public void SetGridEditable(bool editable)
        {
            IsGridEditable = editable;
            NewButton.Enabled = editable;
            DeleteButton.Enabled = editable;
            Grid.DefaultCellStyle.BackColor = editable ? SystemColors.Window : SystemColors.Control;
        }
    }
}
