using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A tree of a frame.
    /// </summary>
    public class TVTreeView : TreeView
    {
    }
}
