/*
 * Copies only formats and styles from a source range to a target range, skips tables, and uses a
 * resize calculator for shared formulas. When the two ranges overlap at different top-left cells,
 * rows are walked in reverse if the source starts above the target, so source rows are read before
 * the copy writes over them.
 */
using System;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class RangeFormatCopyOperation : RangeCopyOperation {
		public RangeFormatCopyOperation(SourceTargetRangesForCopy ranges)
			: base(ranges, ModelPasteSpecialFlags.FormatAndStyle) {
		}
		protected override CellsForCopyEnumerable GetCellsForCopyEnumerable(CellRange source, CellRange currentTargetRange, ICellsStore newCellsInTargetRowStore, ICellsStore deletedCellsInSourceRowStore) {
			bool isopSpecialForCopyFormatAndIntersect = source.Intersects(currentTargetRange) && !source.TopLeft.Equals(currentTargetRange.TopLeft);
			bool isReversedVerticalEnumerator = isopSpecialForCopyFormatAndIntersect && IsReversedVerticalEnumerator(source, currentTargetRange);
			if (isopSpecialForCopyFormatAndIntersect) {
				// An overlapping source that is larger than the target in either dimension is cut
				// from its top-left to the target's width and height. For example, a 4-row source
				// pasted over a 2-row target copies only its first 2 rows.
				if (currentTargetRange.Height < source.Height || currentTargetRange.Width < source.Width) {
					source = source.GetSubRange(0, 0, currentTargetRange.Width - 1, currentTargetRange.Height - 1);
				}
			}
			RowsForCopyEnumerable rowsEnumerable = new RowsForFormatCopyEnumerable(source, currentTargetRange, isReversedVerticalEnumerator, ShouldSkipFilteredRows);
			return new CellsForFormatCopyEnumerable(source, currentTargetRange, CutMode, rowsEnumerable, newCellsInTargetRowStore, deletedCellsInSourceRowStore);
		}
		protected override bool ShouldCopyTables() {
			return false;
		}
		protected override bool IsReversedVerticalEnumerator(CellRange sourceRange, CellRange targetRange) {
			return sourceRange.TopRowIndex < targetRange.TopRowIndex;
		}
		protected override SharedFormulaRangeCopyCalculator CreateCopySharedFormulaCalculator(ITargetRangeCalculatorOwner copyOperation) {
			return new SharedFormulaRangeResizeCalculator(copyOperation, this);
		}
	}
}
