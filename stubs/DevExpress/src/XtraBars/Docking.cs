// Stand-in for the DevExpress WinForms suite: dock panels (plain docked panels), the document manager (MDI children), alerts and header buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum TabsPosition { Bottom, Top, Left, Right }
    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockAsTabbedDocument { get; set; }
        public bool FloatOnDblClick { get; set; } = true;
        public DevExpress.XtraBars.Docking.Helpers.ResizeDirection ResizeDirection { get; set; }
    }
    public class ControlContainer : Panel { public ControlContainer() { Dock = DockStyle.Fill; } }
    /// <summary>The strip an auto-hidden panel waits in: clicking the strip opens the panel to its own size (at least its OriginalSize), clicking again folds it.</summary>
    public class AutoHideContainer : Panel
    {
        private Size folded;
        private bool open;
        public DockingStyle Position { get; set; }
        public AutoHideContainer() { Cursor = Cursors.Hand; }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is DockPanel p) p.Visible = false; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var p = Controls.OfType<DockPanel>().FirstOrDefault();
            if (p == null) return;
            if (!open) { folded = Size; var want = p.OriginalSize.IsEmpty ? new Size(250, 250) : p.OriginalSize; if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = Math.Max(p.Width, want.Width); else Height = Math.Max(p.Height, want.Height); }
            else Size = folded;
            open = !open;
            p.Visible = open;
            if (open) p.Click += FoldOnClick;
        }
        private void FoldOnClick(object sender, EventArgs e) { ((Control)sender).Click -= FoldOnClick; if (open) OnClick(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var p = Controls.OfType<DockPanel>().FirstOrDefault();
            if (p != null && !open) TextRenderer.DrawText(e.Graphics, p.Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
    public class CustomHeaderButton : DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton, DevExpress.XtraBars.Docking2010.IButton
    {
        public CustomHeaderButton() { }
        public CustomHeaderButton(string caption, bool useCaption, CustomHeaderButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, object superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex)
            : base(caption, useCaption, null, style, toolTip, width, enabled, superTip, useImage, isChecked, visible, tag, groupIndex) { ImageOptions.Image = imageOptions?.Image; }
        public CustomHeaderButton(string caption, bool useCaption, CustomHeaderButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, object superTip, bool useImage, bool isChecked, bool visible, DevExpress.Utils.AppearanceObject appearance, object tag, int groupIndex)
            : this(caption, useCaption, imageOptions, style, toolTip, width, enabled, superTip, useImage, isChecked, visible, tag, groupIndex) { Appearance = appearance; }
        public DevExpress.Utils.AppearanceObject Appearance { get; }
    }
    public class VisibilityChangedEventArgs : DockPanelEventArgs { public VisibilityChangedEventArgs(DockPanel p, DockVisibility v, DockVisibility old) : base(p) { Visibility = v; OldVisibility = old; } public DockVisibility Visibility { get; } public DockVisibility OldVisibility { get; } }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);
    public class CustomHeaderButtonImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } }

    /// <summary>A dock panel: a Panel docked on the side Dock names; Visibility Hidden hides it.</summary>
    public class DockPanel : Panel
    {
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility;
        public DockPanel() { SetStyle(ControlStyles.ResizeRedraw, true); }
        private int CaptionHeight => Font.Height + 6;
        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; return new Rectangle(r.X, r.Y + CaptionHeight, r.Width, Math.Max(0, r.Height - CaptionHeight)); } }
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        /// <summary>Draws the panel's caption bar with its Text.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var bar = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, bar);
            TextRenderer.DrawText(e.Graphics, Text, Font, bar, SystemColors.ActiveCaptionText, (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left) | TextFormatFlags.VerticalCenter);
        }
        /// <summary>In a strip the panel fills it, keeping its own side for when it docks out.</summary>
        public new DockingStyle Dock { get => dock; set { dock = value; base.Dock = Parent is AutoHideContainer ? DockStyle.Fill : value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None; } }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Dock = dock; }
        /// <summary>Hidden hides the panel, and its strip with it when no other panel waits there.</summary>
        public DockVisibility Visibility { get => visibility; set { var old = visibility; visibility = value; if (Parent is AutoHideContainer h) { h.Visible = h.Controls.OfType<DockPanel>().Any(x => x.visibility != DockVisibility.Hidden); if (value == DockVisibility.Visible) DockFrom(h); } Visible = value == DockVisibility.Visible || value == DockVisibility.AutoHide && !(Parent is AutoHideContainer); if (old != value) VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value, old)); } }
        /// <summary>Made Visible, an auto-hidden panel leaves its strip and docks in the strip's place at its own width; an emptied strip goes.</summary>
        private void DockFrom(AutoHideContainer h) { var f = h.Parent; int i = f.Controls.GetChildIndex(h); f.Controls.Add(this); f.Controls.SetChildIndex(this, i); h.Visible = h.HasChildren; }
        public event VisibilityChangedEventHandler VisibilityChanged;
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public bool Tabbed { get; set; }
        public TabsPosition TabsPosition { get; set; }
        public string Hint { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.FormIconOptions ImageOptions { get; } = new DevExpress.XtraEditors.FormIconOptions();
        public DockManager DockManager { get; internal set; }
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();
        public Form FloatForm => null;
        public bool TabsScroll { get; set; }
        public string Header { get; set; }
        public string Footer { get; set; }
        public event DevExpress.XtraBars.Docking2010.ButtonEventHandler CustomButtonClick;
        public bool IsActive => ContainsFocus;
        public int Index { get; set; }
        public DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection();
        public new void Show() { Visibility = DockVisibility.Visible; }
        public new void Hide() { Visibility = DockVisibility.Hidden; }
        public void Close() { var e = new DockPanelCancelEventArgs(this); DockManager?.RaiseClosing(e); if (e.Cancel) return; Hide(); DockManager?.RaiseClosed(new DockPanelEventArgs(this)); }
        public void Restore() => Show();
        public void DockTo(DockingStyle style) => Dock = style;
        public void DockTo(DockManager m, DockingStyle style) => Dock = style;
        public void DockTo(DockPanel panel) { }
        public DockPanel AddPanel() { var p = new DockPanel(); Controls.Add(p); return p; }
        public void MakeFloat() => Dock = DockingStyle.Float;
        public void MakeFloat(Point p) => Dock = DockingStyle.Float;
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
    }
    public class DockPanelEventArgs : EventArgs { public DockPanelEventArgs(DockPanel p) { Panel = p; } public DockPanel Panel { get; } }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public class DockPanelCancelEventArgs : DockPanelEventArgs { public DockPanelCancelEventArgs(DockPanel p) : base(p) { } public bool Cancel { get; set; } }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);
    public class DockPanelCollection : List<DockPanel> { public void AddRange(DockPanel[] p) => base.AddRange(p); public DockPanel this[string name] => this.FirstOrDefault(x => x.Name == name || x.Text == name); }
    public class DockingOptions { public bool ShowCloseButton { get; set; } = true; public bool ShowAutoHideButton { get; set; } = true; public bool ShowMaximizeButton { get; set; } = true; public bool HideImmediatelyOnAutoHide { get; set; } public bool FloatOnDblClick { get; set; } = true; public bool CloseActiveTabOnly { get; set; } = true; }

    public class DockManager : Component, ISupportInitialize
    {
        private ContainerControl form;
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get => form; set { form = value; foreach (var p in RootPanels) Place(p); } }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public DockPanelCollection Panels => new DockPanelCollection { };
        public List<string> TopZIndexControls { get; } = new List<string>();
        public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public object MenuManager { get; set; }
        public object Controller { get; set; }
        public object Images { get; set; }
        public int DockModeVS2005FadeSpeed { get; set; }
        public event DockPanelCancelEventHandler StartDocking;
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        internal void RaiseClosing(DockPanelCancelEventArgs e) => ClosingPanel?.Invoke(this, e);
        internal void RaiseClosed(DockPanelEventArgs e) => ClosedPanel?.Invoke(this, e);
        public void BeginInit() { }
        public void EndInit() { foreach (var p in RootPanels) Place(p); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ForceInitialize() => EndInit();
        private void Place(DockPanel p) { p.DockManager = this; if (form != null && p.Parent == null) form.Controls.Add(p); }
        public DockPanel AddPanel(DockingStyle style) { var p = new DockPanel { Dock = style, ID = Guid.NewGuid() }; p.Controls.Add(new ControlContainer { Dock = DockStyle.Fill }); RootPanels.Add(p); Place(p); return p; }
        public DockPanel AddPanel(DockingStyle style, DockPanel panel) => AddPanel(style);
        public void RemovePanel(DockPanel p) { RootPanels.Remove(p); p.Parent?.Controls.Remove(p); p.Dispose(); }
        public void SaveLayoutToXml(string path) => new XDocument(new XElement("Dock", RootPanels.Select(p => new XElement("Panel", new XAttribute("Name", p.Name ?? ""), new XAttribute("Visibility", p.Visibility), new XAttribute("Width", p.Width), new XAttribute("Height", p.Height))))).Save(path);
        public void RestoreLayoutFromXml(string path)
        {
            XDocument doc;
            using (var s = File.OpenRead(path)) doc = XDocument.Load(s);
            foreach (var e in doc.Root.Elements("Panel"))
            {
                var p = RootPanels.FirstOrDefault(x => x.Name == (string)e.Attribute("Name"));
                if (p == null) continue;
                if (Enum.TryParse((string)e.Attribute("Visibility"), out DockVisibility v)) p.Visibility = v;
                p.Width = (int?)e.Attribute("Width") ?? p.Width; p.Height = (int?)e.Attribute("Height") ?? p.Height;
            }
        }
        public void SaveLayoutToStream(Stream s) { }
        public void RestoreLayoutFromStream(Stream s) { }
    }
}

