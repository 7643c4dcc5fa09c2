// Stand-in for the DevExpress WinForms bars (not served by any registry): a bar is a ToolStrip shown
// in its manager's dock control, a popup menu a ContextMenuStrip, and each link of a bar item a
// ToolStrip item that follows the bar item's state; clicking one raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils.Menu
{
    /// <summary>What a control takes as its menu manager (a BarManager).</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>A command shown by its links (in bars and popup menus); every link follows the item's
    /// caption, image, enabled state and visibility.</summary>
    public class BarItem : Component
    {
        readonly List<ToolStripItem> links = new List<ToolStripItem>();
        string caption = "";
        Image glyph;
        bool enabled = true;
        BarItemVisibility visibility;
        BarItemLinkAlignment alignment;

        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Update(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; Update(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Update(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Update(); }
        }

        public BarItemLinkAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; Update(); }
        }

        /// <summary>Clicks the item as the user does: raises ItemClick, unless the item is disabled or hidden.</summary>
        public void PerformClick()
        {
            if (enabled && visibility != BarItemVisibility.Never) OnClick();
        }

        /// <summary>A new ToolStrip item showing this item, in a bar or in a menu.</summary>
        internal ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link = NewLink(inMenu);
            link.Click += (s, e) => PerformClick();
            links.Add(link);
            UpdateLink(link);
            return link;
        }

        protected virtual ToolStripItem NewLink(bool inMenu)
        {
            return inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
        }

        protected virtual void UpdateLink(ToolStripItem link)
        {
            link.Text = caption;
            link.Image = glyph;
            link.Enabled = enabled;
            link.Visible = visibility != BarItemVisibility.Never;
            link.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        void Update() { foreach (ToolStripItem link in links) UpdateLink(link); }

        void OnClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>The panel of a bar editor: the bar lays it out at its own size (EditWidth wide).</summary>
    class EditorHost : Panel
    {
        public override Size GetPreferredSize(Size proposedSize) { return Size; }
    }

    /// <summary>An editor in a bar: each link hosts an editor made from Edit, and the item's EditValue
    /// is the value of its editors.</summary>
    public class BarEditItem : BarItem
    {
        readonly List<EditorHost> hosts = new List<EditorHost>();
        readonly List<IEditValue> editors = new List<IEditValue>();
        RepositoryItem edit;
        int editWidth;
        object editValue;

        public event EventHandler EditValueChanged;

        /// <summary>The settings of the editor; the designer may set them after the item has its links.</summary>
        public RepositoryItem Edit
        {
            get { return edit; }
            set
            {
                edit = value;
                editors.Clear();
                foreach (EditorHost host in hosts) ShowEditor(host);
            }
        }

        public int EditWidth
        {
            get { return editWidth; }
            set
            {
                editWidth = value;
                foreach (EditorHost host in hosts) host.Width = value;
            }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (IEditValue editor in editors) if (!Equals(editor.EditValue, value)) editor.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override ToolStripItem NewLink(bool inMenu)
        {
            var host = new EditorHost { Width = editWidth > 0 ? editWidth : 100, Height = 20 };
            hosts.Add(host);
            ShowEditor(host);
            return new ToolStripControlHost(host);
        }

        protected override void UpdateLink(ToolStripItem link)
        {
            // The host's Text is its editor's text, so the caption goes to the tooltip.
            link.ToolTipText = Caption;
            link.Enabled = Enabled;
            link.Visible = Visibility != BarItemVisibility.Never;
            link.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        /// <summary>Puts a new editor made from Edit into a link's host.</summary>
        void ShowEditor(EditorHost host)
        {
            host.Controls.Clear();
            if (edit == null) return;
            Control control = edit.CreateEditor();
            var editor = (IEditValue)control;
            control.Dock = DockStyle.Fill;
            host.Height = control.Height;
            host.Controls.Add(control);
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            editors.Add(editor);
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>The links of a bar or popup menu: each one adds a ToolStrip item showing its bar item
    /// (after a separator when it begins a group).</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly ToolStrip owner;
        internal LinksInfo(ToolStrip owner) { this.owner = owner; }

        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            bool inMenu = owner is ToolStripDropDown;
            if (item.BeginGroup && owner.Items.Count > 0) owner.Items.Add(new ToolStripSeparator());
            owner.Items.Add(item.Item.CreateLink(inMenu));
        }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar; its manager shows it in the dock control of its DockStyle.</summary>
    public class Bar : ToolStrip
    {
        public Bar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            LinksPersistInfo = new LinksInfo(this);
        }

        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public LinksInfo LinksPersistInfo { get; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
    }

    /// <summary>The strip along one side of the manager's form that holds the bars docked there.</summary>
    public class BarDockControl : Panel { }

    public class BarCollection : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    public class BarItemCollection : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Holds the bars of a form; when initialised it puts each bar into the dock control of
    /// its side.</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }

        public BarCollection Bars { get; } = new BarCollection();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public BarItemCollection Items { get; } = new BarItemCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (Bar bar in Bars)
            {
                DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                BarDockControl dock = DockControls.FirstOrDefault(d => d.Dock == side);
                bar.Dock = DockStyle.Fill;
                if (dock == null)
                {
                    bar.Dock = side;
                    Form?.Controls.Add(bar);
                    continue;
                }
                dock.Controls.Add(bar);
                if (side == DockStyle.Top || side == DockStyle.Bottom) dock.Height = bar.PreferredSize.Height;
            }
        }
    }

    /// <summary>A menu that pops up (from a drop-down button); its links are menu items.</summary>
    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu(IContainer container) : base(container) { LinksPersistInfo = new LinksInfo(this); }

        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
