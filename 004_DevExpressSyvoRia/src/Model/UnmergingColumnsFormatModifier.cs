/*
 * Unmerge modifier for whole-column areas. With the default format, it removes columns that carry
 * nothing. Otherwise, when alignment is forced, it aligns the top-left cell, the columns and cells
 * in rows with their own format. Every case ends by merging identical adjacent columns.
 */
using System;
using DevExpress.SyvoRia.Model.History;
using DevExpress.SyvoRia.Utils;
namespace DevExpress.SyvoRia.Model {
	#region UnmergingColumnsFormatModifier
	public class UnmergingColumnsFormatModifier : UnmergingRangeFormatModifierBase {
		public UnmergingColumnsFormatModifier(int index, int formatIndex, CellRange range, bool hasForcedAlignment)
			: base(index, formatIndex, range, hasForcedAlignment) {
		}
		#region Properties
		public override RangeFormatModifierType Type { get { return RangeFormatModifierType.Column; } }
		#endregion
		public override void Apply(RangeFormatModifierCollection modifiers) {
			if (FormatIndex == DefaultFormatIndex)
				DeleteDefaultColumns();
			else if (HasForcedAlignment) {
				TryApplyAlignmentToTopLeftCell();
				ApplyFormatToAllColumns(ApplyAlignment);
				IterateRows(CreateCellsByIntersectedRow);
			}
			// Runs in every branch, including when neither branch applied.
			MergeSameColumns();
		}
		void MergeSameColumns() {
			// Widens the span by one column on each side, clamped to the sheet. E.g. range 0..4
			// becomes 0..5, so neighbours identical to the edited columns can merge with them.
			int startIndex = Math.Max(0, Range.LeftColumnIndex - 1);
			int endIndex = Math.Min(Range.RightColumnIndex + 1, IndicesChecker.MaxColumnCount - 1);
			Columns.MergeSameColumns(startIndex, endIndex);
		}
		protected override void CreateCellsByIntersectedRow(Row row) {
			int rowIndex = row.Index;
			int rowFormatIndex = row.FormatIndex;
			CellRange range = new CellRange(this.Sheet, new CellPosition(this.Range.LeftColumnIndex, rowIndex), new CellPosition(Range.RightColumnIndex, rowIndex));
			// Only rows with a non-default format get their existing cells in the range realigned.
			if (rowFormatIndex != DefaultFormatIndex)
				ApplyAlignmentToAllCells(range);
		}
	}
	#endregion
}
