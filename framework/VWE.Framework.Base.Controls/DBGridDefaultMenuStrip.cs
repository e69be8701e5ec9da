using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;

namespace VWE.Framework.Base.Controls
{
    /// <summary>
    /// The context menu of a DBGrid: it offers the export of the grid to Excel (into the
    /// output folder); the frame adds its own items (detail, new, delete).
    /// </summary>
    public class DBGridDefaultMenuStrip : ContextMenuStrip
    {
        public DBGridDefaultMenuStrip()
        {
            ToolStripMenuItem export = new ToolStripMenuItem("Export to Excel") { Name = "ExportToExcelMenuItem" };
            export.Click += (s, e) => Export();
            Items.Add(export);
        }

        public DBGridDefaultMenuStrip(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// The grid whose menu this is.
        /// </summary>
        public DBGrid Grid { get; set; }

        /// <summary>
        /// Exports the grid and tells the user where the workbook is.
        /// </summary>
        public void Export()
        {
            DBGrid grid = Grid ?? SourceControl as DBGrid;
            if (grid != null)
                TVMessageDialog.ShowMessage("The list was exported to " + grid.ExportToExcel() + ".");
        }
    }
}
