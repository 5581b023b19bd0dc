// Stand-in for the DevExpress WinForms suite: forms, labels, buttons, panels, groups, splitters, dialogs and the error provider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormShowMode FormShowMode { get; set; }
        public string HtmlText { get => Text; set => Text = value; }
        public FormBorderEffect FormBorderEffect { get; set; }
    }
    public enum FormShowMode { Default, AfterInitialization }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public class FormIconOptions { public Image Image { get; set; } public Icon Icon { get; set; } public bool ShowIcon { get; set; } = true; public object SvgImage { get; set; } }

    public class XtraUserControl : UserControl
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class XtraScrollableControl : Panel
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool FireScrollEventOnMouseWheel { get; set; }
    }

    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
    }

    /// <summary>A text label drawing its own text (appearance font, colours and alignment); sizes itself to the text when AutoSize.</summary>
    public class LabelControl : BaseStyleControl
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true); SetStyle(ControlStyles.Selectable, false); BackColor = Color.Transparent; TabStop = false; }
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; FitText(); } }
        public override bool AutoSize { get => autoSizeMode != LabelAutoSizeMode.None && autoSizeMode != LabelAutoSizeMode.Vertical; set => AutoSizeMode = value ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineStyle LineStyle { get; set; }
        public Color LineColor { get; set; }
        public LineLocation LineLocation { get; set; }
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Invalidate(); } }
        public bool AutoEllipsis { get; set; }
        public override string Text { get => base.Text; set { base.Text = value; FitText(); Invalidate(); } }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); FitText(); }
        private Font TextFont => Appearance.Font ?? Font;
        private void FitText()
        {
            if (autoSizeMode == LabelAutoSizeMode.None || autoSizeMode == LabelAutoSizeMode.Vertical && Width <= 0) return;
            var sz = TextRenderer.MeasureText(Text ?? "", TextFont, autoSizeMode == LabelAutoSizeMode.Vertical ? new Size(Width, int.MaxValue) : Size.Empty, autoSizeMode == LabelAutoSizeMode.Vertical ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            int w = sz.Width + 2 + (ImageOptions.Image?.Width ?? 0), h = Math.Max(sz.Height, ImageOptions.Image?.Height ?? 0) + 2;
            if (autoSizeMode == LabelAutoSizeMode.Vertical) Height = h;
            else if (RightToLeft == RightToLeft.Yes && Parent != null && (Anchor & AnchorStyles.Right) != 0) SetBounds(Right - w, Top, w, h);
            else Size = new Size(w, h);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var a = Appearance;
            if (!a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            var r = ClientRectangle;
            if (ImageOptions.Image != null) { e.Graphics.DrawImage(ImageOptions.Image, RightToLeft == RightToLeft.Yes ? r.Right - ImageOptions.Image.Width : 0, (r.Height - ImageOptions.Image.Height) / 2); if (RightToLeft == RightToLeft.Yes) r.Width -= ImageOptions.Image.Width; else { r.X += ImageOptions.Image.Width; r.Width -= ImageOptions.Image.Width; } }
            var flags = TextFormatFlags.VerticalCenter | (autoSizeMode == LabelAutoSizeMode.Vertical || a.TextOptions.WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            var h = a.TextOptions.HAlignment;
            flags |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : (h == HorzAlignment.Far) != (RightToLeft == RightToLeft.Yes) ? TextFormatFlags.Right : TextFormatFlags.Left;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft;
            var fore = !Enabled ? SystemColors.GrayText : a.ForeColor.IsEmpty ? ForeColor : a.ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, TextFont, r, fore, flags);
            if (BorderStyle != BorderStyles.NoBorder && BorderStyle != BorderStyles.Default) ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.SunkenOuter);
        }
    }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum LabelLineStyle { Default, Solid, Dash, Dot }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public class LabelControlImageOptions { public Image Image { get; set; } public int ImageIndex { get; set; } = -1; public object Images { get; set; } public ContentAlignment Alignment { get; set; } public object SvgImage { get; set; } public Size SvgImageSize { get; set; } }

    public class SimpleButtonImageOptions : DevExpress.Utils.ImageOptions
    {
        public int ImageIndex { get; set; } = -1;
        public object ImageList { get; set; }
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
    }

    /// <summary>A push button: a Windows Forms Button inside shows it and takes the clicks, Enter and Space.</summary>
    public class BaseButton : BaseStyleControl
    {
        // the text may take the button's whole height, as the suite's does: Mono keeps 4 px off above and below it and draws
        // no text whose line does not fit there (AzadsaziSarfaslForm's 19 px "..." button showed blank)
        protected readonly Button Inner = new Button { Dock = DockStyle.Fill, UseVisualStyleBackColor = true, Padding = new Padding(0, -4, 0, -4) };
        /// <summary>kept here, not on the inner button, whose click would close a modal form before the click's handler runs</summary>
        public DialogResult DialogResult { get; set; }
    }
    public class SimpleButton : BaseButton, IButtonControl
    {
        public SimpleButton()
        {
            SetStyle(ControlStyles.Selectable, false);
            Controls.Add(Inner);
            Inner.Click += (s, e) => PerformClick();
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.MouseEnter += (s, e) => OnMouseEnter(e);
            Inner.MouseLeave += (s, e) => OnMouseLeave(e);
            Size = new Size(75, 23);
        }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; ApplyLook(); } }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public object ImageList { get => ImageOptions.ImageList; set => ImageOptions.ImageList = value; }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get => Inner.TabStop; set => Inner.TabStop = value; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public bool Checked { get; set; }
        public override string Text { get => Inner.Text; set { Inner.Text = value; base.Text = value; } }
        public new bool Focus() => Inner.Focus();
        public override bool Focused => Inner.Focused;
        protected override void Select(bool directed, bool forward) => Inner.Select();
        public void NotifyDefault(bool value) => ((IButtonControl)Inner).NotifyDefault(value);
        /// <summary>A press by the mouse, from code or from the form's Accept/Cancel key: the click, and the button's DialogResult on its form.</summary>
        /// Mono closes a modal form as soon as its DialogResult is set, so the click's handler runs first (as it does before the close under .NET).
        public void PerformClick() { if (!Enabled) return; OnClick(EventArgs.Empty); var f = FindForm(); if (f != null && DialogResult != DialogResult.None) f.DialogResult = DialogResult; }
        protected override void OnClick(EventArgs e) { base.OnClick(e); }
        /// <summary>the ToolTip, shown when the mouse rests on the button, on an inactive form too (no window manager here moves activation to the form clicked)</summary>
        private System.Windows.Forms.ToolTip tip;
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyLook(); if (!string.IsNullOrEmpty(ToolTip)) (tip = tip ?? new System.Windows.Forms.ToolTip { ShowAlways = true }).SetToolTip(Inner, ToolTip); }
        private void ApplyLook()
        {
            if (Appearance.Font != null) Inner.Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) Inner.ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) Inner.BackColor = Appearance.BackColor;
            var img = ImageOptions.Image ?? (ImageOptions.ImageList is ImageList il && ImageOptions.ImageIndex >= 0 && ImageOptions.ImageIndex < il.Images.Count ? il.Images[ImageOptions.ImageIndex] : null);
            if (img != null) { Inner.Image = img; Inner.TextImageRelation = string.IsNullOrEmpty(Inner.Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; }
        }
    }
    public enum PaintStyles { Default, Light }

    /// <summary>A button with a drop-down part: the arrow shows DropDownControl (a PopupMenu) under it.</summary>
    public class DropDownButton : SimpleButton
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public object DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler ShowDropDownControl;
        public void ShowDropDown()
        {
            ShowDropDownControl?.Invoke(this, EventArgs.Empty);
            if (DropDownControl is DevExpress.XtraBars.PopupMenu pm) pm.ShowPopup(PointToScreen(new Point(0, Height)));
        }
        protected override void OnClick(EventArgs e) { if (ActAsDropDown) ShowDropDown(); else base.OnClick(e); }
    }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }

    public class PanelControl : XtraScrollableControl, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public Image ContentImage { get; set; }
        public bool AllowTouchScroll { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; }
    }

    /// <summary>A panel with a caption bar at its top.</summary>
    public class GroupControl : PanelControl
    {
        private readonly List<Button> headerButtons = new List<Button>();
        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw, true); CustomHeaderButtons.CollectionChanged += (s, e) => ShowHeaderButtons(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ShowHeaderButtons(); }
        /// <summary>Puts a small button in the caption bar for each visible header button; pressing it raises CustomButtonClick.</summary>
        private void ShowHeaderButtons()
        {
            foreach (var b in headerButtons) { Controls.Remove(b); b.Dispose(); }
            headerButtons.Clear();
            if (!ShowCaption) return;
            bool rtl = RightToLeft == RightToLeft.Yes;
            int x = rtl ? 2 : Width - 2, h = Math.Max(16, CaptionHeight - 4);
            foreach (var hb in CustomHeaderButtons)
            {
                if (!hb.Visible) continue;
                var b = new Button { Text = hb.Caption, Image = hb.Image, Enabled = hb.Enabled, Height = h, TabStop = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Anchor = AnchorStyles.Top | (rtl ? AnchorStyles.Left : AnchorStyles.Right), TextImageRelation = TextImageRelation.ImageBeforeText };
                var k = hb;
                b.Click += (s, e) => { if (k is DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton g && g.Style == DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton) k.Checked = !k.Checked; CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(k)); };
                Controls.Add(b);
                int w = b.PreferredSize.Width;
                x = rtl ? x : x - w;
                b.Location = new Point(x, 2);
                if (rtl) x += w + 2; else x -= 2;
                headerButtons.Add(b);
            }
            PerformLayout();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Locations CaptionLocation { get; set; }
        public bool ShowCaption { get; set; } = true;
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public GroupStyle GroupStyle { get; set; }
        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        private int CaptionHeight => ShowCaption ? Math.Max((AppearanceCaption.Font ?? Font).Height + 6, headerButtons.Count > 0 ? headerButtons[0].Bottom + 2 : 0) : 0;
        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; return new Rectangle(r.X, r.Y + CaptionHeight, r.Width, Math.Max(0, r.Height - CaptionHeight)); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            var bar = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, bar);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, bar, AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left) | TextFormatFlags.VerticalCenter);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }
    public enum GroupStyle { Default, Light, Title, Card, Inherited }
    public class GroupCaptionImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } public Size SvgImageSize { get; set; } public GroupElementLocation Location { get; set; } }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; ForeColor = Color.Blue; }
        public event DevExpress.Utils.HyperlinkClickEventHandler HyperlinkClick;
        protected override void OnClick(EventArgs e) { base.OnClick(e); HyperlinkClick?.Invoke(this, new DevExpress.Utils.HyperlinkClickEventArgs { Text = Text, Link = Text }); }
    }
    public class SeparatorControl : Control, ISupportInitialize { public void BeginInit() { } public void EndInit() { } public int LineThickness { get; set; } public Color LineColor { get; set; } public Orientation LineOrientation { get; set; } public new bool AutoSizeMode { get; set; } public LabelLineStyle LineStyle { get; set; } protected override void OnPaint(PaintEventArgs e) { e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2); } }

    public class SplitGroupPanel : GroupControl { public SplitGroupPanel() { ShowCaption = false; Dock = DockStyle.Fill; } }
    public enum SplitPanelVisibility { Both, Panel1, Panel2, Neither }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    /// <summary>Two panels and a splitter, kept in a Windows Forms SplitContainer.</summary>
    public class SplitContainerControl : BaseControl
    {
        // the suite's default: Panel1 keeps its size (SplitterPosition) as the control is resized
        private readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Vertical, FixedPanel = System.Windows.Forms.FixedPanel.Panel1 };
        private SplitPanelVisibility visibility;
        private int wanted = -1;
        public SplitContainerControl()
        {
            Controls.Add(split);
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            split.SplitterMoved += (s, e) => SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            split.SizeChanged += (s, e) => Place();
            Size = new Size(400, 200);
        }
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>True puts the panels side by side (the default), false one above the other.</summary>
        public bool Horizontal { get => split.Orientation == Orientation.Vertical; set => split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public int SplitterPosition { get => wanted >= 0 ? wanted : split.SplitterDistance; set { wanted = value; Place(); } }
        /// <summary>A position set before the control has a size that holds it (the designer sets it while the parent is still small) is placed once it has.</summary>
        private void Place()
        {
            if (wanted < 0 || wanted > (Horizontal ? split.Width : split.Height) - split.SplitterWidth - split.Panel2MinSize) return;
            try { split.SplitterDistance = Math.Max(split.Panel1MinSize, wanted); wanted = -1; } catch (InvalidOperationException) { } catch (ArgumentOutOfRangeException) { }
        }
        public SplitFixedPanel FixedPanel { get => (SplitFixedPanel)split.FixedPanel; set => split.FixedPanel = (FixedPanel)value; }
        public SplitPanelVisibility PanelVisibility { get => visibility; set { visibility = value; split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; } }
        public bool Collapsed { get => split.Panel1Collapsed && CollapsePanel == SplitCollapsePanel.Panel1 || split.Panel2Collapsed && CollapsePanel == SplitCollapsePanel.Panel2; set { if (CollapsePanel == SplitCollapsePanel.Panel1) split.Panel1Collapsed = value; else if (CollapsePanel == SplitCollapsePanel.Panel2) split.Panel2Collapsed = value; } }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool ShowCaption { get; set; }
        public Image ContentImage { get; set; }
        public bool IsSplitterFixed { get => split.IsSplitterFixed; set => split.IsSplitterFixed = value; }
        public event EventHandler SplitterPositionChanged;
        public event EventHandler SplitterMoved { add => split.SplitterMoved += (s, e) => value(this, e); remove { } }
    }

    public class XtraOpenFileDialog : Component
    {
        private readonly OpenFileDialog d = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer c) { c?.Add(this); }
        public string FileName { get => d.FileName; set => d.FileName = value; }
        public string[] FileNames => d.FileNames;
        public string Filter { get => d.Filter; set => d.Filter = value; }
        public int FilterIndex { get => d.FilterIndex; set => d.FilterIndex = value; }
        public string Title { get => d.Title; set => d.Title = value; }
        public string InitialDirectory { get => d.InitialDirectory; set => d.InitialDirectory = value; }
        public bool Multiselect { get => d.Multiselect; set => d.Multiselect = value; }
        public bool RestoreDirectory { get => d.RestoreDirectory; set => d.RestoreDirectory = value; }
        public bool ValidateNames { get => d.ValidateNames; set => d.ValidateNames = value; }
        public string SafeFileName => d.SafeFileName;
        public bool CheckFileExists { get => d.CheckFileExists; set => d.CheckFileExists = value; }
        public string DefaultExt { get => d.DefaultExt; set => d.DefaultExt = value; }
        public DialogResult ShowDialog() => d.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => d.ShowDialog(owner);
    }
    public class XtraSaveFileDialog : Component
    {
        private readonly SaveFileDialog d = new SaveFileDialog();
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer c) { c?.Add(this); }
        public string FileName { get => d.FileName; set => d.FileName = value; }
        public string Filter { get => d.Filter; set => d.Filter = value; }
        public int FilterIndex { get => d.FilterIndex; set => d.FilterIndex = value; }
        public string Title { get => d.Title; set => d.Title = value; }
        public string InitialDirectory { get => d.InitialDirectory; set => d.InitialDirectory = value; }
        public bool RestoreDirectory { get => d.RestoreDirectory; set => d.RestoreDirectory = value; }
        public string DefaultExt { get => d.DefaultExt; set => d.DefaultExt = value; }
        public DialogResult ShowDialog() => d.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => d.ShowDialog(owner);
    }
    public class XtraFolderBrowserDialog : Component
    {
        private readonly FolderBrowserDialog d = new FolderBrowserDialog();
        public XtraFolderBrowserDialog() { }
        public XtraFolderBrowserDialog(IContainer c) { c?.Add(this); }
        public string SelectedPath { get => d.SelectedPath; set => d.SelectedPath = value; }
        public string Description { get => d.Description; set => d.Description = value; }
        public bool ShowNewFolderButton { get => d.ShowNewFolderButton; set => d.ShowNewFolderButton = value; }
        public DialogResult ShowDialog() => d.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => d.ShowDialog(owner);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public class ErrorInfo
    {
        public ErrorInfo() : this(null, ErrorType.None) { }
        public ErrorInfo(string errorText, ErrorType errorType)
        {
            ErrorText = errorText;
            ErrorType = errorType;
        }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }
    /// <summary>Error marks on controls, shown through a Windows Forms ErrorProvider.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly System.Collections.Generic.Dictionary<Control, string> errors = new System.Collections.Generic.Dictionary<Control, string>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public void SetError(Control control, string text) { SetError(control, text, ErrorType.Default); }
        public void SetError(Control control, string text, ErrorType type) { provider.SetError(control, text ?? ""); if (string.IsNullOrEmpty(text)) errors.Remove(control); else errors[control] = text; }
        public void ClearErrors() { foreach (Control control in new List<Control>(errors.Keys)) SetError(control, ""); }
        public void BeginInit() { }
        public void EndInit() { }
        public void SetIconAlignment(Control control, ErrorIconAlignment a) => provider.SetIconAlignment(control, a);
        /// <summary>The system icon that stands for an error type (none for None).</summary>
        public static Image GetErrorIconInternal(ErrorType errorType)
        {
            switch (errorType)
            {
                case ErrorType.None: return null;
                case ErrorType.Information: return SystemIcons.Information.ToBitmap();
                case ErrorType.Warning: return SystemIcons.Warning.ToBitmap();
                default: return SystemIcons.Error.ToBitmap();
            }
        }
    }
    public class DXValidationProvider : Component
    {
        private readonly System.Collections.Generic.Dictionary<Control, ValidationRule> rules = new System.Collections.Generic.Dictionary<Control, ValidationRule>();
        private readonly DXErrorProvider errors = new DXErrorProvider();
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer c) { c?.Add(this); }
        public ValidationMode ValidationMode { get; set; }
        public bool Validate()
        {
            bool ok = true;
            foreach (var p in rules) ok &= Validate(p.Key);
            return ok;
        }
        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var r)) return true;
            object value = control is BaseEdit be ? be.EditValue : control.Text;
            bool valid = r.Validate(control, value);
            errors.SetError(control, valid ? null : r.ErrorText);
            return valid;
        }
    }
    public enum ValidationMode { Auto, Manual }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public class ValidationRule
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
        public virtual bool Validate(Control control, object value) => true;
    }
    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator op) { ConditionOperator = op; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value == DBNull.Value || Convert.ToString(value).Trim().Length == 0;
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.IsBlank: return blank;
                case ConditionOperator.Equals: return DevExpress.Data.ListHelper.ValuesEqual(value, Value1);
                case ConditionOperator.NotEquals: return !DevExpress.Data.ListHelper.ValuesEqual(value, Value1);
                default: return true;
            }
        }
    }
}
