// Stand-in for the DevExpress WinForms suite: XtraTabControl and its pages, over a Windows Forms TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InTabControlHeader, InAllTabPagesAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
    public class XtraTabPageImageOptions { public Image Image { get; set; } public int ImageIndex { get; set; } = -1; public object SvgImage { get; set; } public Size SvgImageSize { get; set; } }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public bool PageVisible { get => TabControl == null || Parent != null; set { if (value) Owner?.ShowPage(this); else Owner?.HidePage(this); } }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public DefaultBoolean ShowCloseButton { get; set; }
        public string Tooltip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int TabPageWidth { get; set; }
        public bool AllowTouchScroll { get; set; }
        public XtraTabControl TabControl => Owner;
        internal XtraTabControl Owner;
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> All = new List<XtraTabPage>();
        public XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => All.Count;
        public XtraTabPage this[int index] => All[index];
        public XtraTabPage this[string name] => All.FirstOrDefault(p => p.Name == name);
        public XtraTabPage Add() => Add("");
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage p) { p.Owner = owner; All.Add(p); owner.ShowPage(p); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, XtraTabPage p) { p.Owner = owner; All.Insert(index, p); owner.Sync(); }
        public void Remove(XtraTabPage p) { All.Remove(p); owner.HidePage(p); }
        public void RemoveAt(int index) => Remove(All[index]);
        public void Clear() { foreach (var p in All.ToList()) Remove(p); }
        public bool Contains(XtraTabPage p) => All.Contains(p);
        public int IndexOf(XtraTabPage p) => All.IndexOf(p);
        public IEnumerator<XtraTabPage> GetEnumerator() => All.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => All.GetEnumerator();
    }

    public class TabPageChangedEventArgs : EventArgs { public TabPageChangedEventArgs(XtraTabPage prev, XtraTabPage page) { PrevPage = prev; Page = page; } public XtraTabPage PrevPage { get; } public XtraTabPage Page { get; } }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs { public TabPageChangingEventArgs(XtraTabPage prev, XtraTabPage page) : base(prev, page) { } public bool Cancel { get; set; } }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public class TabPageCancelEventArgs : CancelEventArgs { public TabPageCancelEventArgs(XtraTabPage page, int index) { Page = page; PageIndex = index; } public XtraTabPage Page { get; } public int PageIndex { get; } }

    /// <summary>Pages shown as tabs; PageVisible=false takes a page off the tabs without forgetting it.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage last;
        private bool syncing;
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SelectedIndexChanged += (s, e) =>
            {
                if (syncing) return;
                var now = SelectedTabPage; var prev = last; last = now;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
            };
            Selecting += (s, e) => { if (syncing) return; var c = new TabPageChangingEventArgs(last, e.TabPage as XtraTabPage); SelectedPageChanging?.Invoke(this, c); e.Cancel = c.Cancel; };
        }
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public TabHeaderLocation HeaderLocation { get => (TabHeaderLocation)(int)Alignment; set => Alignment = (TabAlignment)(int)value; }
        public DefaultBoolean HeaderAutoFill { get; set; }
        public DefaultBoolean MultiLine { get => base.Multiline ? DefaultBoolean.True : DefaultBoolean.False; set => base.Multiline = value == DefaultBoolean.True; }
        public DefaultBoolean ShowToolTips { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public object Images { get; set; }
        public int TabPageWidth { get; set; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; } }
        public int SelectedTabPageIndex { get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
        internal void ShowPage(XtraTabPage p) { if (!base.TabPages.Contains(p)) Sync(p); }
        internal void HidePage(XtraTabPage p) { if (base.TabPages.Contains(p)) { syncing = true; base.TabPages.Remove(p); syncing = false; } }
        /// <summary>Keeps the shown tabs in the order of the page list.</summary>
        internal void Sync(XtraTabPage add = null)
        {
            syncing = true;
            var shown = TabPages.All.Where(p => p == add || base.TabPages.Contains(p)).ToList();
            var sel = SelectedTab;
            base.TabPages.Clear();
            foreach (var p in shown) base.TabPages.Add(p);
            if (sel != null && base.TabPages.Contains(sel)) SelectedTab = sel;
            syncing = false;
            // the first page shown in an empty control becomes the selected page, as a page chosen does
            if (sel == null && SelectedTabPage != null) { last = SelectedTabPage; SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(null, last)); }
        }
    }
}
