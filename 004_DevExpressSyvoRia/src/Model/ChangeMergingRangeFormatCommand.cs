/*
 * Formatting command that sets merge formatting on its ranges, using the builder above with the
 * given format index. It skips validation.
 */
namespace DevExpress.SyvoRia.Model {
	#region ChangeMergingRangeFormatCommand
	public class ChangeMergingRangeFormatCommand : ChangeRangeFormatCommandBase {
		#region Fields
		readonly int formatIndex;
		#endregion
		public ChangeMergingRangeFormatCommand(CellRangeBase ranges, int formatIndex, IErrorHandler errorHandler) : base(ranges, errorHandler) {
			this.formatIndex = formatIndex;
		}
		#region Properties
		protected int FormatIndex { get { return formatIndex; } }
		#endregion
		protected internal override bool Validate() {
			// Always succeeds, so no range check stops the merge formatting.
			return true;
		}
		protected override RangeFormatModifiersBuilderBase CreateBuilder() {
			return new ChangeMergingFormatModifiersBuilder(formatIndex);
		}
	}
	#endregion
}
