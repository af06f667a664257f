/*
 * A tab control that hides and shows pages while keeping their order. The first HidePage or
 * ShowPage takes a snapshot of the current pages. ShowPage puts a page back after those snapshot
 * pages before it that are still shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>A tab control whose pages can be hidden and shown again in their first order.</summary>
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
            set
            {
                // An index out of range, including -1, is ignored.
                if (value >= 0 && value < TabCount)
                    SelectedIndex = value;
            }
        }

        /// <summary>Remembers the page order, so ShowPage puts a hidden page back in its place.</summary>
        public void InitializeOriginalState()
        {
            mOriginalPages.Clear();
            foreach (TabPage page in TabPages)
                mOriginalPages.Add(page);
        }

        public void HidePage(TabPage page)
        {
            // The snapshot is taken lazily, so pages removed before the first call are missing
            // from it.
            if (mOriginalPages.Count == 0)
                InitializeOriginalState();
            if (TabPages.Contains(page))
                TabPages.Remove(page);
        }

        public void ShowPage(TabPage page)
        {
            if (mOriginalPages.Count == 0)
                InitializeOriginalState();
            if (TabPages.Contains(page))
                return;
            // Example: with snapshot A, B, C and both A and B hidden, showing B finds A absent, so
            // B goes to index 0, before C.
            int index = 0;
            foreach (TabPage original in mOriginalPages)
            {
                if (original == page)
                    break;
                if (TabPages.Contains(original))
                    index++;
            }
            // A page that is not in the snapshot goes after all the snapshot pages that are shown.
            TabPages.Insert(index, page);
        }
    }
}
