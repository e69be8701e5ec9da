using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// A radio button; its caption is the TVLabel beside it.
    /// </summary>
    public class TVRadioButton : RadioButton
    {
        public TVLabel VLabel { get; set; }
    }
}
