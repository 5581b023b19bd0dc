/*
 * Implements the IFNA and XOR worksheet functions. IFNA replaces ErrorValueNotAvailable with a
 * fallback, element by element when its first argument is an array. XOR is built on
 * WorksheetLogicalFunctionsResult, an accumulator that turns each processed argument into a
 * boolean, records that at least one boolean was seen, and hands the value to a subclass hook;
 * FunctionXOrResult flips the running result for each TRUE.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model {
	public class FunctionIfNA : FunctionIfBase {
		#region FIelds
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		#endregion
		#region Properties
		public override string Name { get { return "IFNA"; } }
		public override int Code { get { return 16444; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value | OperandDataType.Array; } }
		#endregion
		protected override VariantValue EvaluateCore(IList<VariantValue> arguments, WorkbookDataContext context) {
			VariantValue firstArgument = arguments[0];
			// An array first argument is handled element by element; any other value is compared
			// once against ErrorValueNotAvailable.
			if (firstArgument.IsArray)
				return EvaluateArrayValue(firstArgument.ArrayValue, arguments[1], context);
			return EvaluateSingleValue(firstArgument, arguments[1], context);
		}
		VariantValue EvaluateArrayValue(IVariantArray array, VariantValue valueIfError, WorkbookDataContext context) {
			int width = array.Width;
			int height = array.Height;
			// The result takes the larger width and height of the first array and the fallback;
			// for example a 2-wide array with a 3-wide fallback gives 3 columns.
			width = Math.Max(width, GetArrayWidth(valueIfError));
			height = Math.Max(height, GetArrayHeight(valueIfError));
			VariantArray result = VariantArray.Create(width, height);
			for (int j = 0; j < height; j++)
				for (int i = 0; i < width; i++) {
					// Cells beyond the first array's bounds count as not available, so in that
					// example column 2 always takes the fallback element chosen by
					// PrepareArrayElement.
					VariantValue value = (j < array.Height && i < array.Width) ? array.GetValue(j, i) : VariantValue.ErrorValueNotAvailable;
					// Only ErrorValueNotAvailable is replaced; every other value, including other
					// errors, is copied through unchanged.
					if (value != VariantValue.ErrorValueNotAvailable)
						result.SetValue(j, i, value);
					else
						result.SetValue(j, i, PrepareArrayElement(valueIfError, j, i));
				}
			return VariantValue.FromArray(result);
		}
		protected VariantValue EvaluateSingleValue(VariantValue conditionValue, VariantValue valueIfError, WorkbookDataContext context) {
			if(conditionValue == VariantValue.ErrorValueNotAvailable)
				return valueIfError;
			return conditionValue;
		}
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Value | OperandDataType.Array));
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value | OperandDataType.Array));
			return result;
		}
	}
	#region WorksheetLogicalFunctionsResult
	public abstract class WorksheetLogicalFunctionsResult : FunctionResult {
		/// <summary>
		/// Result starts false and is updated by the subclass for each converted value.
		/// </summary>
		bool result;
		/// <summary>
		/// Set by ProcessConvertedValue so GetFinalValue can tell whether any boolean was processed
		/// at all.
		/// </summary>
		bool booleanValueFound; 
		protected WorksheetLogicalFunctionsResult(WorkbookDataContext context)
			: base(context) {
		}
		#region Properties
		protected bool Result { get { return result; } set { result = value; } }
		#endregion
		public override void BeginArrayProcessingCore(long itemsCount) {
		}
		public override bool EndArrayProcessingCore() {
			return true;
		}
		public override bool ShouldProcessValueCore(VariantValue value) {
			// Inside arrays or ranges, empty cells and text that does not convert to a boolean are
			// skipped; directly passed arguments are always processed.
			if (ArrayOrRangeProcessing) {
				if (value.IsText)
					return !value.ToBoolean(Context).IsError;
				return !value.IsEmpty;
			}
			return true;
		}
		public override VariantValue ConvertValue(VariantValue value) {
			return value.ToBoolean(Context);
		}
		public override bool ProcessConvertedValue(VariantValue value) {
			booleanValueFound = true;
			return ProcessConvertedValueCore(value);
		}
		public abstract bool ProcessConvertedValueCore(VariantValue value);
		public override VariantValue GetFinalValue() {
			// When every value was skipped, the function reports ErrorInvalidValueInFunction and
			// also records it in Error.
			if (!booleanValueFound) {
				Error = VariantValue.ErrorInvalidValueInFunction;
				return VariantValue.ErrorInvalidValueInFunction;
			}
			return result;
		}
	}
	#endregion
	#region FunctionXOr
	public class FunctionXOr : WorksheetGenericFunctionBase {
		#region Fields
		static readonly FunctionParameterCollection functionParameters = PrepareParameters();
		#endregion
		#region Properties
		public override string Name { get { return "XOR"; } }
		public override int Code { get { return 16445; } }
		public override FunctionParameterCollection Parameters { get { return functionParameters; } }
		public override OperandDataType ReturnDataType { get { return OperandDataType.Value; } }
		#endregion
		protected override FunctionResult CreateInitialFunctionResult(WorkbookDataContext context) {
			return new FunctionXOrResult(context);
		}
		static FunctionParameterCollection PrepareParameters() {
			FunctionParameterCollection result = new FunctionParameterCollection();
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value | OperandDataType.Array));
			// The second parameter repeats without limit, so XOR takes one or more arguments.
			result.Add(new FunctionParameter(OperandDataType.Reference | OperandDataType.Value | OperandDataType.Array, FunctionParameterOption.NonRequiredUnlimited));
			return result;
		}
	}
	#endregion
	#region FunctionXOrResult
	public class FunctionXOrResult : WorksheetLogicalFunctionsResult {
		public FunctionXOrResult(WorkbookDataContext context)
			: base(context) {
		}
		public override bool ProcessConvertedValueCore(VariantValue value) {
			// Each TRUE toggles the result, so it ends TRUE only for an odd count: TRUE, TRUE,
			// FALSE toggles twice and gives FALSE. Returning true lets processing go on to the
			// next value.
			if (value.BooleanValue == true)
				Result = !Result;
			return true;
		}
	}
	#endregion
}
