/*
 * Builds clear-format modifiers for each of the four area kinds. Each modifier is handed the
 * builder's FilteredRanges list as is, so every modifier shares that one list reference. The list
 * may be null if it was never set.
 */
using System.Collections.Generic;
namespace DevExpress.SyvoRia.Model {
	#region ClearFormatModifiersBuilder
	public class ClearFormatModifiersBuilder : RangeFormatModifiersBuilderBase {
		#region Properties
		public List<CellRange> FilteredRanges { get; set; }
		#endregion
		protected override IRangeFormatModifier CreateColumnsModifier(int index, CellRange columnRange, CellRange sourceRange) {
			// The sheet override also names its parameter columnRange; it receives the sheet
			// range.
			return new ClearColumnsFormatModifier(index, columnRange) { FilteredRanges = FilteredRanges };
		}
		protected override IRangeFormatModifier CreateSheetModifier(int index, CellRange columnRange, CellRange sourceRange) {
			return new ClearSheetFormatModifier(index, columnRange) { FilteredRanges = FilteredRanges };
		}
		protected override IRangeFormatModifier CreateRowsModifier(int index, CellRange rowRange, CellRange sourceRange) {
			return new ClearRowsFormatModifier(index, rowRange) { FilteredRanges = FilteredRanges };
		}
		protected override IRangeFormatModifier CreateRangeModifier(int index, CellRange sourceRange) {
			return new ClearRangeFormatModifier(index, sourceRange) { FilteredRanges = FilteredRanges };
		}
	}
	#endregion
}
