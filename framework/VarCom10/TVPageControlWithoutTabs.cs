using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Pages without visible tabs: the document switches them (list, detail, ...).
    /// </summary>
    public class TVPageControlWithoutTabs : TVPageControl
    {
        public TVPageControlWithoutTabs()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }
}
