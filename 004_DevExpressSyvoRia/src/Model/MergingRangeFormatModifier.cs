/*
 * Merge modifier for a plain cell range. It chooses between two paths depending on whether the
 * target format is the workbook default.
 */
namespace DevExpress.SyvoRia.Model {
	#region MergingRangeFormatModifier
	public class MergingRangeFormatModifier : MergingRangeFormatModifierBase {
		public MergingRangeFormatModifier(int index, int formatIndex, CellRange range)
			: base(index, formatIndex, range) {
		}
		#region Properties
		public override RangeFormatModifierType Type { get { return RangeFormatModifierType.Range; } }
		#endregion
		public override void Apply(RangeFormatModifierCollection modifiers) {
			if (FormatIndex == DefaultFormatIndex) {
				// For the default format, all non-top-left cells are deleted. Cells are then
				// written wherever a row or column has a format other than the target. Finally,
				// rows left empty are tidied up.
				DeleteExistingCells();
				IterateRows(CreateCellsByIntersectedRow);
				IterateColumns(CreateCellsByIntersectedColumn);
				CheckForEmptyRows();
			} else
				ApplyFormatAndClearContent();
		}
		void ApplyFormatAndClearContent() {
			// Visits every position in the range, so each cell ends up with the target format
			// while only the top-left cell keeps its content.
			foreach (ICell cell in Range.GetAllCellsEnumerable()) {
				if (!IsTopLeftCell(cell))
					cell.ClearContent();
				ApplyFormat(cell);
			}
		}
		protected override bool ShouldDeleteCell(ICell cell) {
			// Unlike the base rule, the top-left cell is kept even when empty.
			return !IsTopLeftCell(cell);
		}
	}
	#endregion
}
