/*
 * Unmerge modifier for a plain cell range. With a non-default format, it may apply the forced
 * alignment, then deletes empty cells that only repeat their row's or column's format. Rows left
 * empty are tidied up afterwards. With the default format, it only tries to drop the top-left cell
 * and its row when nothing there carries content or a format.
 */
using System;
using System.Collections.Generic;
using DevExpress.SyvoRia.Model.History;
namespace DevExpress.SyvoRia.Model {
	#region UnmergingRangeFormatModifier
	public class UnmergingRangeFormatModifier : UnmergingRangeFormatModifierBase {
		public UnmergingRangeFormatModifier(int index, int formatIndex, CellRange range, bool hasForcedAlignment)
			: base(index, formatIndex, range, hasForcedAlignment) {
		}
		#region Properties
		public override RangeFormatModifierType Type { get { return RangeFormatModifierType.Range; } }
		#endregion
		public override void Apply(RangeFormatModifierCollection modifiers) {
			if (FormatIndex != DefaultFormatIndex) {
				ApplyAlignmentToAllCells();
				// Rows are handled before columns; a cell removed by the row pass is no longer
				// seen by the column pass.
				IterateRows(DeleteCellsByIntersectedRows);
				IterateColumns(DeleteCellsByIntersectedColumns);
				CheckForEmptyRows();
			} else
				ProcessTopLeftCell();
		}
		void ProcessTopLeftCell() {
			ICell topLeftCell = Sheet[Range.TopLeft];
			// A top-left cell with content is always kept.
			if (topLeftCell.HasContent)
				return;
			Column column = Columns.TryGetColumn(Range.TopLeft.Column);
			Row row = Sheet.Rows.TryGetRow(Range.TopLeft.Row);
			// The row is dereferenced without a null check, while a missing column is allowed.
			if (row.FormatIndex != DefaultFormatIndex || (column != null && column.FormatIndex != DefaultFormatIndex))
				return;
			DeleteCellCore(topLeftCell);
			// The row goes only once it is a default empty row after the cell removal.
			if (row.IsDefaultEmptyRow())
				Rows.Remove(row.Index);
		}
		void ApplyAlignmentToAllCells() {
			if (HasForcedAlignment)
				ApplyAlignmentToAllCells(this.Range);
		}
		void DeleteCellsByIntersectedRows(Row row) {
			int rowIndex = row.Index;
			int rowFormatIndex = row.FormatIndex;
			if (rowFormatIndex != DefaultFormatIndex) {
				List<ICellBase> deleteCells = new List<ICellBase>();
				CellPosition topLeft = new CellPosition(this.Range.LeftColumnIndex, rowIndex);
				CellPosition bottomRight = new CellPosition(this.Range.RightColumnIndex, rowIndex);
				CellRange range = new CellRange(Sheet, topLeft, bottomRight);
				foreach (ICell cell in range.GetExistingCellsEnumerable(true)) {
					// An empty cell whose format equals the row's format is deleted.
					if (!cell.HasContent && cell.FormatIndex == rowFormatIndex && ShouldDeleteCell(cell))
						deleteCells.Add(cell);
				}
				foreach (ICellBase cell in deleteCells)
					DeleteCellCore(cell);
			}
		}
		void DeleteCellsByIntersectedColumns(Column column) {
			int columnFormatIndex = column.FormatIndex;
			if (columnFormatIndex != DefaultFormatIndex) {
				int startCol = Math.Max(Range.LeftColumnIndex, column.StartIndex);
				int endCol = Math.Min(Range.RightColumnIndex, column.EndIndex);
				CellPosition topLeft = new CellPosition(startCol, Range.TopRowIndex);
				CellPosition bottomRight = new CellPosition(endCol, Range.BottomRowIndex);
				CellRange range = new CellRange(Sheet, topLeft, bottomRight);
				List<ICellBase> deleteCells = new List<ICellBase>();
				foreach (ICell cell in range.GetExistingCellsEnumerable(true)) {
					int cellFormatIndex = cell.FormatIndex;
					// Like the row case, an empty cell is kept when its row applies a different
					// style. Deleting it would let that row format, not the column's, decide the
					// position.
					if (!cell.HasContent && cellFormatIndex == columnFormatIndex && !IntersectsRowWithDifferentFormat(cell.Position, cellFormatIndex) && ShouldDeleteCell(cell))
						deleteCells.Add(cell);
				}
				foreach (ICellBase cell in deleteCells)
					DeleteCellCore(cell);
			}
		}
		bool IntersectsRowWithDifferentFormat(CellPosition position, int formatIndex) {
			Row row = Rows.TryGetRow(position.Row);
			// A missing row, or a row without ApplyStyle, never counts as differing.
			return row != null && row.ApplyStyle && row.FormatIndex != formatIndex;
		}
	}
	#endregion
}
