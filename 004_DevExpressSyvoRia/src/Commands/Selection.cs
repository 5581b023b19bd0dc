/*
 * Page-up and page-down commands that either move or extend the cell selection by a screenful. The
 * two move commands only choose an anchor cell in SetupAnchor from the current row layout. The two
 * expand commands inherit that anchor logic but set ExpandsSelection and stretch the active range
 * to the given position instead of moving it. They are enabled only when AllowExpandSelection
 * permits it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using DevExpress.Office;
using DevExpress.Office.History;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.SyvoRia.Commands;
using DevExpress.SyvoRia.Commands.Internal;
using DevExpress.SyvoRia.Localization;
using DevExpress.SyvoRia.Model;
using DevExpress.SyvoRia.Model.History;
using DevExpress.SyvoRia.Utils;
namespace DevExpress.SyvoRia.Commands {
	#region SelectionExpandPageDownCommand
	public class SelectionExpandPageDownCommand : SelectionMovePageDownCommand {
		public SelectionExpandPageDownCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.SelectionExpandPageDown; } }
		protected override bool ExpandsSelection { get { return true; } }
		/// <summary>
		/// Stretches the active range down to the position the page-down logic computed, rather
		/// than moving the active cell there.
		/// </summary>
		protected override bool ChangeSelection(CellPosition position, int modelRowsOffset) {
			return Selection.ExpandActiveRangeDown(position);
		}
		protected override void UpdateUIStateCore(ICommandUIState state) {
			base.UpdateUIStateCore(state);
			state.Enabled &= SpreadsheetSelectionExpandCommand.AllowExpandSelection(DocumentModel);
		}
	}
	#endregion
	#region SelectionExpandPageUpCommand
	public class SelectionExpandPageUpCommand : SelectionMovePageUpCommand {
		public SelectionExpandPageUpCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.SelectionExpandPageUp; } }
		protected override bool ExpandsSelection { get { return true; } }
		protected override bool ChangeSelection(CellPosition position, int modelRowsOffset) {
			// A zero row offset makes the target row 0 in the same column, so the expansion
			// reaches the sheet's first row.
			if (modelRowsOffset == 0)
				position = new CellPosition(position.Column, 0);
			return Selection.ExpandActiveRangeUp(position);
		}
		protected override void UpdateUIStateCore(ICommandUIState state) {
			base.UpdateUIStateCore(state);
			state.Enabled &= SpreadsheetSelectionExpandCommand.AllowExpandSelection(DocumentModel);
		}
	}
	#endregion
	#region SelectionMovePageDownCommand
	public class SelectionMovePageDownCommand : SelectionMovePageUpDownCommand {
		public SelectionMovePageDownCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.SelectionMovePageDown; } }
		/// <summary>
		/// Picks the row just past the visible page. The column stays at the scrolled top-left
		/// column, so a page-down never scrolls sideways.
		/// </summary>
		protected override void SetupAnchor(DevExpress.SyvoRia.Layout.Engine.DocumentLayoutAnchor anchor, DevExpress.SyvoRia.Layout.PageGrid rows) {
			CellRange range = Control.InnerControl.DesignDocumentLayout.VisibleRange;
			Rectangle bounds = Control.LayoutViewBounds;
			int visibleLast = rows.LookupNearItem(range.BottomRowIndex);
			DevExpress.SyvoRia.Layout.PageGridItem lastPageItem = rows[visibleLast];
			// A last row that sticks out past the view's bottom is only partly shown, so it
			// becomes the target. If the last row is fully shown, the row after it is the target.
			// For example, with ActualLast at model row 40 the target is 40 when clipped and 41
			// when not.
			int modelLastRow = lastPageItem.Far > bounds.Bottom ? rows.ActualLast.ModelIndex : rows.ActualLast.ModelIndex + 1;
			// Clamps the +1 step at the sheet's last row, so the anchor never points past
			// MaxRowCount - 1.
			if (modelLastRow >= IndicesChecker.MaxRowCount)
				modelLastRow = IndicesChecker.MaxRowCount - 1;
			anchor.CellPosition = new CellPosition(ActiveSheet.ActiveView.ScrolledTopLeftCell.Column, Math.Max(0, modelLastRow));
		}
	}
	#endregion
	#region SelectionMovePageUpCommand
	public class SelectionMovePageUpCommand : SelectionMovePageUpDownCommand {
		public SelectionMovePageUpCommand(ISpreadsheetControl control)
			: base(control) {
		}
		public override SpreadsheetCommandId Id { get { return SpreadsheetCommandId.SelectionMovePageUp; } }
		protected override void SetupAnchor(DevExpress.SyvoRia.Layout.Engine.DocumentLayoutAnchor anchor, DevExpress.SyvoRia.Layout.PageGrid rows) {
			// Targets the row just above the first laid-out row. For example, first row 20 gives
			// 19, and first row 0 gives -1, which the clamp below turns into 0.
			int modelFirstRow = rows.ActualFirst.ModelIndex - 1;
			if (modelFirstRow <= 0)
				modelFirstRow = 0;
			anchor.CellPosition = new CellPosition(ActiveSheet.ActiveView.ScrolledTopLeftCell.Column, modelFirstRow);
			// Page-down leaves VerticalFarAlign unset; only page-up sets it on the anchor.
			anchor.VerticalFarAlign = true;
		}
	}
	#endregion
}
