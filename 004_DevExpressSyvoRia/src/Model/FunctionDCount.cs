/*
 * Defines DCOUNT as a database function with a FunctionDCountResult accumulator that also
 * processes error values. An empty field argument is handled here instead of being resolved
 * against the database range.
 */
using DevExpress.Office.Utils;

namespace DevExpress.SyvoRia.Model {
	#region FunctionDCount
	public class FunctionDCount : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DCOUNT"; } }
		public override int Code { get { return 40; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			FunctionDCountResult result = new FunctionDCountResult(context);
			// Set on the fresh instance before it is handed back, so this accumulator receives
			// error values too.
			result.ProcessErrorValues = true;
			return result;
		}
		protected override VariantValue CalculateFieldIndex(CellRange range, VariantValue field, WorkbookDataContext context) {
			// An empty field yields -1 without consulting the base class; any other field is
			// resolved by the base against the range.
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
	#region FunctionDCountResult
	/// <summary>
	/// Adds nothing to FunctionCountResultBase beyond passing the context through; it gives DCOUNT
	/// a result type of its own.
	/// </summary>
	public class FunctionDCountResult : FunctionCountResultBase {
		public FunctionDCountResult(WorkbookDataContext context)
			: base(context) {
		}
	}
	#endregion
}
