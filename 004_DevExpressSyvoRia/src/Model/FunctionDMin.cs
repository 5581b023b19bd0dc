/*
 * Defines DMIN as a database function that returns a value and takes three arguments. A new
 * FunctionMinResult accumulator is created on each call to CreateInitialFunctionResult.
 */
namespace DevExpress.SyvoRia.Model {
	#region FunctionDMin
	public class FunctionDMin : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DMIN"; } }
		public override int Code { get { return 43; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
		/// <summary>
		/// Built once by PrepareParameters when the class is initialized. Parameters returns this
		/// same instance to every caller, so any change to it would affect every use of the
		/// function.
		/// </summary>
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			return new FunctionMinResult(context);
		}
	}
	#endregion
}
