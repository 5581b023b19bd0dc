/*
 * Implements the FORMULATEXT worksheet function: from one reference argument it returns, as text,
 * the formula body of a single cell, and passes argument errors through unchanged.
 */
namespace DevExpress.SyvoRia.Model {
	public class FunctionFormulaText : WorksheetFunctionSingleArgumentBase {
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		public override string Name { get { return "FORMULATEXT"; } }
		public override int Code { get { return 16446; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		protected override VariantValue EvaluateArgument(VariantValue argument, WorkbookDataContext context) {
			if (argument.IsError)
				return argument;
			if (!argument.IsCellRange)
				return VariantValue.ErrorInvalidValueInFunction;
			// Only the cell at offset (0,0) of the range returned by GetFirstInnerCellRange is
			// inspected, so a multi-cell reference reports just that top-left cell.
			ICell cell = argument.CellRangeValue.GetFirstInnerCellRange().TryGetCellRelative(0, 0) as ICell;
			if (cell == null || !cell.HasFormula)
				return VariantValue.ErrorValueNotAvailable;
			string formula =  cell.FormulaBody;
			// A body longer than 8192 characters is reported as ErrorValueNotAvailable instead of
			// being returned.
			if (formula.Length > 8192)
				return VariantValue.ErrorValueNotAvailable;
			return formula;
		}
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			return result;
		}
	}
}
