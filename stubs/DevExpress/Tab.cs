// Stand-in for the DevExpress WinForms tab control (not served by any registry): a TabControl whose
// tab pages can be hidden (PageVisible) and shown again in their place.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    /// <summary>All pages of a tab control, hidden ones included; the TabControl shows the visible ones.</summary>
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.ShowPages();
        }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        XtraTabPage chosen;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public void BeginInit() { }
        public void EndInit() { }

        public new XtraTabPageCollection TabPages { get; }

        /// <summary>The page shown; a page chosen before it is shown (as the designer chooses it before
        /// adding the pages) is selected once it is there.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                chosen = value != null && !base.TabPages.Contains(value) ? value : null;
                if (chosen == null) SelectedTab = value;
            }
        }

        /// <summary>Shows the visible pages, in their order, keeping the selected one.</summary>
        internal void ShowPages()
        {
            TabPage selected = SelectedTab;
            var shown = TabPages.Where(p => p.PageVisible).ToArray();
            if (base.TabPages.Cast<TabPage>().SequenceEqual(shown)) return;
            base.TabPages.Clear();
            base.TabPages.AddRange(shown);
            if (chosen != null && shown.Contains(chosen))
            {
                selected = chosen;
                chosen = null;
            }
            if (selected != null && shown.Contains(selected)) SelectedTab = selected;
        }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        /// <summary>Whether the page's tab is shown; a hidden page keeps its place among the pages.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                Owner?.ShowPages();
            }
        }
    }
}
