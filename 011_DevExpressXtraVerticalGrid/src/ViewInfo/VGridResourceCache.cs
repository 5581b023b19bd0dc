/*
 * Holds the drawing resources shared while painting the grid: line brushes, a graphics cache, line
 * widths and button sizes. The constructor starts from a screen graphics object and marks the
 * resources stale. While NeedsUpdate is true, CheckUpdate rebuilds everything from the grid once,
 * and Dispose releases the graphics, cache and brushes. A small class, VGridCellToolTipInfo,
 * identifies a cell for tooltips by its row, record and cell object.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DevExpress.XtraVerticalGrid.ViewInfo {
	using DevExpress.XtraVerticalGrid.Rows;
	using DevExpress.Utils.Drawing;
	using DevExpress.Skins;
	using DevExpress.XtraVerticalGrid.Painters;
	using DevExpress.Utils;
	public class VGridResourceCache : IDisposable {
		public bool NeedsUpdate;
		public Brush RowHorzLineBrush, RowVertLineBrush, CategoryHorzLineBrush, CategoryVertLineBrush, BandBorderBrush, FixedLineBrush;
		public GraphicsCache Cache;
		public int HorzLineWidth, VertLineWidth, separatorWidth;
		public Size treeButSize;
		VGridScrollStylesController scrollStyles;
		Graphics graphics;
		public Size ExplorerButtonCollapsedSize { get; private set; }
		public Size ExplorerButtonExpandedSize { get; private set; }
		public VGridResourceCache() {
			NeedsUpdate = true;
			SetBrushesToNull();
			// Graphics.FromHwnd(IntPtr.Zero) gives a screen graphics, so text can be measured
			// before any control graphics is supplied through SetGraphics.
			graphics = Graphics.FromHwnd(IntPtr.Zero);
			Cache = new GraphicsCache(graphics);
			HorzLineWidth = VertLineWidth = 0;
			separatorWidth = 0;
			treeButSize = Size.Empty;
		}
		public virtual void Dispose() {
			DestroyGraphics();
			if(Cache != null) Cache.Dispose();
			DestroyBrushes();
			}
		void DestroyGraphics() {
			if(graphics != null) {
				graphics.Dispose();
				graphics = null;
			}
		}
		void DestroyBrushes() {
			// All six brushes are created together, so a null first brush means none of them
			// exist.
			if(RowHorzLineBrush == null) return;
			RowHorzLineBrush.Dispose();
			RowVertLineBrush.Dispose();
			CategoryHorzLineBrush.Dispose();
			CategoryVertLineBrush.Dispose();
			BandBorderBrush.Dispose();
			FixedLineBrush.Dispose();
			SetBrushesToNull();
		}
		void SetBrushesToNull() { RowHorzLineBrush = RowVertLineBrush = CategoryHorzLineBrush = CategoryVertLineBrush = BandBorderBrush = FixedLineBrush = null;
		}
		public Color ScrollBarColor { get { return scrollStyles.BackColor; } }
		public void CheckUpdate(VGridControlBase grid) {
			// The steps run only when flagged; set NeedsUpdate to true to force a rebuild.
			// ScrollBarColor reads scrollStyles, which stays null until this method has run once.
			if(!NeedsUpdate) return;
			CreateBrushes(grid);
			CalcLayoutSizes(grid);
			CalcParamValues(grid);
			scrollStyles = grid.ScrollsStyle;
			NeedsUpdate = false;
		}
		void CreateBrushes(VGridControlBase grid) {
			DestroyBrushes();
			RowHorzLineBrush = CreateLineBrush(grid.ViewInfo.PaintAppearance.HorzLine);
			RowVertLineBrush = CreateLineBrush(grid.ViewInfo.PaintAppearance.VertLine);
			CategoryHorzLineBrush = CreateLineBrush(grid.ViewInfo.PaintAppearance.Category.BorderColor);
			CategoryVertLineBrush = CreateLineBrush(grid.ViewInfo.PaintAppearance.Category.BorderColor);
			BandBorderBrush = CreateLineBrush(grid.ViewInfo.PaintAppearance.BandBorder);
			FixedLineBrush = CreateLineBrush(grid.ViewInfo.PaintAppearance.FixedLine);
		}
		Brush CreateLineBrush(AppearanceObject lineStyle) {
			// An empty color falls back to the other one; for example, an empty BackColor with a
			// gray BackColor2 gives a solid gray brush. When both are set, a 50 percent hatch
			// mixes them; when both are empty, a solid brush of Color.Empty is made.
			if(lineStyle.BackColor.IsEmpty) return CreateLineBrush(lineStyle.BackColor2);
			if(lineStyle.BackColor2.IsEmpty) return CreateLineBrush(lineStyle.BackColor);
			return new HatchBrush(HatchStyle.Percent50, lineStyle.BackColor, lineStyle.BackColor2);
		}
		Brush CreateLineBrush(Color color) { 
			return new SolidBrush(color);
		}
		void CalcLayoutSizes(VGridControlBase grid) {
			int lineWidth = grid.ViewInfo.LineWidth;
			// A hidden line counts as zero width, so layout reserves no space for it.
			HorzLineWidth = grid.OptionsView.ShowHorzLines ? lineWidth : 0;
			VertLineWidth = grid.OptionsView.ShowVertLines ? lineWidth : 0;
			ExplorerButtonExpandedSize = grid.Painter.PaintStyle.ExplorerButtonExpandSize;
			ExplorerButtonCollapsedSize = grid.Painter.PaintStyle.ExplorerButtonCollapseSize;
		}
		void CalcParamValues(VGridControlBase grid) {
			// Without a skin element for the expand button, the size comes from the classic
			// open-close painter at the PaintStyleParams client size; otherwise it comes from the
			// skin element's minimum bounds.
			if(grid.ViewInfo.RowExpandCollapseSkinElement == null)
				treeButSize = CalcXtraGridTreeButtonSize(grid);
			else
				treeButSize = CalcXtraVGridTreeButtonSize(grid);
			separatorWidth = grid.ScaleInteger(grid.PaintStyleParams.SeparatorWidth);
		}
		Size CalcXtraGridTreeButtonSize(VGridControlBase grid) {
			PaintStyleParams paintStyle = grid.PaintStyleParams;
			Rectangle objectBounds = new Rectangle(Point.Empty, paintStyle.TreeButClientSize);
			OpenCloseButtonInfoArgs e = new OpenCloseButtonInfoArgs(null, objectBounds, true, grid.ViewInfo.PaintAppearance.ExpandButton, ObjectState.Normal);
			return grid.Painter.PaintStyle.OpenCloseButtonPainter.CalcObjectMinBounds(e).Size;
		}
		Size CalcXtraVGridTreeButtonSize(VGridControlBase grid) {
			SkinElementInfo ei = new SkinElementInfo(grid.ViewInfo.RowExpandCollapseSkinElement);
			return ObjectPainter.CalcObjectMinBounds(grid.ViewInfo.Cache, SkinElementPainter.Default, ei).Size;
		}
		internal int CalcMinHeight(AppearanceObject style) {
			if(style == null) return 0;
			// Measures the sample text Wg, whose letters reach both above and below the line, to
			// get one text line's height for the style; a null style gives 0.
			return BaseViewInfo.CalcTextSize(style, Cache, "Wg", 0).Height;
		}
		public virtual int GetExpandCollapseButtonHeight(BaseRow row) {
			// Takes the tallest of the three button heights; for collapsed 9, expanded 11 and tree
			// 13, the result is 13.
			return Math.Max(Math.Max(ExplorerButtonCollapsedSize.Height, ExplorerButtonExpandedSize.Height), treeButSize.Height);
		}
		public bool IsGraphicsExists { get { return Cache.Graphics != null; } }
		internal void SetGraphics(Graphics graphics) { 
			// Only the screen graphics made by the constructor is disposed. The passed graphics is
			// not stored in the field, so Dispose leaves it to the caller.
			DestroyGraphics();
			Cache = new GraphicsCache(graphics);
		}
	}
	public class VGridCellToolTipInfo {
		int record; BaseRow row; object cellObject;
		public VGridCellToolTipInfo(int record, BaseRow row, object cellObject) {
			this.row = row; this.record = record; this.cellObject = cellObject;
		}
		public BaseRow Row { get { return row; } }
		public int Record { get { return record; } }
		public object CellObject { get { return cellObject; } }
		/// <summary>
		/// Rows are compared with ==, records by value and cell objects with object.Equals, so two
		/// null cell objects match.
		/// </summary>
		public override bool Equals(object obj) {
			VGridCellToolTipInfo info = obj as VGridCellToolTipInfo;
			if(info == null) return false;
			return info.Row == Row && info.Record == Record && object.Equals(info.CellObject, CellObject);
		}
		public override int GetHashCode() {
			// Hashes a formatted string of the three parts, using 0 for a null row or cell object;
			// record 3 with both null hashes the string 3,0,0. Equal infos yield the same string
			// and so the same hash.
			return string.Format("{0},{1},{2}", Record, Row == null ? 0 : Row.GetHashCode(), CellObject == null ? 0 : CellObject.GetHashCode()).GetHashCode();
		}
	}
}
