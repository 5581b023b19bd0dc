// Stand-in for the DevExpress WinForms suite: DevExpress.Utils.Menu (menus the code fills), shown as a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public DXMenuItem(string caption, EventHandler click, Image image, Image largeImage) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public Keys Shortcut { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
        internal virtual ToolStripItem ToStrip()
        {
            var t = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = Tag };
            t.Click += (s, e) => PerformClick();
            return t;
        }
    }
    public class DXMenuItemImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } }
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged) : base(caption) { Checked = check; Image = image; CheckedChanged += checkedChanged; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        internal override ToolStripItem ToStrip()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Checked = Checked, CheckOnClick = true, Enabled = Enabled };
            t.CheckedChanged += (s, e) => { Checked = t.Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); PerformClick(); };
            return t;
        }
    }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem ToStrip()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            foreach (var i in Items) { if (i.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator()); t.DropDownItems.Add(i.ToStrip()); }
            return t;
        }
    }
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public MenuViewType MenuViewType { get; set; }
        public void Show(Control control, Point p)
        {
            var strip = new ContextMenuStrip { RightToLeft = control?.RightToLeft ?? RightToLeft.No };
            foreach (var i in Items) { if (i.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator()); strip.Items.Add(i.ToStrip()); }
            strip.Show(control, p);
        }
    }
    public enum MenuViewType { Menu, Toolbar, RibbonMiniToolbar }
    public class DXMenuItemCollection : List<DXMenuItem>
    {
        public new DXMenuItem Add(DXMenuItem item) { base.Add(item); return item; }
        public void AddRange(DXMenuItem[] items) => base.AddRange(items);
    }
}
