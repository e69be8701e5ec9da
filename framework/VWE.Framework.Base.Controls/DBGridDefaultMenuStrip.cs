using System.ComponentModel;
using System.Windows.Forms;

namespace VWE.Framework.Base.Controls
{
    /// <summary>
    /// The context menu of a DBGrid; the frame adds its own items (detail, new, delete).
    /// </summary>
    public class DBGridDefaultMenuStrip : ContextMenuStrip
    {
        public DBGridDefaultMenuStrip()
        {
        }

        public DBGridDefaultMenuStrip(IContainer container)
            : base(container)
        {
        }
    }
}
