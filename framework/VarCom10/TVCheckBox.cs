using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A check box; its caption is the TVLabel beside it.
    /// </summary>
    public class TVCheckBox : CheckBox
    {
        public TVLabel VLabel { get; set; }
    }
}
