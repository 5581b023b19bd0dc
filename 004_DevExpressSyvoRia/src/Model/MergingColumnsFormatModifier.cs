/*
 * Merge modifier for whole-column areas. It puts the format on the column objects and then
 * reconciles existing cells and rows with it.
 */
namespace DevExpress.SyvoRia.Model {
	#region MergingColumnsFormatModifier
	public class MergingColumnsFormatModifier : MergingRangeFormatModifierBase {
		public MergingColumnsFormatModifier(int index, int formatIndex, CellRange range)
			: base(index, formatIndex, range) {
		}
		#region Properties
		public override RangeFormatModifierType Type { get { return RangeFormatModifierType.Column; } }
		#endregion
		public override void Apply(RangeFormatModifierCollection modifiers) {
			// Cells are removed first so the row pass below only deals with what remains after
			// deletion.
			DeleteExistingCells();
			CheckForEmptyRows();
			ApplyFormatToAllColumns();
			// Rows carrying a format other than the target or default get explicit cells, so the
			// column format alone does not decide those cells.
			IterateRows(CreateCellsByIntersectedRow);
		}
	}
	#endregion
}
