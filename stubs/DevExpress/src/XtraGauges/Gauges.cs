// Stand-in for the DevExpress WinForms suite: the gauge control, showing each digital gauge's Text as a large label.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGauges.Core.Base { public struct PointF2D { public PointF2D(float x, float y) { X = x; Y = y; } public float X { get; set; } public float Y { get; set; } } }
namespace DevExpress.XtraGauges.Core.Drawing { public class BrushObject { } public class SolidBrushObject : BrushObject { public SolidBrushObject() { } public SolidBrushObject(string colorText) { ColorText = colorText; } public SolidBrushObject(Color color) { Color = color; } public Color Color { get; set; } public string ColorText { get; set; } } }
namespace DevExpress.XtraGauges.Core.Model { public enum DigitalBackgroundShapeSetType { Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, Style17, Style18, Style19, Style20, Style21, Style22 } }
namespace DevExpress.XtraGauges.Core.Styles { public class StyleCollection : System.Collections.Generic.List<object> { } }
namespace DevExpress.XtraGauges.Presets.Styles { public static class StyleLoader { public static DevExpress.XtraGauges.Core.Styles.StyleCollection Load(string gaugeType, string styleName, string tag) => new DevExpress.XtraGauges.Core.Styles.StyleCollection(); } }
namespace DevExpress.XtraGauges.Core
{
    /// <summary>The style chooser: no gauge styles come with the stand-in, so nothing is chosen.</summary>
    public static class StyleManager { public static bool Show(object gaugeContainer) => false; }
}
namespace DevExpress.XtraGauges.Base { public interface IGauge { string Name { get; set; } } }
namespace DevExpress.XtraGauges.Win.Gauges.Circular { public class CircularGauge : Component, DevExpress.XtraGauges.Base.IGauge { public string Name { get; set; } } }
namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    using DevExpress.XtraGauges.Core.Base;
    using DevExpress.XtraGauges.Core.Drawing;
    public class DigitalBackgroundLayerComponent : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public PointF2D TopLeft { get; set; }
        public PointF2D BottomRight { get; set; }
        public DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType ShapeType { get; set; }
        public int ZOrder { get; set; }
    }
    public class DigitalAppearance { public BrushObject ContentBrush { get; set; } }
    public class DigitalGauge : Component, DevExpress.XtraGauges.Base.IGauge, ISupportInitialize
    {
        private string text = "";
        internal Label Shown;
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; if (Shown != null) Shown.Text = text; Changed?.Invoke(this, EventArgs.Empty); } }
        public int DigitCount { get; set; } = 5;
        public Rectangle Bounds { get; set; }
        public bool RightToLeft { get; set; }
        public DigitalAppearance AppearanceOn { get; } = new DigitalAppearance();
        public DigitalAppearance AppearanceOff { get; } = new DigitalAppearance();
        public List<DigitalBackgroundLayerComponent> BackgroundLayers { get; } = new List<DigitalBackgroundLayerComponent>();
        public event EventHandler Changed;
        public void ApplyStyles(DevExpress.XtraGauges.Core.Styles.StyleCollection styles) { }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}
namespace DevExpress.XtraGauges.Win
{
    using DevExpress.XtraGauges.Base;
    using DevExpress.XtraGauges.Win.Gauges.Digital;
    public class GaugeCollection : List<IGauge> { public void AddRange(IGauge[] g) => base.AddRange(g); }
    /// <summary>Shows each digital gauge's text in a large label.</summary>
    public class GaugeControl : Panel, ISupportInitialize
    {
        public GaugeCollection Gauges { get; } = new GaugeCollection();
        public bool AutoLayout { get; set; } = true;
        public bool ShowToolTips { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; } = new DevExpress.Utils.ToolTipController();
        public void BeginInit() { }
        public void EndInit() { Build(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }
        private void Build()
        {
            foreach (var g in Gauges.OfType<DigitalGauge>())
            {
                if (g.Shown != null) continue;
                g.Shown = new Label { Dock = DockStyle.Fill, Text = g.Text, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericMonospace, 20f, FontStyle.Bold), ForeColor = Color.Lime, BackColor = Color.Black };
                g.Shown.MouseDown += (s, e) => OnMouseDown(e);
                Controls.Add(g.Shown);
            }
        }
        public void SaveLayoutToXml(string path) => File.WriteAllText(path, "<Gauges/>");
        public void RestoreLayoutFromXml(string path) { }
        public void SaveStyleToXml(string path) => File.WriteAllText(path, "<Style/>");
        public void RestoreStyleFromXml(string path) { }
    }
}
