/*
 * Unmerging command that reuses the merge command and its always-true validation, but swaps in the
 * unmerging builder. That builder carries the forced-alignment flag.
 */
using DevExpress.Export.Xl;
namespace DevExpress.SyvoRia.Model {
	#region ChangeUnmergingRangeFormatCommand
	public class ChangeUnmergingRangeFormatCommand : ChangeMergingRangeFormatCommand {
		#region Fields
		#endregion
		public ChangeUnmergingRangeFormatCommand(CellRangeBase ranges, int formatIndex, IErrorHandler errorHandler) : base(ranges, formatIndex, errorHandler) {
		}
		#region Properties
		/// <summary>
		/// Read when CreateBuilder runs, so it must be set before the builder is created.
		/// </summary>
		public bool HasForcedAlignment { get; set; }
		#endregion
		protected override RangeFormatModifiersBuilderBase CreateBuilder() {
			return new ChangeUnmergingFormatModifiersBuilder(FormatIndex, HasForcedAlignment);
		}
	}
	#endregion
}
