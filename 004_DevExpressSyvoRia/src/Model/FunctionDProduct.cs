/*
 * Defines DPRODUCT as a database function with three arguments, a value result and a
 * FunctionProductResult accumulator; everything else comes from the database-function base class.
 */
namespace DevExpress.SyvoRia.Model {
	#region FunctionDProduct
	public class FunctionDProduct : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DPRODUCT"; } }
		public override int Code { get { return 189; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			// The first argument must be a reference; the second and third accept either a
			// reference or a value, matching DSUM, DMIN and DAVERAGE.
			result.Add(new FunctionParameter(OperandDataType.Reference));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			return new FunctionProductResult(context);
		}
	}
	#endregion
}
