// Stand-in for the DevExpress WinForms suite: BarManager, bars, dock controls and popup menus, shown as ToolStrips on the form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool Hidden { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool DrawBorder { get; set; } = true;
        public BarAutoPopupMode AutoPopupMode { get; set; }
    }

    /// <summary>A toolbar, main menu or status bar: its links become a ToolStrip in the matching dock control.</summary>
    public enum BarAutoPopupMode { Default, All, OnlyMenus, None, OnlyMenu = OnlyMenus }

    /// <summary>Something that holds item links (a bar).</summary>
    public abstract class BarLinksHolder : Component
    {
        protected BarLinksHolder() { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public BarItemLink AddItem(BarItem item, bool beginGroup) => ItemLinks.Add(item, beginGroup);
    }

    public class Bar : BarLinksHolder
    {
        public Bar() { }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public int Offset { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public StateAppearances BarAppearance { get; } = new StateAppearances();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public Control StandaloneBarDockControl { get; set; }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        internal IEnumerable<BarItemLink> AllLinks() => LinksPersistInfo.Select(l => new BarItemLink(l.Item) { BeginGroup = l.BeginGroup }).Concat(ItemLinks);
        internal ToolStrip Strip;
    }
    public class Bars : List<Bar>
    {
        private readonly BarManager manager;
        public Bars(BarManager m) { manager = m; }
        public new void Add(Bar b) { b.Manager = manager; base.Add(b); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }
    public class BarItems : List<BarItem>
    {
        private readonly BarManager manager;
        public BarItems(BarManager m) { manager = m; }
        public new void Add(BarItem i) { i.Manager = manager; base.Add(i); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
    }
    public class BarDockControls : List<BarDockControl> { public void AddRange(BarDockControl[] c) => base.AddRange(c); }

    public class BarManager : Component, ISupportInitialize
    {
        private Control form;
        private int init;
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Control Form { get => form; set { form = value; if (form != null) form.HandleCreated += (s, e) => Build(); } }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public Font DockWindowTabFont { get; set; }
        public DefaultBoolean RightToLeft { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object Controller { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event HighlightedLinkChangedEventHandler PressedLinkChanged;
        public BarItemLink SelectedLink { get; private set; }
        public void SelectLink(BarItemLink link) { SelectedLink = link; }
        internal void RaiseItemClick(ItemClickEventArgs e)
        {
            if (e.Link != null) PressedLinkChanged?.Invoke(this, new HighlightedLinkChangedEventArgs(e.Link, null));
            ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e);
        }
        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; if (form != null && form.IsHandleCreated) Build(); } }
        public void BeginUpdate() { init++; }
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Build();
        public void SaveLayoutToXml(string path) => new XDocument(new XElement("Bars", Bars.Select(b => new XElement("Bar", new XAttribute("Name", b.BarName ?? ""), new XAttribute("Visible", b.Visible))))).Save(path);
        public void RestoreLayoutFromXml(string path)
        {
            XDocument doc;
            using (var s = File.OpenRead(path)) doc = XDocument.Load(s);
            foreach (var e in doc.Root.Elements("Bar")) { var b = Bars[(string)e.Attribute("Name")]; if (b != null) b.Visible = (bool?)e.Attribute("Visible") ?? true; }
        }
        public void SaveLayoutToStream(Stream s) { }
        public void RestoreLayoutFromStream(Stream s) { }
        public void SetPopupContextMenu(Control control, PopupMenu menu) { if (control != null && menu != null) control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) menu.ShowPopup(control.PointToScreen(e.Location)); }; }

        /// <summary>Builds one ToolStrip per visible bar inside the dock control on its side (or the form).</summary>
        internal void Build()
        {
            if (form == null || init > 0) return;
            foreach (var b in Bars)
            {
                if (b.Strip != null) { b.Strip.Parent?.Controls.Remove(b.Strip); b.Strip.Dispose(); b.Strip = null; }
                if (!b.Visible || b.OptionsBar.Hidden) continue;
                // a status bar's items flow in rows, as many as the width needs (Mono's table layout of a StatusStrip makes the strip
                // many rows high; in one row it drops the items past the width), its dock as high as its rows
                ToolStrip strip = b == MainMenu ? new MenuStrip() : b == StatusBar ? new StatusStrip { LayoutStyle = ToolStripLayoutStyle.Flow } : new ToolStrip();
                strip.RightToLeft = RightToLeft == DefaultBoolean.True ? System.Windows.Forms.RightToLeft.Yes : form.RightToLeft;
                BarStrip.Fill(strip.Items, b.AllLinks(), b == MainMenu);
                var dock = b.DockStyle == BarDockStyle.Bottom || b == StatusBar ? DockStyle.Bottom : b.DockStyle == BarDockStyle.Left ? DockStyle.Left : b.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                strip.Dock = dock;
                Control host = b.StandaloneBarDockControl ?? DockControls.FirstOrDefault(d => d.Dock == dock) ?? form;
                host.Controls.Add(strip);
                if (host is BarDockControl dc)
                {
                    if (dock == DockStyle.Top || dock == DockStyle.Bottom) dc.Height = Math.Max(dc.Height, dc.Controls.Cast<Control>().Sum(c => c.Height)); else dc.Width = Math.Max(dc.Width, strip.Width);
                    int designed = dc.Height;
                    if (b == StatusBar) strip.SizeChanged += (s, e) => dc.Height = Math.Max(designed, strip.Height);
                }
                b.Strip = strip;
            }
            if (form is Form f) f.KeyPreview = true;
            if (form != null && !hooked) { hooked = true; form.KeyDown += ShortcutKeyDown; }
        }
        private bool hooked;
        private void ShortcutKeyDown(object sender, KeyEventArgs e)
        {
            foreach (var i in Items) if (i.ItemShortcut != null && i.ItemShortcut.IsExist && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.IsShown) { i.PerformClick(); e.Handled = true; return; }
        }
    }

    public class HighlightedLinkChangedEventArgs : EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link, BarItemLink prevLink) { Link = link; PrevLink = prevLink; }
        public BarItemLink Link { get; }
        public BarItemLink PrevLink { get; }
    }
    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public class MenuAppearance { public AppearanceObject Menu { get; } = new AppearanceObject(); public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject(); public AppearanceObject MenuCaption { get; } = new AppearanceObject(); public AppearanceObject SideStrip { get; } = new AppearanceObject(); public StateAppearances AppearanceMenu { get; } = new StateAppearances(); }
    public class BarItemCustomDrawEventArgs : EventArgs { public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; } public Rectangle Bounds { get; set; } public Rectangle TextBounds { get; set; } public BarItemLink Link { get; set; } public RibbonItemInfo RibbonItemInfo { get; set; } public string Text { get; set; } public bool Handled { get; set; } public void DrawArrow() { } public void DrawBorder() { } public void DrawCheckBox() { } public void DrawDropDownBackground() { } public void DrawEditor() { } public void DrawBackground() { } public void DrawGlyph() { } public void DrawText() { } public void DefaultDraw() { } }
    public class RibbonItemInfo { public AppearanceObject Appearance { get; } = new AppearanceObject(); }
    public delegate void BarItemCustomDrawEventHandler(object sender, BarItemCustomDrawEventArgs e);
    public class BarDockControl : Panel
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
    }
    public class StandaloneBarDockControl : BarDockControl { public bool AutoSize2 { get; set; } public bool IsVertical { get; set; } }

    /// <summary>A context menu of bar items, shown as a ContextMenuStrip.</summary>
    public class PopupMenuBase : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PopupMenuBase() { ItemLinks = new BarItemLinkCollection(this); }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; }
    }
    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public DevExpress.XtraBars.MenuAppearance MenuAppearance { get; } = new MenuAppearance();
        public MenuDrawMode MenuDrawMode { get; set; }
        public bool Visible => strip != null && strip.Visible;
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
        private ContextMenuStrip strip;
        public void ShowPopup(Point screenPoint)
        {
            var c = new CancelEventArgs(); BeforePopup?.Invoke(this, c); if (c.Cancel) return;
            HidePopup();
            strip = new ContextMenuStrip();
            if (Manager?.RightToLeft == DefaultBoolean.True) strip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            BarStrip.Fill(strip.Items, LinksPersistInfo.Select(l => new BarItemLink(l.Item) { BeginGroup = l.BeginGroup }).Concat(ItemLinks), true);
            FillMore(strip.Items);
            strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            strip.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
        public void ShowPopup(Point screenPoint, object link) => ShowPopup(screenPoint);
        public void HidePopup() { strip?.Close(); }
        internal virtual void FillMore(ToolStripItemCollection items) { }
    }
}
