/*
 * Provides a Windows Forms sunburst chart control whose public properties and methods pass
 * straight through to an inner sunburst object. The base class holds that object as
 * InnerHierarchicalControl. This class creates it in the CreateInnerHierarchicalControl override
 * and reads it back through the private Sunburst property, so every getter, setter, hit test and
 * path query reaches the same instance. The attributes on each property tell the designer its
 * category, default value and editor, and how the value is written to generated code.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeMap;
using DevExpress.XtraTreeMap.Native;
using DevExpress.XtraTreeMap.ToolboxIcons;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap {
	[System.Runtime.InteropServices.ComVisible(true)]
	[DXToolboxItem(true), ToolboxTabName("(PS)DX.18.2: Data & Analytics"), ToolboxBitmap(typeof(ToolboxIconsRoot), "SunburstControl")]
	[Description("A control that visualizes data as Sunburst.")]
	[Designer("DevExpress.XtraTreeMap.Design.SunburstControlDesigner," + TreeMapAssemblyInfo.SRAssemblyTreeMapDesign)]
	[Docking(DockingBehavior.Ask)]
	public class SunburstControl : HierarchicalChartControlBase {
		/// <summary>
		/// Casts the base class's inner control to the sunburst type. The cast holds because
		/// CreateInnerHierarchicalControl returns an InnerSunburst; if that override returned any
		/// other type, every member below would throw InvalidCastException.
		/// </summary>
		private DevExpress.XtraTreeMap.Native.InnerSunburst Sunburst {
			get {
				return (DevExpress.XtraTreeMap.Native.InnerSunburst)InnerHierarchicalControl;
			}
		}
		[
		DefaultValue(true),
		Category(SRCategoryNames.Appearance),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlShowCenterLabel"),
		]
		public bool ShowCenterLabel {
			get { return Sunburst.ShowCenterLabel; }
			set { Sunburst.ShowCenterLabel = value; }
		}
		[
		DefaultValue(SunburstHighlightMode.PathFromRoot),
		Category(SRCategoryNames.Behavior),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlHighlightMode"),
		]
		public SunburstHighlightMode HighlightMode {
			get { return Sunburst.HighlightMode; }
			set { Sunburst.HighlightMode = value; }
		}
		[
		DefaultValue(20),
		Category(SRCategoryNames.Appearance),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlHoleRadiusPercent"),
		]
		public int HoleRadiusPercent {
			get { return Sunburst.HoleRadiusPercent; }
			set { Sunburst.HoleRadiusPercent = value; }
		}
		[
		DefaultValue(0.0),
		Category(SRCategoryNames.Appearance),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlStartAngle"),
		]
		public double StartAngle {
			get { return Sunburst.StartAngle;  }
			set { Sunburst.StartAngle = value; }
		}
		[
		DefaultValue(SunburstSweepDirection.Clockwise),
		Category(SRCategoryNames.Appearance),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlSweepDirection"),
		]
		public SunburstSweepDirection SweepDirection {
			get { return Sunburst.SweepDirection; }
			set { Sunburst.SweepDirection = value; }
		}
		/// <summary>
		/// The public name differs from the inner one: this pattern is stored as the inner
		/// control's leaf text pattern.
		/// </summary>
		[
		DefaultValue("{L}"),
		Category(SRCategoryNames.Appearance),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlLabelTextPattern"),
		]
		public string LabelTextPattern {
			get { return Sunburst.LeafTextPattern; }
			set { Sunburst.LeafTextPattern = value; }
		}
		/// <summary>
		/// Likewise stored as the inner control's leaf tooltip pattern.
		/// </summary>
		[
		DefaultValue("{L}: {V}"),
		Category(SRCategoryNames.Appearance),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlToolTipTextPattern"),
		]
		public string ToolTipTextPattern {
			get { return Sunburst.ToolTipLeafPattern; }
			set { Sunburst.ToolTipLeafPattern = value; }
		}
		/// <summary>
		/// This property is read-only and serialized as Content, so the designer writes the style's
		/// own properties instead of assigning a new object. ShouldSerializeItemStyle below lets
		/// the style object decide whether anything needs writing.
		/// </summary>
		[
		Category(SRCategoryNames.Appearance),
		TypeConverter(typeof(ExpandableObjectConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlItemStyle"),
		]
		public SunburstItemStyle ItemStyle {
			get { return Sunburst.ItemStyle; }
		}
		bool ShouldSerializeItemStyle() {
			return ItemStyle.ShouldSerialize();
		}
		[
		Category(SRCategoryNames.Appearance),
		TypeConverter(typeof(ExpandableObjectConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlCenterLabel"),
		]
		public SunburstCenterLabel CenterLabel {
			get { return Sunburst.CenterLabel; }
		}
		[
		TypeConverter(typeof(ExpandableObjectConverter)),
		RefreshProperties(RefreshProperties.All),
		Editor("DevExpress.XtraTreeMap.Design.SunburstDataAdapterPickerEditor," + TreeMapAssemblyInfo.SRAssemblyTreeMapDesign, typeof(UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category(SRCategoryNames.Data),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlDataAdapter"),
		]
		public ISunburstDataAdapter DataAdapter {
			get { return Sunburst.DataAdapter; }
			set { Sunburst.DataAdapter = value; }
		}
		/// <summary>
		/// The designer's serializer finds ShouldSerializeX and ResetX by name. Here the adapter is
		/// written to generated code only when one is set, and Reset sets it back to null.
		/// </summary>
		bool ShouldSerializeDataAdapter() {
			return DataAdapter != null;
		}
		void ResetDataAdapter() {
			DataAdapter = null;
		}
		[
		Category(SRCategoryNames.Appearance),
		TypeConverter(typeof(ExpandableObjectConverter)),
		RefreshProperties(RefreshProperties.All),
		Editor("DevExpress.XtraTreeMap.Design.SunburstColorizerPickerEditor," + TreeMapAssemblyInfo.SRAssemblyTreeMapDesign, typeof(UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		DevExpressXtraTreeMapLocalizedDescription("SunburstControlColorizer"),
		]
		public ISunburstColorizer Colorizer {
			get { return Sunburst.Colorizer; }
			set { Sunburst.Colorizer = value; }
		}
		/// <summary>
		/// Both serialization checks for the colorizer defer to the inner control, which decides
		/// whether the current colorizer is written and how it is reset.
		/// </summary>
		bool ShouldSerializeColorizer() {
			return InnerHierarchicalControl.ShouldSerializeColorizer();
		}
		void ResetColorizer() {
			InnerHierarchicalControl.ResetColorizer();
		}
		/// <summary>
		/// Padding of two pixels on every side, applied in the constructor.
		/// </summary>
		readonly Padding defaultPadding = new Padding(2);
		static SunburstControl() {
		}
		/// <summary>
		/// This body runs after the base constructor, so the inner sunburst must already exist here
		/// or the call throws; the default padding is pushed to it.
		/// </summary>
		public SunburstControl() {
			Sunburst.SetPadding(defaultPadding, false);
		}
		/// <summary>
		/// The base class uses this factory hook to create the inner control, and the control
		/// passes itself to it. The Sunburst property's cast depends on this method returning an
		/// InnerSunburst.
		/// </summary>
		protected override DevExpress.XtraTreeMap.Native.InnerHierarchicalControlBase CreateInnerHierarchicalControl() {
			return new DevExpress.XtraTreeMap.Native.InnerSunburst(this);
		}
		/// <summary>
		/// Hit testing is done entirely by the inner sunburst, and point is passed on unchanged.
		/// </summary>
		public SunburstHitInfo CalcHitInfo(Point point) {
			return Sunburst.CalcHitInfo(point);
		}
		/// <summary>
		/// Returns whatever list the inner sunburst builds for item; this method adds nothing of
		/// its own.
		/// </summary>
		public List<ISunburstItem> GetItemPath(ISunburstItem item) {
			return Sunburst.GetItemPath(item);
		}
	}
}
