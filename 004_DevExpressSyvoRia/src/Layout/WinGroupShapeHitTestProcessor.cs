/*
 * Hit-tests a group shape. The group is laid out through the group painter with no extra
 * transform. The processor then finds which inner drawing lies under a point and where an inner
 * drawing sits inside the group. When the sheet selection's current container is this group, the
 * group counts as selected and its selected inner drawings are tested first, by their selection
 * areas.
 */
using DevExpress.Office.Drawing;
using DevExpress.Office.Utils;
using DevExpress.SyvoRia.Drawing;
using DevExpress.SyvoRia.Model;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace DevExpress.SyvoRia.Layout {
	#region WinGroupShapeHitTestProcessor
	public class WinGroupShapeHitTestProcessor : WinShapeHitTestProcessorBase<GroupShape>, IGroupShapeHitTestProcessor {
		public WinGroupShapeHitTestProcessor(GroupShape shape, Rectangle bounds) : base(shape, bounds) {
		}
		GroupShapeLayoutInfo GetGroupShapeLayoutInfo() {
			return (GroupShapeLayoutInfo)ShapeLayoutInfo;
		}
		protected override IShapeLayoutInfo CreateLayout(GroupShape shape, Rectangle bounds) {
			return SpreadsheetGroupShapesPainter.CreateLayout(shape, bounds, (Matrix)null, false);
		}
		protected override int SelectionMargin {
			get {
				return 8;
			}
		}
		/// <summary>
		/// Returns -1 when no inner drawing is hit. Selected children inside the current container
		/// win first. The rest are walked from the last key to the first, so later entries take
		/// precedence.
		/// </summary>
		public int GetInnerDrawingIndex(Point logicalPoint) {
			Dictionary<int, ShapeLayoutInfo> innerDrawingsInfo = GetGroupShapeLayoutInfo().InnerDrawingsOrder;
			SheetViewSelectionBase selection = Shape.DrawingObject.Sheet.Selection;
			if (selection.CurrentContainer == Shape) {
				foreach (int index in selection.SelectedDrawingIndexes) {
					if (innerDrawingsInfo[index].SelectionHitTest(logicalPoint))
						return index;
				}
			}
			List<int> drawingIdList = new List<int>(innerDrawingsInfo.Keys);
			for (int i = drawingIdList.Count - 1; i >= 0; i--) {
				int drawingIndex = drawingIdList[i];
				if (innerDrawingsInfo[drawingIndex].HitTest(logicalPoint))
					return drawingIndex;
			}
			return -1;
		}
		/// <summary>
		/// Removes the drawing's own transform from its shape transform and moves the initial
		/// bounds to the resulting bounding box's location. Width and height stay as laid out.
		/// </summary>
		public Rectangle GetInnerDrawingBounds(int index) {
			GroupShapeLayoutInfo layoutInfo = GetGroupShapeLayoutInfo();
			Rectangle bounds = layoutInfo.InnerDrawingsOrder[index].InitialBounds;
			Matrix transform = layoutInfo.InnerDrawingsOrder[index].ShapeTransform;
			if (transform == null)
				return bounds;
			IDrawingObject drawingObject = Shape.GetInnerObjects()[index];
			using (Matrix m = transform.Clone()) {
				using (Matrix m2 = ShapeRenderHelper.CreateShapeTransform(drawingObject.DrawingObject.GetActualTransform2D(), bounds, null)) {
					if (m2 != null) {
						if (m2.IsInvertible)
							m2.Invert();
						m.Multiply(m2);
					}
				}
				Rectangle parentBounds = RectangleUtils.BoundingRectangle(bounds, m);
				bounds.Location = parentBounds.Location;
			}
			return bounds;
		}
		/// <summary>
		/// While the group is being edited from inside, it stays selected.
		/// </summary>
		protected override bool IsSelected() {
			if (Shape.DrawingObject.Sheet.Selection.CurrentContainer == Shape)
				return true;
			return base.IsSelected();
		}
		/// <summary>
		/// Besides the base check, a point hits when the group is the current container and the
		/// point lies on a selected inner drawing's selection area.
		/// </summary>
		protected override bool SelectionHitTest(Point logicalPoint) {
			if (base.SelectionHitTest(logicalPoint))
				return true;
			SheetViewSelectionBase selection = Shape.DrawingObject.Sheet.Selection;
			if (selection.CurrentContainer != Shape)
				return false;
			GroupShapeLayoutInfo groupShapeLayoutInfo = GetGroupShapeLayoutInfo();
			return selection.SelectedDrawingIndexes.Exists(index => groupShapeLayoutInfo.InnerDrawingsOrder[index].SelectionHitTest(logicalPoint));
		}
	}
	#endregion
}
