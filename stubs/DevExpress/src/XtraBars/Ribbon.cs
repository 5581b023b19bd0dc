// Stand-in for the DevExpress WinForms suite: the ribbon, shown as a menu strip (one menu per page, its groups' items as entries).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, Office2019, OfficeUniversal }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public class RibbonPageGroup
    {
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public object Tag { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public Image Glyph { get; set; }
        public RibbonPageGroupImageOptions ImageOptions { get; } = new RibbonPageGroupImageOptions();
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public RibbonPage Page { get; internal set; }
        public string KeyTip { get; set; }
    }
    public class RibbonPageGroupImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }
    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        public RibbonPageGroupCollection(RibbonPage p) { page = p; }
        public new void Add(RibbonPageGroup g) { g.Page = page; base.Add(g); }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public RibbonPageGroup this[string text] => this.FirstOrDefault(g => g.Text == text || g.Name == text);
    }
    public class RibbonPage
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public Image Image { get; set; }
        public RibbonPageGroupImageOptions ImageOptions { get; } = new RibbonPageGroupImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string KeyTip { get; set; }
        public RibbonControl Ribbon { get; internal set; }
    }
    public class RibbonPageCollection : List<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        public RibbonPageCollection(RibbonControl r) { ribbon = r; }
        public new void Add(RibbonPage p) { p.Ribbon = ribbon; base.Add(p); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text || p.Name == text);
    }

    /// <summary>The ribbon: every visible page is a menu whose entries are its groups' items; entries raise ItemClick.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly MenuStrip strip = new MenuStrip { Dock = DockStyle.Fill };
        private int init;
        private RibbonPage selected;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new BarItems(Manager);
            Dock = DockStyle.Top;
            Height = 26;
            Controls.Add(strip);
        }
        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; }
        public BarManager Manager { get; } = new BarManager();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public RibbonStatusBar StatusBar { get; set; }
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public List<object> MiniToolbars { get; } = new List<object>();
        public RibbonOptionsStubGlyphs OptionsStubGlyphs { get; } = new RibbonOptionsStubGlyphs();
        public event BarItemCustomDrawEventHandler CustomDrawItem;
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public int MaxItemId { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AutoSizeItems { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object Controller { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonPage SelectedPage { get => selected ?? Pages.FirstOrDefault(p => p.Visible); set { selected = value; SelectedPageChanged?.Invoke(this, EventArgs.Empty); } }
        public event ItemClickEventHandler ItemClick { add => Manager.ItemClick += value; remove => Manager.ItemClick -= value; }
        public event EventHandler SelectedPageChanged;
        public event EventHandler ApplicationButtonClick;
        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; Build(); } }
        public void ForceInitialize() => Build();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }
        /// <summary>The ribbon is as tall as its menu, whatever height the designer gave it.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) => base.SetBoundsCore(x, y, width, Math.Max(strip.GetPreferredSize(Size.Empty).Height, 24), specified);

        /// <summary>Fills the menu strip from the pages, their groups and their items.</summary>
        public void Build()
        {
            if (init > 0) return;
            foreach (var it in Items) it.Manager = Manager;
            foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList()) old.Dispose();
            strip.Items.Clear();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var menu = new ToolStripMenuItem(page.Text) { Tag = page };
                foreach (var g in page.Groups.Where(g => g.Visible))
                {
                    if (menu.DropDownItems.Count > 0) menu.DropDownItems.Add(new ToolStripSeparator());
                    int start = menu.DropDownItems.Count;
                    BarStrip.Fill(menu.DropDownItems, g.ItemLinks, true);
                    if (!g.Enabled) for (int i = start; i < menu.DropDownItems.Count; i++) menu.DropDownItems[i].Enabled = false;
                }
                menu.DropDownOpening += (s, e) => SelectedPage = page;
                strip.Items.Add(menu);
            }
            if (StatusBar != null) StatusBar.Build();
            Height = strip.GetPreferredSize(Size.Empty).Height;
        }
    }
    public class RibbonOptionsStubGlyphs { public DefaultBoolean AllowStubGlyphs { get; set; } public Font Font { get; set; } public bool UseFont { get; set; } }
    public class RibbonQuickAccessToolbar { public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection(null); public bool ShowCustomizeItem { get; set; } }

    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        public RibbonStatusBar() { ItemLinks = new BarItemLinkCollection(this); Dock = DockStyle.Bottom; Height = 24; Controls.Add(strip); ItemLinks.CollectionChanged += (s, e) => Build(); }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        internal void Build()
        {
            foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList()) old.Dispose();
            strip.Items.Clear();
            BarStrip.Fill(strip.Items, ItemLinks, false);
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonVisibility RibbonVisibility { get; set; }
    }
    public enum RibbonVisibility { Auto, Visible, Hidden }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer c) : base(c) { }
    }
    /// <summary>A drop-down holding one gallery: its items are shown as menu entries; clicking one raises GalleryItemClick.</summary>
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer c) : base(c) { }
        public InDropDownGallery Gallery { get; } = new InDropDownGallery();
        public event GalleryItemClickEventHandler GalleryItemClick;
        public void PerformItemClick(GalleryItem item) { GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item)); }
        internal override void FillMore(ToolStripItemCollection items)
        {
            foreach (var g in Gallery.Groups)
                foreach (var item in g.Items)
                {
                    var i = item;
                    var t = new ToolStripMenuItem(i.Caption) { Checked = i.Checked };
                    t.Click += (s, e) => PerformItemClick(i);
                    items.Add(t);
                }
        }
    }

    public enum ShowScrollBar { Auto, Show, Hide }
    public class GalleryItemImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
    public class GalleryItem
    {
        public string Caption { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public GalleryItemImageOptions ImageOptions { get; } = new GalleryItemImageOptions();
        public StateAppearances AppearanceCaption { get; } = new StateAppearances();
        public StateAppearances AppearanceDescription { get; } = new StateAppearances();
    }
    public class GalleryItemGroup
    {
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
        public DevExpress.XtraBars.Ribbon.Gallery.GalleryItemGroupCaptionAlignment CaptionAlignment { get; set; }
    }
    public class InDropDownGallery
    {
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
        public DevExpress.Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public Locations ItemImageLocation { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool ShowItemText { get; set; }
        public bool DrawImageBackground { get; set; }
        public ShowScrollBar ShowScrollBar { get; set; }
        public DefaultBoolean ScaleImages { get; set; }
        public Size ImageSize { get; set; }
    }
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class RibbonMiniToolbar : Component { public RibbonMiniToolbar() { } public RibbonMiniToolbar(IContainer c) { c?.Add(this); } public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection(null); public RibbonControl Ribbon { get; set; } public Control ParentControl { get; set; } public void Show(Point p) { } public void Hide() { } }
}

namespace DevExpress.XtraBars
{
    /// <summary>The skin gallery: a drop-down of the skins the stand-in knows, each item's Value its skin name; clicking one raises GalleryItemClick.</summary>
    public class SkinRibbonGalleryBarItem : BarItem
    {
        public SkinRibbonGalleryBarItem()
        {
            var group = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            foreach (var name in new[] { "DevExpress Style", DevExpress.LookAndFeel.SkinStyle.Bezier.Name, DevExpress.LookAndFeel.SkinStyle.Office2019Colorful.Name })
                group.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem { Caption = name, Value = name });
            Gallery.Groups.Add(group);
        }
        public DevExpress.XtraBars.Ribbon.InDropDownGallery Gallery { get; } = new DevExpress.XtraBars.Ribbon.InDropDownGallery();
        public event DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler GalleryItemClick;
        public void PerformGalleryItemClick(DevExpress.XtraBars.Ribbon.GalleryItem item) { GalleryItemClick?.Invoke(this, new DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs(item)); }
        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(Caption, ImageOptions.Image) : new ToolStripDropDownButton(Caption, ImageOptions.Image) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            t.DropDownOpening += (s, e) =>
            {
                foreach (ToolStripItem old in t.DropDownItems.Cast<ToolStripItem>().ToList()) old.Dispose();
                t.DropDownItems.Clear();
                foreach (var g in Gallery.Groups)
                    foreach (var item in g.Items)
                    {
                        var i = item;
                        var m = new ToolStripMenuItem(i.Caption) { Checked = Equals(i.Value, DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName) };
                        m.Click += (s2, e2) => PerformGalleryItemClick(i);
                        t.DropDownItems.Add(m);
                    }
            };
            t.DropDownItems.Add(new ToolStripMenuItem("..."));
            return Register(t);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    /// <summary>What the ribbon knows of a drawn edit item.</summary>
    public class RibbonEditItemViewInfo : DevExpress.XtraBars.RibbonItemInfo { }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum GalleryItemGroupCaptionAlignment { Left, Center, Right }
}
