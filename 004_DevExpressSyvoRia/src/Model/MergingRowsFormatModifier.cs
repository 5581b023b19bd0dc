/*
 * Merge modifier for whole-row areas. It deletes the range's existing cells, then gets or creates
 * every row in the span and gives it the format index.
 */
namespace DevExpress.SyvoRia.Model {
	#region MergingRowsFormatModifier
	public class MergingRowsFormatModifier : MergingRangeFormatModifierBase {
		public MergingRowsFormatModifier(int index, int formatIndex, CellRange range)
			: base(index, formatIndex, range) {
		}
		#region Properties
		public override RangeFormatModifierType Type { get { return RangeFormatModifierType.Row; } }
		#endregion
		public override void Apply(RangeFormatModifierCollection modifiers) {
			DeleteExistingCells();
			ApplyFormatToAllRows();
		}
	}
	#endregion
}
