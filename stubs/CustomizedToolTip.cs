// Stand-in for a third party's tooltip control that shows a picture (no package of it can be
// had): a plain tooltip of the given size that shows the text it is given.
using System.Drawing;
using System.Windows.Forms;

namespace CustomToolTipDemo
{
    public class CustomizedToolTip : ToolTip
    {
        public bool AutoSize { get; set; } = true;

        public Size Size { get; set; }
    }
}
