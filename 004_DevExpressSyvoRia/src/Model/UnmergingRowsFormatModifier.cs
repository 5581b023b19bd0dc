/*
 * Unmerge modifier for whole-row areas. With the default format, it writes cells where columns
 * carry a different format and then tidies empty rows. Otherwise, when alignment is forced, it
 * aligns the top-left cell and every row in the span.
 */
using System;
using DevExpress.SyvoRia.Model.History;
namespace DevExpress.SyvoRia.Model {
	#region UnmergingRowsFormatModifier
	public class UnmergingRowsFormatModifier : UnmergingRangeFormatModifierBase {
		public UnmergingRowsFormatModifier(int index, int formatIndex, CellRange range, bool hasForcedAlignment)
			: base(index, formatIndex, range, hasForcedAlignment) {
		}
		#region Properties
		public override RangeFormatModifierType Type { get { return RangeFormatModifierType.Row; } }
		#endregion
		public override void Apply(RangeFormatModifierCollection modifiers) {
			if (FormatIndex == DefaultFormatIndex) {
				IterateColumns(CreateCellsByIntersectedColumn);
				CheckForEmptyRows();
			} else if (HasForcedAlignment) {
				TryApplyAlignmentToTopLeftCell();
				// Gets or creates each row in the span, so every row gets the alignment.
				ApplyFormatToAllRows(ApplyAlignment);
			}
		}
	}
	#endregion
}
