// Stand-in for the DevExpress WinForms suite: NavBarControl, its groups shown as headings and its items as links raising LinkClicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane, SideBar }
    public class NavBarImageOptions { public Image SmallImage { get; set; } public Image LargeImage { get; set; } public int SmallImageIndex { get; set; } = -1; public int LargeImageIndex { get; set; } = -1; public object SvgImage { get; set; } }
    public class NavElement : Component
    {
        private string caption = "";
        internal NavBarControl Owner;
        public string Caption { get => caption; set { caption = value ?? ""; Owner?.Build(); } }
        public string Name { get; set; } = "";
        public string Hint { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public Image SmallImage { get => ImageOptions.SmallImage; set => ImageOptions.SmallImage = value; }
        public Image LargeImage { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
    }
    public class NavBarItem : NavElement
    {
        private bool visible = true, enabled = true;
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Visible { get => visible; set { visible = value; Owner?.Build(); } }
        public bool Enabled { get => enabled; set { enabled = value; Owner?.Build(); } }
        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void RaiseClicked(NavBarItemLink link) { var e = new NavBarLinkEventArgs(link); LinkPressed?.Invoke(this, e); LinkClicked?.Invoke(this, e); }
    }
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; item.Links.Add(this); }
        public NavBarItem Item { get; }
        public NavBarGroup Group { get; internal set; }
        public bool Visible { get; set; } = true;
        public string Caption => Item.Caption;
        public bool Enabled => Item.Enabled;
        public void PerformClick() { if (!Item.Enabled) return; Item.RaiseClicked(this); Group?.Owner?.RaiseLinkClicked(this); }
    }
    public class NavBarLinkEventArgs : EventArgs { public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; } public NavBarItemLink Link { get; } }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public class NavBarGroupEventArgs : EventArgs { public NavBarGroupEventArgs(NavBarGroup g) { Group = g; } public NavBarGroup Group { get; } }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        private readonly NavBarGroup group;
        public NavBarItemLinkCollection(NavBarGroup g) { group = g; }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item) { Group = group }; base.Add(l); group.Owner?.Build(); return l; }
        public new void Add(NavBarItemLink l) { l.Group = group; base.Add(l); group.Owner?.Build(); }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) { l.Group = group; base.Add(l); } group.Owner?.Build(); }
    }
    public class NavBarGroup : NavElement
    {
        private bool visible = true, expanded = true;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavBarItemLinkCollection ItemLinks { get; }
        public int TopVisibleLinkIndex { get; set; }
        public List<NavBarItemLink> VisibleItemLinks => ItemLinks.Where(l => l.Visible && l.Item.Visible).ToList();
        public bool Visible { get => visible; set { visible = value; Owner?.Build(); } }
        public bool Expanded { get => expanded; set { expanded = value; Owner?.Build(); } }
        public NavBarGroupStyle GroupStyle { get; set; }
        public Control ControlContainer { get; set; }
        public NavBarItemLink AddItem() { var i = new NavBarItem(); Owner?.Items.Add(i); return ItemLinks.Add(i); }
    }
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }
    public class NavBarGroupCollection : List<NavBarGroup>
    {
        private readonly NavBarControl owner;
        public NavBarGroupCollection(NavBarControl o) { owner = o; }
        public new void Add(NavBarGroup g) { g.Owner = owner; base.Add(g); owner.Build(); }
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) { g.Owner = owner; base.Add(g); } owner.Build(); }
        public NavBarGroup this[string caption] => this.FirstOrDefault(g => g.Caption == caption || g.Name == caption);
    }
    public class NavItemCollection : List<NavBarItem>
    {
        private readonly NavBarControl owner;
        public NavItemCollection(NavBarControl o) { owner = o; }
        public new void Add(NavBarItem i) { i.Owner = owner; base.Add(i); }
        public NavBarItem Add() { var i = new NavBarItem(); Add(i); return i; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
    }
    public class NavBarAppearances
    {
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject ItemActive { get; } = new AppearanceObject();
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderActive { get; } = new AppearanceObject();
        public AppearanceObject GroupBackground { get; } = new AppearanceObject();
        public AppearanceObject Background { get; } = new AppearanceObject();
    }
    public class NavPaneOptions { public int ExpandedWidth { get; set; } public bool ShowOverflowPanel { get; set; } = true; public bool ShowExpandButton { get; set; } = true; public bool AllowOptionsMenuItem { get; set; } public DefaultBoolean ShowGroupImageInHeader { get; set; } public NavPaneState NavPaneState { get; set; } }
    public enum NavPaneState { Expanded, Collapsed }
    public class NavBarViewInfoRegistrator { }

    /// <summary>The groups as headings (click folds them) and their visible items as links that raise LinkClicked.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        private int init;
        private NavBarGroup active;
        public NavBarControl() { Groups = new NavBarGroupCollection(this); Items = new NavItemCollection(this); AutoScroll = true; }
        public NavBarGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarViewKind PaintStyleKind { get; set; }
        public NavBarViewInfoRegistrator View { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public NavBarGroup ActiveGroup { get => active ?? Groups.FirstOrDefault(); set { active = value; ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value)); } }
        public NavBarItemLink SelectedLink { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler ActiveGroupChanged;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        internal void RaiseLinkClicked(NavBarItemLink l) { SelectedLink = l; var e = new NavBarLinkEventArgs(l); LinkPressed?.Invoke(this, e); LinkClicked?.Invoke(this, e); }
        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; Build(); } }
        public void BeginUpdate() { init++; }
        public void EndUpdate() => EndInit();
        internal void Build()
        {
            if (init > 0) return;
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) { Controls.Remove(c); c.Dispose(); }
            var list = new List<Control>();
            foreach (var g in Groups.Where(g => g.Visible))
            {
                var head = new Button { Text = g.Caption, Dock = DockStyle.Top, Height = 26, Font = g.Appearance.Font ?? Appearance.GroupHeader.Font ?? Font, TextAlign = ContentAlignment.MiddleCenter };
                head.Click += (s, e) => { g.Expanded = !g.Expanded; ActiveGroup = g; (g.Expanded ? GroupExpanded : GroupCollapsed)?.Invoke(this, new NavBarGroupEventArgs(g)); };
                list.Add(head);
                if (!g.Expanded) continue;
                if (g.ControlContainer != null) { g.ControlContainer.Dock = DockStyle.Top; list.Add(g.ControlContainer); continue; }
                foreach (var l in g.ItemLinks.Where(l => l.Visible && l.Item.Visible))
                {
                    var link = new LinkLabel { Text = l.Item.Caption, Dock = DockStyle.Top, Height = 22, Enabled = l.Item.Enabled, TextAlign = ContentAlignment.MiddleLeft, Font = Appearance.Item.Font ?? Font, Tag = l };
                    var k = l;
                    link.LinkClicked += (s, e) => k.PerformClick();
                    list.Add(link);
                }
            }
            list.Reverse();
            Controls.AddRange(list.ToArray());
            ResumeLayout();
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }
    }
}
