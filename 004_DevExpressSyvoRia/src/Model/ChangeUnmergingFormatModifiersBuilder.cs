/*
 * Unmerging variant of the merge builder. It returns unmerging modifiers for the same four area
 * kinds. Each one gets the inherited format index and the forced-alignment flag given at
 * construction.
 */
namespace DevExpress.SyvoRia.Model {
	#region ChangeUnmergingFormatModifiersBuilder
	public class ChangeUnmergingFormatModifiersBuilder : ChangeMergingFormatModifiersBuilder {
		/// <summary>
		/// Copied to every modifier this builder creates. It decides whether they apply the
		/// format's horizontal alignment.
		/// </summary>
		bool hasForcedAlignment;
		public ChangeUnmergingFormatModifiersBuilder(int formatIndex, bool hasForcedAlignment)
			: base(formatIndex) {
			this.hasForcedAlignment = hasForcedAlignment;
		}
		protected override IRangeFormatModifier CreateColumnsModifier(int index, CellRange columnRange, CellRange sourceRange) {
			return new UnmergingColumnsFormatModifier(index, FormatIndex, columnRange, hasForcedAlignment);
		}
		protected override IRangeFormatModifier CreateSheetModifier(int index, CellRange sheetRange, CellRange sourceRange) {
			return new UnmergingSheetFormatModifier(index, FormatIndex, sheetRange, hasForcedAlignment);
		}
		protected override IRangeFormatModifier CreateRowsModifier(int index, CellRange rowRange, CellRange sourceRange) {
			return new UnmergingRowsFormatModifier(index, FormatIndex, rowRange, hasForcedAlignment);
		}
		protected override IRangeFormatModifier CreateRangeModifier(int index, CellRange sourceRange) {
			return new UnmergingRangeFormatModifier(index, FormatIndex, sourceRange, hasForcedAlignment);
		}
	}
	#endregion
}
