/*
 * Format-only variants of the copy enumerators. The rows enumerable passed in drives the walk. For
 * each row, GetCellsInRowForCopyEnumerable builds a per-row cell enumerator from the rows
 * enumerable's current source and target row indices. The resize-based row and cell enumerators
 * are reused unchanged under format-copy names.
 */
namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class CellsForFormatCopyEnumerable : CellsForCopyEnumerable {
		public CellsForFormatCopyEnumerable(CellRange source, CellRange target, RowsForCopyEnumerable rows, ICellsStore newCells, ICellsStore deletedCells)
			: base(source, target, rows, newCells, deletedCells) {
		}
		public CellsForFormatCopyEnumerable(CellRange source, CellRange target, bool cutMode, RowsForCopyEnumerable rows, ICellsStore newCells, ICellsStore deletedCells)
			: base(source, target, cutMode, rows, newCells, deletedCells) {
		}
		protected override CellsInRowForCopyEnumerable GetCellsInRowForCopyEnumerable(CellRange rangeSource, CellRange rangeTarget, Row sourceRow, Row targetRow, bool isReversedCellsEnumerator) {
			// Reads the rows enumerable's current indices, so it gives the right rows only while
			// that enumerable is positioned on the row being processed.
			return new CellsInRowForFormatCopyEnumerable(rangeSource, rangeTarget, sourceRow, targetRow, this.RowsEnumerable.SourceObjectIndexCurrent, this.RowsEnumerable.TargetObjectIndexCurrent, isReversedCellsEnumerator);
		}
		protected override bool CalculateIsReversedHorizontalEnumerator(CellRange sourceRange, CellRange targetRange) {
			// Cells are walked right to left only when the ranges overlap and the target lies
			// further right. For example, with source A1:C1 and target B1:D1, C1 is read into D1
			// before B1 is written into C1. Otherwise, and for any non-overlapping pair, cells are
			// walked left to right.
			return sourceRange.Intersects(targetRange) && sourceRange.LeftColumnIndex < targetRange.LeftColumnIndex;
		}
	}
	public class CellsInRowForFormatCopyEnumerable : CellsInRowForResizeEnumerable {
		public CellsInRowForFormatCopyEnumerable(CellRange source, CellRange target, Row sourceRow, Row targetRow, int sourceRowIndex, int targetRowIndex, bool reversedOrder) : base(source, target, sourceRow, targetRow, sourceRowIndex, targetRowIndex, reversedOrder) { }
	}
	public class RowsForFormatCopyEnumerable : RowsForResizeEnumerable {
		public RowsForFormatCopyEnumerable(CellRange source, CellRange target, bool reversed, bool shouldSkipFilteredRows) : base(source, target, reversed, shouldSkipFilteredRows) { }
	}
}
