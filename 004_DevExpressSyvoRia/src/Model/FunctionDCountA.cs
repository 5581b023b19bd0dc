/*
 * Defines DCOUNTA the same way as DCOUNT, except that the accumulator is a FunctionCountAResult.
 * Error values are processed, and an empty field argument short-circuits to -1.
 */
using DevExpress.Office.Utils;

namespace DevExpress.SyvoRia.Model {
	#region FunctionDCountA
	public class FunctionDCountA : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DCOUNTA"; } }
		public override int Code { get { return 199; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			FunctionCountAResult result = new FunctionCountAResult(context);
			// Enabled on the new instance; each call creates its own accumulator, so the setting
			// never leaks between evaluations.
			result.ProcessErrorValues = true;
			return result;
		}
		protected override VariantValue CalculateFieldIndex(CellRange range, VariantValue field, WorkbookDataContext context) {
			// With an empty field the base lookup is skipped and -1 is returned; otherwise the
			// base resolves the field within range.
			if (field.IsEmpty)
				return -1d;
			return base.CalculateFieldIndex(range, field, context);
		}
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
	}
	#endregion
}
