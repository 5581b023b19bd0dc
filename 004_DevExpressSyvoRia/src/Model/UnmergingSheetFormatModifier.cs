/*
 * Unmerge modifier for a whole-sheet area. With the default format, it removes columns that carry
 * nothing. Otherwise, when alignment is forced, it aligns the top-left cell and the columns
 * covering the range. Adjacent columns are not merged here.
 */
using System;
using DevExpress.SyvoRia.Model.History;
namespace DevExpress.SyvoRia.Model {
	#region UnmergingSheetFormatModifier
	public class UnmergingSheetFormatModifier : UnmergingRangeFormatModifierBase {
		public UnmergingSheetFormatModifier(int index, int formatIndex, CellRange range, bool hasForcedAlignment)
			: base(index, formatIndex, range, hasForcedAlignment) {
		}
		#region Properties
		public override RangeFormatModifierType Type { get { return RangeFormatModifierType.Sheet; } }
		#endregion
		public override void Apply(RangeFormatModifierCollection modifiers) {
			if (FormatIndex == DefaultFormatIndex)
				DeleteDefaultColumns();
			else if (HasForcedAlignment) {
				TryApplyAlignmentToTopLeftCell();
				ApplyFormatToAllColumns(ApplyAlignment);
			}
		}
	}
	#endregion
}
