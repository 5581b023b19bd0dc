/*
 * Defines DVAR and DVARP, which mirror the standard-deviation pair: identical signatures with a
 * Value-only second parameter, differing only in name, numeric code and the accumulator they
 * create, FunctionVarResult versus FunctionVarPResult. Neither overrides field resolution, so an
 * empty field argument gets no special case here, unlike in DCOUNT and DCOUNTA.
 */
namespace DevExpress.SyvoRia.Model {
	#region FunctionDVar
	public class FunctionDVar : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DVAR"; } }
		public override int Code { get { return 47; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			result.Add(new FunctionParameter(OperandDataType.Value));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		/// <summary>
		/// A new FunctionVarResult per call keeps state from one evaluation out of the next.
		/// </summary>
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			return new FunctionVarResult(context);
		}
	}
	#endregion
	#region FunctionDVarP
	public class FunctionDVarP : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DVARP"; } }
		public override int Code { get { return 196; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		/// <summary>
		/// Same shape as the DVAR list: a reference, then a value only, then a reference or a
		/// value.
		/// </summary>
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			result.Add(new FunctionParameter(OperandDataType.Value));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		/// <summary>
		/// FunctionVarPResult is the only behavioural difference from DVAR in this class.
		/// </summary>
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			return new FunctionVarPResult(context);
		}
	}
	#endregion
}
