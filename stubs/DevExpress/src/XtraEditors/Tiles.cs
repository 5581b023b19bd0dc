// Stand-in for the DevExpress WinForms suite: tile controls and tile bars, shown as a flow of buttons raising ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons, Touch }
    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public class TileItemAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); public AppearanceObject Hovered { get; } = new AppearanceObject(); public AppearanceObject Selected { get; } = new AppearanceObject(); public AppearanceObject Pressed { get; } = new AppearanceObject(); }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }
    public enum ImageBorder { Default, None, SingleLine, Shadow }
    public enum TileItemElementImageBorderMode { Default, None, Rectangle, Stretch }
    public class TileItemImageOptions { public Image Image { get; set; } public Size ImageSize { get; set; } public TileItemContentAlignment ImageAlignment { get; set; } public TileItemImageScaleMode ImageScaleMode { get; set; } public object SvgImage { get; set; } }
    public class TileItemElement
    {
        public TileItemElement() { }
        public TileItemElement(string text) { Text = text; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public Point TextLocation { get; set; }
        public Image Image { get; set; }
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public int MaxWidth { get; set; }
        public Size ImageSize { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public TileItemElementImageBorderMode ImageBorder { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
    public class TileItemEventArgs : EventArgs { public TileItemEventArgs(TileItem item) { Item = item; } public TileItem Item { get; } }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    public class TileItem : Component
    {
        internal TileControl Owner;
        public string Name { get; set; }
        public string Text { get => Elements.Count > 0 ? Elements[0].Text : null; set { if (Elements.Count == 0) Elements.Add(new TileItemElement()); Elements[0].Text = value; } }
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Checked { get; set; }
        public object Tag { get; set; }
        public string Id { get; set; }
        public TileItemSize ItemSize { get; set; }
        public Image BackgroundImage { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;
        public event TileItemClickEventHandler CheckedChanged;
        public void PerformItemClick() { if (!Enabled) return; var e = new TileItemEventArgs(this); ItemClick?.Invoke(this, e); Owner?.RaiseItemClick(e); }
        internal string Caption => string.Join(Environment.NewLine, Elements.Select(x => x.Text).Where(t => !string.IsNullOrEmpty(t)));
    }
    public class TileGroup : Component
    {
        internal TileControl Owner;
        public TileGroup() { Items = new TileItemCollection(this); }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; }
        public List<TileItem> ItemLinks => Items;
        public List<TileItem> VisibleItemLinks => Items.Where(i => i.Visible).ToList();
    }
    public class TileItemCollection : List<TileItem>
    {
        private readonly TileGroup group;
        public TileItemCollection(TileGroup g) { group = g; }
        public new void Add(TileItem i) { i.Owner = group.Owner; base.Add(i); group.Owner?.Build(); }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
    }
    public class TileGroupCollection : List<TileGroup>
    {
        private readonly TileControl owner;
        public TileGroupCollection(TileControl o) { owner = o; }
        public new void Add(TileGroup g) { g.Owner = owner; foreach (var i in g.Items) i.Owner = owner; base.Add(g); owner.Build(); }
        public void AddRange(TileGroup[] groups) { foreach (var g in groups) Add(g); }
        public new void Clear() { base.Clear(); owner.Build(); }
    }

    /// <summary>Each visible item of each visible group is a button; pressing it raises the item's and the control's ItemClick.</summary>
    public class TileControl : FlowLayoutPanel, ISupportInitialize
    {
        public TileControl() { Groups = new TileGroupCollection(this); AutoScroll = true; }
        public TileGroupCollection Groups { get; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public TileControlScrollMode ScrollMode { get; set; }
        public int ItemSize { get; set; } = 120;
        public System.Windows.Forms.Padding ItemPadding { get; set; }
        public bool AllowDrag { get; set; }
        public bool AllowSelectedItem { get; set; }
        public Orientation Orientation { get; set; }
        public int WideTileWidth { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public TileItem SelectedItem { get; set; }
        public event TileItemClickEventHandler ItemClick;
        internal void RaiseItemClick(TileItemEventArgs e) { SelectedItem = e.Item; ItemClick?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { Build(); }
        public void BeginUpdate() { }
        public void EndUpdate() { Build(); }
        internal void Build()
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) { Controls.Remove(c); c.Dispose(); }
            foreach (var g in Groups.Where(g => g.Visible))
                foreach (var it in g.Items.Where(i => i.Visible))
                {
                    it.Owner = this;
                    var b = new Button { Text = it.Caption, Width = ItemSize, Height = Math.Max(40, ItemSize / 2), Enabled = it.Enabled, Tag = it, Image = it.BackgroundImage };
                    var k = it;
                    b.Click += (s, e) => k.PerformItemClick();
                    Controls.Add(b);
                }
            ResumeLayout();
        }
    }
}
namespace DevExpress.XtraBars.Navigation
{
    using DevExpress.XtraEditors;
    public enum TileBarItemSize { Default, Medium, Wide }
    public class TileBarDropDownOptions { public Color BeakColor { get; set; } public int Height { get; set; } }
    public class TileBar : TileControl { public TileBarDropDownOptions DropDownOptions { get; } = new TileBarDropDownOptions(); }
    public class TileBarGroup : TileGroup { }
    public class TileBarItem : TileItem { public new TileBarItemSize ItemSize { get; set; } public Control DropDownControl { get; set; } }
    public class TileNavPane : Control { }
    public class OfficeNavigationBar : Control { }
}
