/*
 * Merge modifier for a whole-sheet area. It removes columns and rows that carry nothing, deletes
 * the existing cells, then formats the columns that cover the range. Columns go first, then rows,
 * then cells, and the column format is written last.
 */
using System.Collections.Generic;
namespace DevExpress.SyvoRia.Model {
	#region MergingSheetFormatModifier
	public class MergingSheetFormatModifier : MergingRangeFormatModifierBase {
		public MergingSheetFormatModifier(int index, int formatIndex, CellRange range)
			: base(index, formatIndex, range) {
		}
		#region Properties
		public override RangeFormatModifierType Type { get { return RangeFormatModifierType.Sheet; } }
		#endregion
		public override void Apply(RangeFormatModifierCollection modifiers) {
			DeleteDefaultColumns();
			DeleteDefaultRows();
			DeleteExistingCells();
			ApplyFormatToAllColumns();
		}
		void DeleteDefaultRows() {
			List<int> deleteRowPositions = new List<int>();
			// Rows that cannot be removed are reset to the default format rather than kept with
			// their own.
			foreach (Row row in Rows.GetExistingRows(this.Range.TopRowIndex, this.Range.BottomRowIndex, false)) {
				if (CanRemoveRow(row))
					deleteRowPositions.Add(row.Index);
				else
					ApplyFormatCore<Row>(row, Row.CellFormatIndexAccessor, DefaultFormatIndex);
			}
			// Removal runs after the enumeration so the row collection is not changed while it is
			// walked.
			foreach (int index in deleteRowPositions) {
				Rows.Remove(index);
			}
		}
		bool CanRemoveRow(Row row) {
			// A row with a non-zero InfoIndex is always kept.
			if (row.InfoIndex != 0)
				return false;
			int topRowIndex = Range.TopRowIndex;
			// The top row stays while the range's top-left cell has content, since that cell lives
			// in it.
			if (row.Index == topRowIndex) {
				ICell cell = Sheet.TryGetCell(Range.LeftColumnIndex, topRowIndex);
				return cell == null || !cell.HasContent;
			}
			return true;
		}
	}
	#endregion
}
