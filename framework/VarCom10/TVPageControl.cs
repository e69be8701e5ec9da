using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Tab pages.
    /// </summary>
    public class TVPageControl : TabControl
    {
        public TabPage ActivePage
        {
            get { return SelectedTab; }
            set { SelectedTab = value; }
        }

        public int ActivePageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }
    }
}
