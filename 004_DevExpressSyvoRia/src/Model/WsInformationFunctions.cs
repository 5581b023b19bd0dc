/*
 * Implements four single-purpose worksheet functions: SHEET and SHEETS, which report a sheet's
 * 1-based position and the number of sheets a reference spans, and PARAMETER and RANGE, which
 * resolve values and ranges through the workbook's mail merge processor. Each class shares one
 * static parameter collection built once by PrepareParameters, and its evaluation method receives
 * arguments already collected by its base class. When no mail merge processor is attached,
 * PARAMETER falls back to a bracketed placeholder text and RANGE returns its reference unchanged.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model {
	#region FunctionSheet
	public class FunctionSheet : WorksheetFunctionSingleArgumentBase {
		#region FIelds
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		#endregion
		public override string Name { get { return "SHEET"; } }
		public override int Code { get { return 16448; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		protected override VariantValue EvaluateArgument(VariantValue argument, WorkbookDataContext context) {
			// The checks below are independent ifs, so an argument that is none of empty, inline
			// text or cell range leaves sheet null and yields ErrorValueNotAvailable.
			Worksheet sheet = null;
			if (argument.IsError)
				return argument;
			if (argument.IsEmpty)
				sheet = context.CurrentCell.Sheet as Worksheet;
			if (argument.IsInlineText)
				sheet = context.Workbook.GetSheetByName(argument.InlineTextValue) as Worksheet;
			if (argument.IsCellRange)
				sheet = argument.CellRangeValue.Worksheet as Worksheet;
			if(sheet == null)
				return VariantValue.ErrorValueNotAvailable;
			// Positions are 1-based: a sheet at index 2 in Sheets returns 3.
			return context.Workbook.Sheets.IndexOf(sheet) + 1;
		}
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
	}
	#endregion
	#region FunctionSheets
	public class FunctionSheets : WorksheetFunctionSingleArgumentBase {
		#region FIelds
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		#endregion
		#region Properties
		public override string Name { get { return "SHEETS"; } }
		public override int Code { get { return 16449; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		#endregion
		protected override VariantValue EvaluateArgument(VariantValue argument, WorkbookDataContext context) {
			if (argument.IsError)
				return argument;
			// With no argument the result is the total sheet count of the workbook.
			if (argument.IsEmpty)
				return context.Workbook.Sheets.Count;
			if (argument.IsNumeric)
				return VariantValue.ErrorValueNotAvailable;
			CellRangeBase cellRange = argument.CellRangeValue;
			// Any argument that carries no cell range, such as text, ends here as
			// ErrorInvalidValueInFunction.
			if (cellRange == null)
				return VariantValue.ErrorInvalidValueInFunction;
			if(cellRange.RangeType == CellRangeType.UnionRange) {
				CellUnion union = (CellUnion)cellRange;
				// The dictionary serves only as a set of worksheet names; its values are never
				// read.
				Dictionary<string, int> uniqueSheetNames = new Dictionary<string, int>();
				foreach(CellRangeBase innerRange in union.InnerCellRanges) {
					if(!uniqueSheetNames.ContainsKey(innerRange.Worksheet.Name))
						uniqueSheetNames.Add(innerRange.Worksheet.Name, 0);
				}
				// Example: a union of ranges on Sheet1, Sheet2 and Sheet1 again counts two
				// distinct names and returns 2.
				return uniqueSheetNames.Count;
			}
			if(cellRange.RangeType == CellRangeType.ReferenceRange) {
				// A plain reference always lies on one sheet, so the count is 1 without looking
				// further.
				return 1;
			}
			return VariantValue.ErrorInvalidValueInFunction;
		}
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value));
			return result;
		}
	}
	#endregion
	#region FunctionMailMergeParameter
	public class FunctionMailMergeParameter : WorksheetFunctionBase {
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		public override string Name { get { return "PARAMETER"; } }
		public override int Code { get { return 16643; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		public override bool IsVolatile { get { return false; } }
		protected override VariantValue EvaluateCore(IList<VariantValue> arguments, WorkbookDataContext context) {
			MailMergeProcessor processor = context.Workbook.MailMergeProcessor;
			// The single parameter is optional; when it is omitted the name is empty and the
			// placeholder becomes "[Parameters.]".
			VariantValue argument = string.Empty;
			if (arguments.Count != 0)
				argument = arguments[0];
			if (argument.IsError)
				return argument;
			string textArgument = argument.ToText(context).GetTextValue(context.Workbook.SharedStringTable);
			// This placeholder is returned whenever the value cannot be resolved: no processor, a
			// current workbook that is not a DocumentModel, or no parameter with this name.
			string defaultValue = "[Parameters." + textArgument + "]";
			if (processor == null)
				return defaultValue;
			DocumentModel model = context.CurrentWorkbook as DocumentModel;
			if (model == null)
				return defaultValue;
			SpreadsheetParameter parameter = DevExpress.DalratraReports.Parameters.ParameterHelper.GetByName(processor.Parameters, textArgument);
			if (parameter == null)
				return defaultValue;
			object parameterValue = parameter.Value;
			if (parameterValue is double)
				return (double)parameterValue;
			if (parameterValue is int)
				return (double)(int)parameterValue;
			if (parameterValue is bool)
				return (bool)parameterValue;
			if (parameterValue is decimal || parameterValue is short || parameterValue is long || parameterValue is float)
				return Convert.ToDouble(parameterValue);
			if(parameterValue is DateTime) {
				VariantValue result = new VariantValue();
				result.SetDateTime((DateTime)parameterValue, context);
				return result;
			}
			return ParameterHelper.ConvertValueToString(parameterValue);
		}
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Value, FunctionParameterOption.NonRequired));
			return result;
		}
	}
	#endregion
	#region FunctionRange
	public class FunctionRange : WorksheetFunctionBase {
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		public override string Name { get { return "RANGE"; } }
		public override int Code { get { return 16641; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Reference; } }
		public override bool IsVolatile { get { return false; } }
		protected override VariantValue EvaluateCore(IList<VariantValue> arguments, WorkbookDataContext context) {
			MailMergeProcessor processor = context.Workbook.MailMergeProcessor;
			// The argument is read without a count check, since the single Reference parameter is
			// declared required.
			VariantValue argument = arguments[0];
			if (argument.IsError)
				return argument;
			if (processor == null)
				return argument;
			// The processor maps the written reference to another range; a null mapping is
			// reported as ErrorInvalidValueInFunction.
			CellRangeBase cellRange = processor.GetRangeByCellRange(argument.CellRangeValue);
			if (cellRange == null)
				return VariantValue.ErrorInvalidValueInFunction;
			return VariantValue.Create(cellRange);
		}
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference));
			return result;
		}
	}
	#endregion
}
