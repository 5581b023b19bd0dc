/*
 * Defines DSTDEV and DSTDEVP, two database functions that share a signature and differ only in
 * name, numeric code and accumulator: FunctionStdevResult for the first, FunctionStdevPResult for
 * the second. Unlike DSUM, DAVERAGE and the count functions, their second parameter is typed as
 * Value only rather than Reference or Value.
 */
namespace DevExpress.SyvoRia.Model {
	#region FunctionDStDev
	public class FunctionDStDev : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DSTDEV"; } }
		public override int Code { get { return 45; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			// Only a value is declared for this slot, so this signature differs from the database
			// functions whose second argument also accepts a reference.
			result.Add(new FunctionParameter(OperandDataType.Value));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
		/// <summary>
		/// Each class keeps its own parameter collection, built once at type initialization and
		/// shared by every evaluation of that function.
		/// </summary>
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			return new FunctionStdevResult(context);
		}
	}
	#endregion
	#region FunctionDStDevP
	public class FunctionDStDevP : WorksheetDatabaseFunctionBase {
		public override string Name { get { return "DSTDEVP"; } }
		public override int Code { get { return 195; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			// Same Value-only second slot as DSTDEV, so the two functions accept exactly the same
			// argument kinds.
			result.Add(new FunctionParameter(OperandDataType.Value));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			// The population accumulator is the only behavioural difference from DSTDEV in this
			// class.
			return new FunctionStdevPResult(context);
		}
	}
	#endregion
}
