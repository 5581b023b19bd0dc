/*
 * Builds merge modifiers for each kind of area a formatting command covers: whole columns, whole
 * sheet, whole rows or a plain range. Each modifier is passed the same cell format index. The
 * source range is ignored for the column, sheet and row kinds.
 */
namespace DevExpress.SyvoRia.Model {
	#region ChangeMergingFormatModifiersBuilder
	public class ChangeMergingFormatModifiersBuilder : RangeFormatModifiersBuilderBase {
		#region Fields
		readonly int formatIndex;
		#endregion
		public ChangeMergingFormatModifiersBuilder(int formatIndex) {
			this.formatIndex = formatIndex;
		}
		#region Properties
		/// <summary>
		/// Exposed so the unmerging subclass can pass the same index on to its own modifiers.
		/// </summary>
		protected int FormatIndex { get { return formatIndex; } }
		#endregion
		protected override IRangeFormatModifier CreateColumnsModifier(int index, CellRange columnRange, CellRange sourceRange) {
			return new MergingColumnsFormatModifier(index, formatIndex, columnRange);
		}
		protected override IRangeFormatModifier CreateSheetModifier(int index, CellRange sheetRange, CellRange sourceRange) {
			return new MergingSheetFormatModifier(index, formatIndex, sheetRange);
		}
		protected override IRangeFormatModifier CreateRowsModifier(int index, CellRange rowRange, CellRange sourceRange) {
			return new MergingRowsFormatModifier(index, formatIndex, rowRange);
		}
		protected override IRangeFormatModifier CreateRangeModifier(int index, CellRange sourceRange) {
			return new MergingRangeFormatModifier(index, formatIndex, sourceRange);
		}
	}
	#endregion
}
