using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Tab pages. Pages can be hidden and shown again at their first place
    /// (InitializeOriginalState remembers the order).
    /// </summary>
    public class TVPageControl : TabControl
    {
        private readonly List<TabPage> mOriginalPages = new List<TabPage>();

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
        /// Remembers the pages as they are now, in their order.
        /// </summary>
        public void InitializeOriginalState()
        {
            mOriginalPages.Clear();
            foreach (TabPage page in TabPages)
                mOriginalPages.Add(page);
        }

        public bool IsPageVisible(TabPage page)
        {
            return TabPages.Contains(page);
        }

        public void HidePage(TabPage page)
        {
            if (mOriginalPages.Count == 0)
                InitializeOriginalState();
            if (TabPages.Contains(page))
                TabPages.Remove(page);
        }

        /// <summary>
        /// Shows a hidden page again before the first visible page that followed it.
        /// </summary>
        public void ShowPage(TabPage page)
        {
            if (TabPages.Contains(page))
                return;
            int original = mOriginalPages.IndexOf(page);
            int index = TabPages.Count;
            for (int i = 0; i < TabPages.Count; i++)
                if (original >= 0 && mOriginalPages.IndexOf(TabPages[i]) > original)
                {
                    index = i;
                    break;
                }
            TabPages.Insert(index, page);
        }
    }
}
