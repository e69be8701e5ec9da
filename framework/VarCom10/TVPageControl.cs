using System.Collections.Generic;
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

        private List<TabPage> mOriginalPages;

        /// <summary>
        /// Remembers the pages in their order, so hidden pages come back at their place.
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
            int index = 0;
            foreach (TabPage original in mOriginalPages)
            {
                if (original == page)
                    break;
                if (TabPages.Contains(original))
                    index++;
            }
            TabPages.Insert(index, page);
        }
    }
}
