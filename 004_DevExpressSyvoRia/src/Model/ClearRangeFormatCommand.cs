/*
 * Command that clears formatting on its ranges. It hands its FilteredRanges list to the clear
 * builder it creates.
 */
namespace DevExpress.SyvoRia.Model {
	#region ClearRangeFormatCommand
	public class ClearRangeFormatCommand : ChangeRangeFormatCommandBase {
		public ClearRangeFormatCommand(CellRangeBase ranges, IErrorHandler errorHandler) : base(ranges, errorHandler) { }
		#region Properties
		public System.Collections.Generic.List<CellRange> FilteredRanges { get; set; }
		#endregion
		protected override RangeFormatModifiersBuilderBase CreateBuilder() {
			// The list is read at builder creation, so set FilteredRanges before the command
			// builds its modifiers.
			return new ClearFormatModifiersBuilder() { FilteredRanges = FilteredRanges };
		}
	}
	#endregion
}