namespace DevExpress.XtraBars.Docking.Helpers { public enum ResizeDirection { None, Horizontal, Vertical, Both } }

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
    public class BaseButtonEventArgs : EventArgs { public BaseButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; } public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; } }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
    public class BaseButtonCheckedEventArgs : BaseButtonEventArgs { public BaseButtonCheckedEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton b) : base(b) { } }
    public interface IButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton { }
    public class ButtonEventArgs : EventArgs { public ButtonEventArgs(IButton button) { Button = button; } public IButton Button { get; } }
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    /// <summary>Shows the child forms of MdiParent as MDI children (the parent becomes an MDI container).</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get => mdiParent; set { mdiParent = value; if (value != null) value.IsMdiContainer = true; } }
        private Views.BaseView view;
        public Views.BaseView View { get => view; set { view = value; if (value != null) value.Manager = this; } }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public Control ContainerControl { get; set; }
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void ForceInitialize() { }
    }
}
namespace DevExpress.XtraBars.Docking2010.Views
{
    using DevExpress.XtraBars.Docking2010;
    public enum DockingViewStyle { Classic, Light }
    public class BaseDocument { public Control Control { get; set; } public Form Form => Control as Form; public string Caption { get; set; } public Image Image { get; set; } public object Tag { get; set; } public bool IsVisible => Control?.Visible ?? false; }
    public class DocumentEventArgs : EventArgs { public DocumentEventArgs(BaseDocument d) { Document = d; } public BaseDocument Document { get; } }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    public class DocumentCancelEventArgs : DocumentEventArgs { public DocumentCancelEventArgs(BaseDocument d) : base(d) { } public bool Cancel { get; set; } }
    public class QueryControlEventArgs : DocumentEventArgs { public QueryControlEventArgs(BaseDocument d) : base(d) { } public Control Control { get; set; } }
    /// <summary>Closes and activates the MDI children the manager shows.</summary>
    public class DocumentController
    {
        private readonly BaseView view;
        public DocumentController(BaseView v) { view = v; }
        public void CloseAll() { var p = view.Manager?.MdiParent; if (p == null) return; foreach (var f in p.MdiChildren) f.Close(); }
        public void Close(BaseDocument d) => d?.Form?.Close();
        public void Activate(BaseDocument d) => d?.Form?.Activate();
    }
    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public void BeginInit() { }
        public void EndInit() { }
        public BaseView(IContainer c) { c?.Add(this); }
        public List<BaseDocument> Documents { get; } = new List<BaseDocument>();
        internal DocumentManager Manager;
        public DocumentController Controller => new DocumentController(this);
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public void AddDocument(Control c) { Documents.Add(new BaseDocument { Control = c, Caption = c.Text }); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public event DocumentEventHandler DocumentUnpinned;
        public event DocumentEventHandler DocumentClosed;
    }
}
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : DevExpress.XtraBars.Docking2010.Views.BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer c) : base(c) { }
        public DevExpress.Utils.DefaultBoolean AllowHtmlDrawHeaders { get; set; }
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();
    }
    /// <summary>What the view's documents may do.</summary>
    public class DocumentProperties { public bool AllowFloat { get; set; } = true; public bool AllowFloatOnDoubleClick { get; set; } = true; }
    public class Document : DevExpress.XtraBars.Docking2010.Views.BaseDocument { }
}
namespace DevExpress.XtraBars.Docking2010.Views.NativeMdi { public class NativeMdiView : DevExpress.XtraBars.Docking2010.Views.BaseView { public NativeMdiView() { } public NativeMdiView(System.ComponentModel.IContainer c) : base(c) { } } }

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IButtonProperties
    {
        string Caption { get; set; }
        object Tag { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
        bool Checked { get; set; }
        System.Drawing.Image Image { get; set; }
        void BeginUpdate();
        void EndUpdate();
    }
    public interface IBaseButton : IButtonProperties
    {
        IButtonProperties Properties { get; }
    }
}
namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions { public Image Image { get; set; } public object SvgImage { get; set; } public Size SvgImageSize { get; set; } public int ImageIndex { get; set; } = -1; public object ImageUri { get; set; } }
    public class GroupBoxButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public GroupBoxButton() { }
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, object superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex)
        { Caption = caption; UseCaption = useCaption; ImageOptions = imageOptions ?? new ButtonImageOptions(); Style = style; ToolTip = toolTip; Width = width; Enabled = enabled; Checked = isChecked; Visible = visible; Tag = tag; GroupIndex = groupIndex; }
        public GroupBoxButton(string caption, Image image) { Caption = caption; ImageOptions.Image = image; }
        public string Caption { get; set; }
        public bool UseCaption { get; set; } = true;
        public ButtonImageOptions ImageOptions { get; } = new ButtonImageOptions();
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public int GroupIndex { get; set; } = -1;
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public DevExpress.XtraEditors.ButtonPanel.IButtonProperties Properties => this;
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
    public class GroupBoxButtonCollection : List<DevExpress.XtraEditors.ButtonPanel.IBaseButton>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(DevExpress.XtraEditors.ButtonPanel.IBaseButton[] b) { base.AddRange(b); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public new void Add(DevExpress.XtraEditors.ButtonPanel.IBaseButton b) { base.Add(b); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { BottomRight, BottomLeft, TopRight, TopLeft }
    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical, MoveHorizontal, MoveVertical }
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
        public AlertInfo(string caption, string text, string hotTrackedText) : this(caption, text) { HotTrackedText = hotTrackedText; }
        public AlertInfo(string caption, string text, string hotTrackedText, Image image, object tag) : this(caption, text) { HotTrackedText = hotTrackedText; Image = image; Tag = tag; }
        public AlertInfo(string caption, string text, string hotTrackedText, Image image) : this(caption, text) { HotTrackedText = hotTrackedText; Image = image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }
    public class AlertClickEventArgs : EventArgs { public AlertClickEventArgs(AlertInfo info) { Info = info; } public AlertInfo Info { get; } }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
    public class AlertButtonClickEventArgs : EventArgs { public string ButtonName { get; set; } public object Button { get; set; } public AlertInfo Info { get; set; } }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);
    public class AlertButtonCollection : List<object> { public void AddRange(object[] b) => base.AddRange(b); }

    /// <summary>Shows each alert as a small window in a screen corner that closes after AutoFormDelay.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer c) { c?.Add(this); }
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; }
        public int AutoFormDelay { get; set; } = 7000;
        public AlertFormLocation FormLocation { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public bool ShowPinButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool AllowHtmlText { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public AlertButtonCollection Buttons { get; } = new AlertButtonCollection();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public event AlertClickEventHandler AlertClick;
        public event AlertButtonClickEventHandler ButtonClick;
        /// <summary> the user closed an alert before its time was up </summary>
        internal event EventHandler UserClosed;
        public void Show(Form owner, AlertInfo info)
        {
            var f = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, Text = info.Caption, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Size = new Size(300, 110), TopMost = true };
            var l = new Label { Dock = DockStyle.Fill, Text = info.Text, Font = AppearanceText.Font ?? Control.DefaultFont };
            l.Click += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(info));
            f.Controls.Add(l);
            var wa = Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(FormLocation == AlertFormLocation.BottomLeft || FormLocation == AlertFormLocation.TopLeft ? wa.Left : wa.Right - f.Width, FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight ? wa.Top : wa.Bottom - f.Height);
            var t = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            bool timeUp = false;
            t.Tick += (s, e) => { t.Dispose(); timeUp = true; f.Close(); };
            f.FormClosed += (s, e) => { t.Dispose(); if (!timeUp && e.CloseReason == CloseReason.UserClosing) UserClosed?.Invoke(this, EventArgs.Empty); };
            f.Show(owner);
            t.Start();
        }
        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));
        public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text, image));
        public void Show(Form owner, string caption, string text, string hotTrackedText) => Show(owner, new AlertInfo(caption, text, hotTrackedText));
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image) => Show(owner, new AlertInfo(caption, text, hotTrackedText, image));
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag) => Show(owner, new AlertInfo(caption, text, hotTrackedText, image, tag));
    }
}
