// Stand-in for the DevExpress WinForms suite: LayoutControl, placing each item's control (and its caption) at the item's bounds.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public class Padding { public Padding(int all) { All = all; } public Padding(int l, int r, int t, int b) { Left = l; Right = r; Top = t; Bottom = b; } public int All { get; set; } public int Left { get; set; } public int Right { get; set; } public int Top { get; set; } public int Bottom { get; set; } }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, CustomSize, AutoSize }
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private LayoutVisibility visibility;
        internal LayoutControl Owner;
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Rectangle Bounds => new Rectangle(Location, Size);
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public object Tag { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; } = new DevExpress.XtraLayout.Utils.Padding(2);
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Owner?.Arrange(); } }
        public bool IsHidden => visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization;
        public LayoutControlGroup Parent { get; internal set; }
    }
    public class LayoutControlItem : BaseLayoutItem
    {
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl owner, Control control) { Owner = owner; Control = control; }
        public Control Control { get; set; }
        public LayoutControlItemImageOptions ImageOptions { get; } = new LayoutControlItemImageOptions();
    }
    public class LayoutControlItemImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } }
    public class EmptySpaceItem : LayoutControlItem { }
    public class SimpleLabelItem : LayoutControlItem { }
    public class SimpleSeparator : LayoutControlItem { }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;
        public LayoutGroupItemCollection(LayoutControlGroup g) { group = g; }
        public new void Add(BaseLayoutItem i) { i.Parent = group; base.Add(i); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public TextAlignModeGroup TextAlignModeGroup { get; set; }
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); Owner?.Arrange(); return i; }
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text, Owner = Owner }; Items.Add(g); return g; }
        internal IEnumerable<BaseLayoutItem> All() { foreach (var i in Items) { yield return i; if (i is LayoutControlGroup g) foreach (var c in g.All()) yield return c; } }
    }
    public class LayoutOptionsView { public bool RightToLeftMirroringApplied { get; set; } public bool UseDefaultDragAndDropRendering { get; set; } public bool ShareLookAndFeelWithChildren { get; set; } = true; public bool AlwaysScrollActiveControlIntoView { get; set; } }
    public class LayoutOptionsFocus { public bool MoveFocusRightToLeft { get; set; } public bool EnableAutoTabOrder { get; set; } = true; public bool ActivateSelectedControlOnGotFocus { get; set; } = true; }
    public class LayoutOptionsPrint { public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject(); public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject(); }
    public class LayoutOptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } public bool ShowPropertyGrid { get; set; } }
    public class LayoutAppearanceCollection { public AppearanceObject Control { get; } = new AppearanceObject(); public AppearanceObject ControlFocused { get; } = new AppearanceObject(); public AppearanceObject ControlDisabled { get; } = new AppearanceObject(); }

    /// <summary>Hosts the items' controls: each sits in its item's bounds, its caption beside it (on the right when right-to-left).</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();
        private LayoutControlGroup root;
        private int init;
        public LayoutControl() { Root = new LayoutControlGroup { Name = "Root" }; AutoScroll = true; }
        public LayoutControlGroup Root { get => root; set { root = value; if (value != null) value.Owner = this; } }
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public LayoutOptionsView OptionsView { get; } = new LayoutOptionsView();
        public LayoutOptionsFocus OptionsFocus { get; } = new LayoutOptionsFocus();
        public LayoutOptionsPrint OptionsPrint { get; } = new LayoutOptionsPrint();
        public LayoutOptionsCustomizationForm OptionsCustomizationForm { get; } = new LayoutOptionsCustomizationForm();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public string CustomizationFormText { get; set; }
        public bool AllowCustomization { get; set; }
        public IEnumerable<BaseLayoutItem> Items => root?.All() ?? Enumerable.Empty<BaseLayoutItem>();
        public void BeginInit() { init++; }
        public void EndInit() { if (--init <= 0) { init = 0; Arrange(); } }
        public void BeginUpdate() { init++; }
        public void EndUpdate() => EndInit();
        public void BestFit() { }
        public LayoutControlGroup AddGroup(string text) => root.AddGroup(text);
        public LayoutControlItem AddItem(string text, Control control) => root.AddItem(text, control);
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Arrange(); }
        public void SaveLayoutToXml(string path) => new XDocument(new XElement("Layout", Items.Select(i => new XElement("Item", new XAttribute("Name", i.Name ?? ""), new XAttribute("Visibility", i.Visibility), new XAttribute("X", i.Location.X), new XAttribute("Y", i.Location.Y), new XAttribute("W", i.Size.Width), new XAttribute("H", i.Size.Height))))).Save(path);
        public void RestoreLayoutFromXml(string path)
        {
            var byName = Items.Where(i => !string.IsNullOrEmpty(i.Name)).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            XDocument doc;
            using (var s = System.IO.File.OpenRead(path)) doc = XDocument.Load(s);
            foreach (var e in doc.Root.Elements("Item"))
            {
                if (!byName.TryGetValue((string)e.Attribute("Name") ?? "", out var i)) continue;
                if (Enum.TryParse((string)e.Attribute("Visibility"), out LayoutVisibility v)) i.Visibility = v;
                i.Location = new Point((int)e.Attribute("X"), (int)e.Attribute("Y")); i.Size = new Size((int)e.Attribute("W"), (int)e.Attribute("H"));
            }
            Arrange();
        }
        public void SaveLayoutToStream(Stream s) { }
        public void RestoreLayoutFromStream(Stream s) { }

        internal void Arrange()
        {
            if (init > 0 || root == null) return;
            foreach (var item in Items.Concat(HiddenItems))
            {
                bool hidden = item.IsHidden || HiddenItems.Contains(item) || HiddenParent(item);
                if (!(item is LayoutControlItem li) || li.Control == null) continue;
                var r = item.Bounds;
                int textW = item.TextVisible && !string.IsNullOrEmpty(item.Text) ? (item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width) + item.TextToControlDistance : 0;
                bool rtl = RightToLeft == RightToLeft.Yes;
                if (r.Width > 0 && r.Height > 0) li.Control.Bounds = new Rectangle(rtl ? r.X : r.X + textW, r.Y, Math.Max(1, r.Width - textW), r.Height);
                if (li.Control.Parent != this) Controls.Add(li.Control);
                li.Control.Visible = !hidden;
                if (!captions.TryGetValue(item, out var cap) && textW > 0) { cap = new Label { AutoSize = false, TextAlign = rtl ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft }; captions[item] = cap; Controls.Add(cap); }
                if (cap != null)
                {
                    cap.Text = item.Text; cap.Visible = !hidden && textW > 0;
                    if (item.AppearanceItemCaption.Font != null) cap.Font = item.AppearanceItemCaption.Font;
                    cap.Bounds = new Rectangle(rtl ? r.Right - textW : r.X, r.Y, Math.Max(1, textW - item.TextToControlDistance), Math.Max(1, r.Height));
                }
            }
        }
        private static bool HiddenParent(BaseLayoutItem i) { for (var p = i.Parent; p != null; p = p.Parent) if (p.IsHidden) return true; return false; }
    }
}
