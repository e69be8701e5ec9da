using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Base of the frames that a document shows on its pages.
    /// </summary>
    public class ImageListUserControl : UserControl
    {
    }
}
