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
            {
                TabPages.Remove(page);
                ShowSelectedPage();
            }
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
            ShowSelectedPage();
        }

        /// <summary>
        /// Shows the selected page and hides the others, as a tab control does when its pages
        /// change (Mono's leaves a page inserted or moved up to the selected index hidden).
        /// </summary>
        private void ShowSelectedPage()
        {
            foreach (TabPage page in TabPages)
                ((Control)page).Visible = page == SelectedTab;
        }
    }
}
