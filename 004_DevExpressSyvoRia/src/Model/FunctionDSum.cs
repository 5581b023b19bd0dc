/*
 * Defines DSUM as a database function with a three-argument signature, a value return type and a
 * FunctionSumResult accumulator. All other behaviour comes from the base class.
 */
namespace DevExpress.SyvoRia.Model {
	#region FunctionDSum
	public class FunctionDSum : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DSUM"; } }
		public override int Code { get { return 41; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		/// <summary>
		/// Returns a new FunctionSumResult on every call, so no accumulator state is shared between
		/// evaluations.
		/// </summary>
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			return new FunctionSumResult(context);
		}
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
		/// <summary>
		/// Initialized once through PrepareParameters and handed out unchanged by Parameters.
		/// </summary>
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
	}
	#endregion
}
