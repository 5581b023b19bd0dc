/*
 * Base for unmerge modifiers. It reads a horizontal alignment from the cell format at the given
 * index and can stamp it, with indent reset, onto cells, rows and columns. It also limits row and
 * column walks to objects that exist within the range.
 */
using System;
using DevExpress.Export.Xl;
using DevExpress.Utils;
using DevExpress.SyvoRia.Utils;
namespace DevExpress.SyvoRia.Model {
	#region UnmergingRangeFormatModifierBase
	public abstract class UnmergingRangeFormatModifierBase : MergingRangeFormatModifierBase {
		XlHorizontalAlignment forcedAlignment;
		bool hasForcedAlignment;
		protected UnmergingRangeFormatModifierBase(int index, int formatIndex, CellRange range, bool hasForcedAlignment)
			: base(index, formatIndex, range) {
			this.hasForcedAlignment = hasForcedAlignment;
			// Runs in the constructor, so the sheet and format cache must be reachable when the
			// modifier is created.
			SetForcedAlignment();
		}
		#region Properties
		public bool HasForcedAlignment { get { return hasForcedAlignment; } }
		#endregion
		protected void SetForcedAlignment() {
			if (hasForcedAlignment) {
				CellFormatBase originalFormat = Sheet.Workbook.Cache.CellFormatCache[this.FormatIndex];
				// Left at the enum's default value when alignment is not forced.
				this.forcedAlignment = originalFormat.Alignment.Horizontal;
			}
		}
		void ApplyAlignment(ICell cell) {
			ApplyAlignmentCore(cell.Alignment);
		}
		protected void ApplyAlignment(Row row) {
			ApplyAlignmentCore(row.Alignment);
		}
		protected void ApplyAlignment(Column column) {
			ApplyAlignmentCore(column.Alignment);
		}
		void ApplyAlignmentCore(ICellAlignmentInfo accessor) {
			accessor.SetAlignmentAndResetIndent(this.forcedAlignment);
		}
		protected void TryApplyAlignmentToTopLeftCell() {
			ICell topLeftCell = Sheet.TryGetCell(Range.TopLeft.Column, Range.TopLeft.Row);
			if (topLeftCell != null)
				ApplyAlignment(topLeftCell);
		}
		protected override void IterateColumns(Action<Column> action) {
			// Unlike the base version, this uses the existing-columns enumerator for the range
			// rather than a binary search on the inner list.
			foreach (Column column in new Enumerable<Column>(() => { return Columns.GetExistingColumnsEnumerator(this.Range.LeftColumnIndex, this.Range.RightColumnIndex, false); })) {
				action(column);
			}
		}
		protected override void IterateRows(Action<Row> action) {
			foreach (Row row in Rows.GetExistingRows(this.Range.TopRowIndex, this.Range.BottomRowIndex, false)) {
				action(row);
			}
		}
		protected void ApplyAlignmentToAllCells(CellRange range) {
			// Only existing cells are realigned; empty positions get no cell.
			foreach (ICell cell in range.GetExistingCellsEnumerable()) {
				ApplyAlignment(cell);
			}
		}
	}
	#endregion
}
