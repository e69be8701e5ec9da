using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A caption; FocusControl or CheckBox name the control it belongs to.
    /// </summary>
    public class TVLabel : Label
    {
        public AutoSizeMode AutoSizeMode { get; set; }

        public bool AutoTruncate { get; set; }

        public ButtonBase CheckBox { get; set; }

        public Control FocusControl { get; set; }
    }
}
