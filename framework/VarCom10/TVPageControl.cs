using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Tab pages. Pages may be hidden and shown again (HidePage/ShowPage); a page shown again
    /// takes its place in the order the pages had at first.
    /// </summary>
    public class TVPageControl : TabControl
    {
        private List<TabPage> mOriginalPages;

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

        /// <summary>
        /// Remembers the pages and their order (once; hiding a page remembers it too).
        /// </summary>
        public void InitializeOriginalState()
        {
            if (mOriginalPages != null)
                return;
            mOriginalPages = new List<TabPage>();
            foreach (TabPage page in TabPages)
                mOriginalPages.Add(page);
        }

        public void HidePage(TabPage page)
        {
            InitializeOriginalState();
            if (TabPages.Contains(page))
                TabPages.Remove(page);
        }

        public void ShowPage(TabPage page)
        {
            InitializeOriginalState();
            if (TabPages.Contains(page))
                return;
            int original = mOriginalPages.IndexOf(page);
            int index = 0;
            while (index < TabPages.Count && mOriginalPages.IndexOf(TabPages[index]) < original)
                index++;
            TabPages.Insert(index, page);
        }
    }
}
