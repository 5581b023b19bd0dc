// Stand-in for the DevExpress WinForms suite: bar items (buttons, check items, sub menus...), shown as ToolStrip items that raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarCheckStyles { Standard, Radio }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1; SecondKey = key2; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public Keys Key { get; set; }
        public Keys SecondKey { get; set; }
        public bool IsExist => Key != Keys.None;
        public static BarShortcut Empty => new BarShortcut();
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public bool AllowGlyphSkinning { get; set; }
    }
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>One command; every place it is shown gets a ToolStrip item that follows its Caption/Enabled/Visibility.</summary>
    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Shown = new List<ToolStripItem>();
        public BarItem() { }
        public BarItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public string Caption { get => caption; set { caption = value ?? ""; foreach (var s in Shown) s.Text = Text(); } }
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; foreach (var s in Shown) s.Enabled = value; } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; foreach (var s in Shown) s.Visible = IsShown; } }
        internal bool IsShown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public int LargeImageIndex { get => ImageOptions.LargeImageIndex; set => ImageOptions.LargeImageIndex = value; }
        public BarShortcut ItemShortcut { get; set; } = new BarShortcut();
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarManager Manager { get; set; }
        public bool CausesValidation { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public DefaultBoolean AllowHtmlText { get; set; }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection(null);
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;
        /// <summary>Raises ItemPress, ItemClick and the manager's ItemClick, as a press of the item does.</summary>
        public virtual void PerformClick() => PerformClick(null);
        public void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            OnClick(e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        protected virtual void OnClick(ItemClickEventArgs e) { }
        /// <summary>The link that shows this item in a bar, menu or ribbon group.</summary>
        internal virtual BarItemLink CreateLink() => new BarItemLink(this);
        internal string Text() => Caption;
        internal virtual ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem(Caption, ImageOptions.Image) : new ToolStripButton(Caption, ImageOptions.Image) { DisplayStyle = ImageOptions.Image != null && PaintStyle != BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text };
            if (inMenu && ItemShortcut != null && ItemShortcut.IsExist) { try { ((ToolStripMenuItem)t).ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { } }
            t.Click += (s, e) => PerformClick();
            return Register(t);
        }
        internal ToolStripItem Register(ToolStripItem t)
        {
            t.Enabled = enabled; t.Visible = IsShown; t.Name = Name; t.ToolTipText = Hint ?? SuperTip?.ToString();
            Shown.Add(t);
            t.Disposed += (s, e) => Shown.Remove(t);
            return t;
        }
        public void Refresh() { }
        /// <summary>Brackets a batch of changes; the stand-in applies each change at once.</summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon => null;
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : base(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool Down { get; set; }
        public int GroupIndex { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public event EventHandler DownChanged;
        protected override void OnClick(ItemClickEventArgs e)
        {
            if (ButtonStyle == BarButtonStyle.Check) { Down = !Down; DownChanged?.Invoke(this, EventArgs.Empty); }
            if (ActAsDropDown && DropDownControl is PopupMenu pm) pm.ShowPopup(Cursor.Position);
        }
        internal override BarItemLink CreateLink() => new BarButtonItemLink(this);
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) { manager?.Items.Add(this); }
        public BarCheckItem(BarManager manager, bool check) { manager?.Items.Add(this); isChecked = check; }
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; foreach (var s in Shown) SetStripChecked(s, value); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public int GroupIndex { get; set; }
        public BarCheckStyles CheckStyle { get; set; }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnClick(ItemClickEventArgs e) => Checked = GroupIndex > 0 ? true : !Checked;
        private static void SetStripChecked(ToolStripItem s, bool v) { if (s is ToolStripMenuItem m) m.Checked = v; else if (s is ToolStripButton b) b.Checked = v; }
        internal override ToolStripItem CreateStripItem(bool inMenu) { var t = base.CreateStripItem(inMenu); SetStripChecked(t, isChecked); return t; }
    }
    public class BarToggleSwitchItem : BarCheckItem { public int EditHeight { get; set; } }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { }
        public BarStaticItemSize AutoSize { get; set; }
        public int Width { get; set; }
        public int LeftIndent { get; set; }
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem CreateStripItem(bool inMenu) { var t = new ToolStripLabel(Caption, ImageOptions.Image); t.Click += (s, e) => PerformClick(); return Register(t); }
    }
    public enum BarStaticItemSize { None, Content, Spring }
    public class BarHeaderItem : BarItem { internal override ToolStripItem CreateStripItem(bool inMenu) => Register(new ToolStripLabel(Caption) { Font = new Font(Control.DefaultFont, FontStyle.Bold) }); }

    /// <summary>A bar item holding an editor made from Edit; EditValue is that editor's value.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public bool AutoFillWidth { get; set; }
        public DefaultBoolean AutoFillWidthInMenu { get; set; }
        public HorzAlignment CaptionAlignment { get; set; }
        public DevExpress.XtraEditors.BaseEdit Editor { get; private set; }
        public object EditValue
        {
            get => editValue;
            set { if (Equals(editValue, value)) return; editValue = value; if (Editor != null) Editor.EditValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            var ed = Edit?.CreateEditor() ?? new DevExpress.XtraEditors.TextEdit();
            if (Edit != null) CopySettings(Edit, ed.Properties);
            ed.Width = EditWidth;
            ed.EditValue = editValue;
            ed.EditValueChanged += (s, e) => EditValue = ed.EditValue;
            Editor = ed;
            var host = new ToolStripControlHost(ed) { Text = Caption, AutoSize = false, Width = EditWidth };
            return Register(host);
        }
        private static void CopySettings(RepositoryItem from, RepositoryItem to)
        {
            if (from is RepositoryItemLookUpEditBase a && to is RepositoryItemLookUpEditBase b) { b.ValueMember = a.ValueMember; b.DisplayMember = a.DisplayMember; b.DataSource = a.DataSource; }
            if (from is RepositoryItemComboBox c && to is RepositoryItemComboBox d) foreach (var i in c.Items) d.Items.Add(i);
            to.ReadOnly = from.ReadOnly;
            to.DisplayFormat.FormatType = from.DisplayFormat.FormatType; to.DisplayFormat.FormatString = from.DisplayFormat.FormatString;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); }
        public BarSubItem(BarManager manager, string caption) : base(manager, caption) { ItemLinks = new BarItemLinkCollection(this); }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string MenuCaption { get; set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        internal IEnumerable<BarItemLink> AllLinks() => LinksPersistInfo.Select(l => new BarItemLink(l.Item) { BeginGroup = l.BeginGroup }).Concat(ItemLinks);
        internal override ToolStripItem CreateStripItem(bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(Caption, ImageOptions.Image) : new ToolStripDropDownButton(Caption, ImageOptions.Image) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            t.DropDownOpening += (s, e) =>
            {
                Popup?.Invoke(this, EventArgs.Empty);
                foreach (ToolStripItem old in t.DropDownItems.Cast<ToolStripItem>().ToList()) old.Dispose();
                t.DropDownItems.Clear();
                BarStrip.Fill(t.DropDownItems, AllLinks(), true);
            };
            t.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            t.DropDownItems.Add(new ToolStripMenuItem("..."));
            return Register(t);
        }
    }
    public class ListItemClickEventArgs : EventArgs { public ListItemClickEventArgs(int index) { Index = index; } public int Index { get; } }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        /// <summary>The bar the link stands in (none for menus and ribbon groups).</summary>
        public Bar Bar { get; internal set; }
        public bool BeginGroup { get; set; }
        public string Caption { get => Item.Caption; set { } }
        public bool Visible { get; set; } = true;
        public string KeyTip { get; set; }
        public int Width { get; set; }
        public Rectangle Bounds => Rectangle.Empty;
        public void Focus() { }
    }
    /// <summary>The link of a BarButtonItem.</summary>
    public class BarButtonItemLink : BarItemLink { public BarButtonItemLink(BarButtonItem item) : base(item) { } }
    public class BarItemLinkCollection : List<BarItemLink>
    {
        private readonly object owner;
        public BarItemLinkCollection(object owner) { this.owner = owner; }
        public event EventHandler CollectionChanged;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = item.CreateLink(); l.BeginGroup = beginGroup; l.Bar = owner as Bar; base.Add(l); CollectionChanged?.Invoke(this, EventArgs.Empty); return l; }
        public BarItemLink Add(BarItem item, string keyTip) => Add(item);
        /// <summary>Adds a link with its key tips; the two flags have no effect in the stand-in.</summary>
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool flag1, bool flag2) { var l = Add(item, beginGroup); l.KeyTip = keyTip; return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItemLink Insert(int index, BarItem item) { var l = item.CreateLink(); l.Bar = owner as Bar; base.Insert(index, l); CollectionChanged?.Invoke(this, EventArgs.Empty); return l; }
        public void Remove(BarItem item) { RemoveAll(l => l.Item == item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public new void Clear() { base.Clear(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int userWidth, Image userGlyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip)
        { Item = item; BeginGroup = beginGroup; Visible = visible; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarItem item, bool beginGroup, string keyTip) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
    }
    public class LinksInfo : List<LinkPersistInfo> { public void AddRange(LinkPersistInfo[] items) => base.AddRange(items); }

    /// <summary>Puts the links' ToolStrip items into a strip or menu.</summary>
    internal static class BarStrip
    {
        public static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool inMenu)
        {
            foreach (var l in links)
            {
                if (l.Item == null) continue;
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.CreateStripItem(inMenu));
            }
        }
    }
}
