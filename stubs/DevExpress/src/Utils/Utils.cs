// Stand-in for the DevExpress WinForms suite: DevExpress.Utils (appearance, tool tips, formats) as plain settable objects.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, Fixed }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum Locations { Default, Top, Bottom, Left, Right }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public RightToLeft RightToLeftFixed { get; set; }
        public bool RightToLeft { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Colours and font of one element; the controls read the values they can show.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public HorzAlignment HAlignment => TextOptions.HAlignment;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public void Assign(AppearanceObject other)
        {
            Font = other.Font; ForeColor = other.ForeColor; BackColor = other.BackColor; BackColor2 = other.BackColor2; BorderColor = other.BorderColor;
        }
        public void Reset() { Font = null; ForeColor = Color.Empty; BackColor = Color.Empty; BackColor2 = Color.Empty; }
        public Font GetFont() => Font ?? Control.DefaultFont;
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var b = new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor)) cache.Graphics.DrawString(text, GetFont(), b, bounds);
        }
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds, StringFormat format)
        {
            using (var b = new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor)) cache.Graphics.DrawString(text, GetFont(), b, bounds, format);
        }
        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var b = new SolidBrush(BackColor)) cache.Graphics.FillRectangle(b, bounds);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        /// <summary>Formats a value as the editors and grid columns show it.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : f.ToString(FormatString, Format);
            }
            return Convert.ToString(value);
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public int LeftIndent { get; set; }
    }
    public class ToolTipItemImageOptions { public Image Image { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : ToolTipItem { }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public DefaultBoolean AllowHtmlText { get; set; }
        public void Setup(SuperToolTipSetupArgs args) { Items.Clear(); if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(new ToolTipTitleItem { Text = args.Title.Text }); if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(new ToolTipItem { Text = args.Contents.Text }); if (!string.IsNullOrEmpty(args.Footer.Text)) Items.Add(new ToolTipItem { Text = args.Footer.Text }); }
        public int MaxWidth { get; set; }
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }

    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        private readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        public void ShowHint(string text, Point location) => ShowHint(text, "", location);
        public void ShowHint(string text, string title, Point location)
        {
            var f = Form.ActiveForm;
            if (f != null) tip.Show(text, f, f.PointToClient(location), 3000);
        }
        public void ShowHint(string text) { var f = Form.ActiveForm; if (f != null) tip.Show(text, f, f.PointToClient(Cursor.Position), 3000); }
        public void SetToolTip(Control control, string text) => tip.SetToolTip(control, text);
        public event HyperlinkClickEventHandler HyperlinkClick;
        public bool KeepWhileHovered { get; set; }
    }
    public class SuperToolTipSetupArgs { public ToolTipItem Title { get; } = new ToolTipTitleItem(); public ToolTipItem Contents { get; } = new ToolTipItem(); public ToolTipItem Footer { get; } = new ToolTipItem(); public bool ShowFooterSeparator { get; set; } public bool AllowHtmlText { get; set; } }
    public class HyperlinkClickEventArgs : EventArgs { public string Link { get; set; } public string Text { get; set; } public MouseEventArgs MouseArgs { get; set; } }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; }
        public string Text { get; set; }
    }
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public object SelectedObject { get; set; }
    }

    public class ImageOptions { public Image Image { get; set; } }
    public class ImageCollectionStreamer { }
    public class ContextItemClickEventArgs : EventArgs { public object Item { get; set; } public object DataItem { get; set; } }
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
        public static KeyShortcut Empty => new KeyShortcut();
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    /// <summary>A list of images taken by index; the designer's stream is not kept.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionItems Images { get; } = new ImageCollectionItems();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public void AddImage(Image image) => Images.Add(image);
        public void AddImage(Image image, string name) { Images.Add(image); Images.SetKeyName(Images.Count - 1, name); }
        public void SetKeyName(int index, string name) => Images.SetKeyName(index, name);
    }
    /// <summary>The collection's images, each with the key name it was given.</summary>
    public class ImageCollectionItems : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { keys[index] = name; }
        public Image this[string name] { get { foreach (var k in keys) if (k.Value == name && k.Key < Count) return this[k.Key]; return null; } }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons b, int clicks, int x, int y, int delta) : base(b, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }

}

namespace DevExpress.Utils.Paint
{
    public class XPaint
    {
        public static XPaint Graphics { get; } = new XPaint();
        /// <summary>Draws the text and marks the part equal to <paramref name="match"/> (from <paramref name="start"/>) with the highlight colour.</summary>
        public void DrawMultiColorString(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, string text, string match, AppearanceObject appearance, Color highlightFore, Color highlightBack, bool caseSensitive, int start)
        {
            var font = appearance.GetFont();
            int i = string.IsNullOrEmpty(match) ? -1 : text.IndexOf(match, Math.Max(0, start), caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            if (i >= 0)
            {
                int x = bounds.X + TextRenderer.MeasureText(text.Substring(0, i), font).Width;
                var size = TextRenderer.MeasureText(match, font);
                using (var b = new SolidBrush(highlightBack)) cache.Graphics.FillRectangle(b, x, bounds.Y, size.Width, bounds.Height);
            }
            TextRenderer.DrawText(cache.Graphics, text, font, bounds, appearance.ForeColor.IsEmpty ? highlightFore : appearance.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum TextOrientation { Default, Horizontal, VerticalUpwards, VerticalDownwards }
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void DrawString(string text, Font font, Brush brush, Rectangle r, StringFormat f) => Graphics.DrawString(text, font, brush, r, f);
        public void Dispose() { }
    }
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze, MiddleCenter, TopLeft }
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}
