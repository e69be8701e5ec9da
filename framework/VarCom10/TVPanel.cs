using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A panel of a frame.
    /// </summary>
    public class TVPanel : Panel
    {
        public bool ShouldTranslate { get; set; }

        public string Caption { get; set; }

        public bool ShowBorderFrame { get; set; }
    }
}
