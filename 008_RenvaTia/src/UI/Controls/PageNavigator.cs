using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// A list of page names on the left and the selected page beside it (settings windows)
    /// </summary>
    public class PageNavigator : UserControl
    {
        readonly ListBox list = new ListBox { Dock = DockStyle.Left, IntegralHeight = false, Width = 120 };
        readonly PageCollection pages;
        int selectedIndex = -1;
        bool syncing;

        /// <summary>
        /// An empty navigator
        /// </summary>
        public PageNavigator()
        {
            pages = new PageCollection(this);
            Controls.Add(list);
            list.SelectedIndexChanged += (s, e) =>
            {
                if (!syncing && list.SelectedIndex >= 0)
                {
                    SelectedIndex = list.SelectedIndex;
                }
            };
        }

        /// <summary>
        /// Raised before the selected page is left; cancel to stay on it
        /// </summary>
        public event TabEventHandler SelectionChanging;

        /// <summary>
        /// Raised after another page is shown
        /// </summary>
        public event ValueChangedHandler SelectedPageChanged;

        /// <summary>
        /// Asked, after SelectionChanging, with the page being left and its index; true keeps the page
        /// </summary>
        public Func<PagePanel, int, Task<bool>> PageChangingCallback { get; set; }

        /// <summary>
        /// The pages, in list order
        /// </summary>
        public Collection<PagePanel> Pages => pages;

        /// <summary>
        /// Width of the list of page names
        /// </summary>
        public int NavigatorWidth
        {
            get => list.Width;
            set => list.Width = value;
        }

        /// <summary>
        /// Index of the selected page; setting it leaves the current page unless that is vetoed
        /// </summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set => ChangePageAsync(value);
        }

        /// <summary>
        /// The page shown, or null
        /// </summary>
        public PagePanel GetSelectedPage() => selectedIndex >= 0 && selectedIndex < pages.Count ? pages[selectedIndex] : null;

        /// <summary>
        /// Show the given page
        /// </summary>
        public void SelectPage(PagePanel page) => SelectedIndex = pages.IndexOf(page);

        /// <summary>
        /// Bring the given page into view
        /// </summary>
        public void ScrollTo(PagePanel page) => SelectPage(page);

        /// <summary>
        /// Leave the current page for the one at the index, unless a handler keeps the current page
        /// </summary>
        private async void ChangePageAsync(int index)
        {
            PagePanel current = GetSelectedPage();

            if (index == selectedIndex || index < 0 || index >= pages.Count)
            {
                selectedIndex = current == null ? (pages.Count > 0 ? Math.Min(Math.Max(index, 0), pages.Count - 1) : -1) : selectedIndex;
                ShowSelected();
                return;
            }

            if (current != null)
            {
                TabSelectEventArgs args = new TabSelectEventArgs(current);
                SelectionChanging?.Invoke(this, args);

                if (args.Cancel || (PageChangingCallback != null && await PageChangingCallback(current, selectedIndex).ConfigureAwait(true)))
                {
                    ShowSelected();
                    return;
                }
            }

            selectedIndex = index;
            ShowSelected();
            SelectedPageChanged?.Invoke(this, new NavigationEventArgs());
        }

        /// <summary>
        /// Show only the selected page, beside the list, and mark it in the list
        /// </summary>
        private void ShowSelected()
        {
            syncing = true;
            try
            {
                string[] names = pages.Select(x => x.Text ?? string.Empty).ToArray();
                if (!names.SequenceEqual(list.Items.Cast<string>()))
                {
                    list.Items.Clear();
                    list.Items.AddRange(names);
                }

                list.SelectedIndex = selectedIndex < pages.Count ? selectedIndex : -1;
            }
            finally
            {
                syncing = false;
            }

            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].Visible = i == selectedIndex;
            }

            PerformLayout();
        }

        /// <summary>
        /// The pages fill the space right of the list
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);

            foreach (PagePanel page in pages)
            {
                page.SetBounds(list.Width + 4, 0, Math.Max(0, ClientSize.Width - list.Width - 4), ClientSize.Height);
            }
        }

        /// <summary>
        /// A page added as a control joins the pages
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

            if (e.Control is PagePanel page && !pages.Contains(page))
            {
                pages.Add(page);
            }
        }

        /// <summary>
        /// A page removed as a control leaves the pages
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);

            if (e.Control is PagePanel page && pages.Contains(page))
            {
                pages.Remove(page);
            }
        }

        /// <summary>
        /// The pages of a navigator: changing it changes the navigator's controls and list
        /// </summary>
        private class PageCollection : Collection<PagePanel>
        {
            readonly PageNavigator owner;

            public PageCollection(PageNavigator owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, PagePanel item)
            {
                PagePanel selected = owner.GetSelectedPage();
                base.InsertItem(index, item);
                if (!owner.Controls.Contains(item))
                {
                    owner.Controls.Add(item);
                }
                owner.Reselect(selected);
            }

            protected override void RemoveItem(int index)
            {
                PagePanel selected = owner.GetSelectedPage();
                PagePanel item = this[index];
                base.RemoveItem(index);
                owner.Controls.Remove(item);
                owner.Reselect(selected);
            }

            protected override void ClearItems()
            {
                PagePanel[] items = this.ToArray();
                base.ClearItems();

                foreach (PagePanel item in items)
                {
                    owner.Controls.Remove(item);
                }

                owner.Reselect(null);
            }

            protected override void SetItem(int index, PagePanel item)
            {
                RemoveItem(index);
                InsertItem(index, item);
            }
        }

        /// <summary>
        /// After the pages changed: keep the selected page if it is still there, else select the first
        /// </summary>
        private void Reselect(PagePanel selected)
        {
            int index = selected == null ? -1 : pages.IndexOf(selected);
            selectedIndex = index >= 0 ? index : (pages.Count > 0 ? 0 : -1);
            ShowSelected();
        }
    }
}
