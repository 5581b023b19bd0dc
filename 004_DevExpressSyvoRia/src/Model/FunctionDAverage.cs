/*
 * Defines the DAVERAGE worksheet function on top of the database-function base class. It reports
 * its name, numeric code, a value return type and a three-argument signature, and gives the base a
 * FunctionAverageResult to accumulate into.
 */
namespace DevExpress.SyvoRia.Model {
	#region FunctionDAverage
	public class FunctionDAverage : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DAVERAGE"; } }
		public override int Code { get { return 42; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		/// <summary>
		/// The first argument accepts only a reference; the other two accept either a reference or
		/// a plain value.
		/// </summary>
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			return new FunctionAverageResult(context);
		}
	}
	#endregion
}
