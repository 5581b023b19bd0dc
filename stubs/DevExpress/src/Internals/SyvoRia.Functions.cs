// Stands in for the DevExpress suite's internals: the spreadsheet formula engine's values, function
// bases and aggregate results, declared from what 004_DevExpressSyvoRia's worksheet functions derive
// from or call.
using System;
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model
{
    [Flags]
    public enum OperandDataType
    {
        None = 0,
        Reference = 1,
        Value = 2,
        Array = 4,
        Default = Reference | Value | Array
    }

    public enum FunctionParameterOption
    {
        Required,
        NonRequired,
        NonRequiredUnlimited
    }

    public class FunctionParameter
    {
        public FunctionParameter(OperandDataType dataType) : this(dataType, FunctionParameterOption.Required) { }
        public FunctionParameter(OperandDataType dataType, FunctionParameterOption option)
        {
            DataType = dataType;
            Option = option;
        }
        public OperandDataType DataType { get; }
        public FunctionParameterOption Option { get; }
    }

    public class FunctionParameterCollection : List<FunctionParameter>
    {
    }

    public enum VariantValueType
    {
        Empty,
        Numeric,
        Boolean,
        InlineText,
        SharedString,
        Error,
        CellRange,
        Array
    }

    public interface IVariantArray
    {
        int Width { get; }
        int Height { get; }
        VariantValue GetValue(int row, int column);
    }

    public class VariantArray : IVariantArray
    {
        VariantValue[,] values;
        public static VariantArray Create(int width, int height) { return new VariantArray { values = new VariantValue[height, width] }; }
        public int Width => values.GetLength(1);
        public int Height => values.GetLength(0);
        public VariantValue GetValue(int row, int column) { return values[row, column]; }
        public void SetValue(int row, int column, VariantValue value) { values[row, column] = value; }
    }

    public class SharedStringTable : List<string>
    {
    }

    /// <summary>A formula value: a number, boolean, text, error, range or array.</summary>
    public struct VariantValue
    {
        VariantValueType type;
        double numeric;
        string text;
        CellRangeBase range;
        IVariantArray array;

        public static readonly VariantValue ErrorInvalidValueInFunction = Error("#VALUE!");
        public static readonly VariantValue ErrorValueNotAvailable = Error("#N/A");
        /// <summary>No value at all (an empty cell of a pivot table).</summary>
        public static readonly VariantValue Missing = new VariantValue();

        static VariantValue Error(string name) { return new VariantValue { type = VariantValueType.Error, text = name }; }

        public VariantValueType Type => type;
        public bool IsEmpty => type == VariantValueType.Empty;
        public bool IsError => type == VariantValueType.Error;
        public bool IsNumeric => type == VariantValueType.Numeric;
        public bool IsBoolean => type == VariantValueType.Boolean;
        public bool IsInlineText => type == VariantValueType.InlineText;
        public bool IsText => type == VariantValueType.InlineText || type == VariantValueType.SharedString;
        public bool IsCellRange => type == VariantValueType.CellRange;
        public bool IsArray => type == VariantValueType.Array;
        public double NumericValue => numeric;
        public bool BooleanValue => numeric != 0;
        public string InlineTextValue => text;
        public CellRangeBase CellRangeValue => range;
        public IVariantArray ArrayValue => array;

        public static implicit operator VariantValue(double value) { return new VariantValue { type = VariantValueType.Numeric, numeric = value }; }
        public static implicit operator VariantValue(bool value) { return new VariantValue { type = VariantValueType.Boolean, numeric = value ? 1 : 0 }; }
        public static implicit operator VariantValue(string value) { return new VariantValue { type = VariantValueType.InlineText, text = value }; }
        public static VariantValue Create(CellRangeBase value) { return new VariantValue { type = VariantValueType.CellRange, range = value }; }
        public static VariantValue FromArray(IVariantArray value) { return new VariantValue { type = VariantValueType.Array, array = value }; }

        public void SetDateTime(DateTime value, WorkbookDataContext context)
        {
            type = VariantValueType.Numeric;
            numeric = value.ToOADate();
        }

        public VariantValue ToBoolean(WorkbookDataContext context)
        {
            switch (type)
            {
                case VariantValueType.Boolean: return this;
                case VariantValueType.Numeric: return numeric != 0;
                case VariantValueType.Empty: return false;
                case VariantValueType.InlineText:
                    bool b;
                    return bool.TryParse(text, out b) ? (VariantValue)b : ErrorInvalidValueInFunction;
                default: return IsError ? this : ErrorInvalidValueInFunction;
            }
        }

        public VariantValue ToNumeric(WorkbookDataContext context)
        {
            switch (type)
            {
                case VariantValueType.Numeric: return this;
                case VariantValueType.Boolean: return numeric;
                case VariantValueType.Empty: return 0d;
                case VariantValueType.InlineText:
                    double d;
                    return double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d) ? (VariantValue)d : ErrorInvalidValueInFunction;
                default: return IsError ? this : ErrorInvalidValueInFunction;
            }
        }

        public VariantValue ToText(WorkbookDataContext context)
        {
            switch (type)
            {
                case VariantValueType.Numeric: return numeric.ToString(System.Globalization.CultureInfo.InvariantCulture);
                case VariantValueType.Boolean: return numeric != 0 ? "TRUE" : "FALSE";
                case VariantValueType.Empty: return string.Empty;
                default: return this;
            }
        }

        public string GetTextValue(SharedStringTable table) { return type == VariantValueType.SharedString ? table[(int)numeric] : text; }

        public static bool operator ==(VariantValue a, VariantValue b) { return a.type == b.type && a.numeric == b.numeric && a.text == b.text && a.range == b.range && a.array == b.array; }
        public static bool operator !=(VariantValue a, VariantValue b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is VariantValue && this == (VariantValue)obj; }
        public override int GetHashCode() { return type.GetHashCode() ^ numeric.GetHashCode() ^ (text?.GetHashCode() ?? 0); }
    }

    public class SpreadsheetParameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public static class ParameterHelper
    {
        public static string ConvertValueToString(object value) { return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture); }
    }

    public class MailMergeProcessor
    {
        public List<SpreadsheetParameter> Parameters { get; } = new List<SpreadsheetParameter>();
        public CellRangeBase GetRangeByCellRange(CellRangeBase range) { throw SpreadsheetEngine.Missing(); }
    }

    /// <summary>Where a formula is being worked out: the workbook and the cell.</summary>
    public class WorkbookDataContext
    {
        public WorkbookDataContext(DocumentModel workbook) { Workbook = workbook; }
        public DocumentModel Workbook { get; }
        public object CurrentWorkbook => Workbook;
        public ICell CurrentCell { get; set; }
        public Worksheet CurrentWorksheet { get; set; }
        public PivotTable CurrentPivotTable { get; set; }
        public bool SuppressSameNumberFormatChecks { get; set; }
        public DevExpress.SyvoRia.Model.NumberFormatting.NumberFormat ParseNumberFormat(string formatCode) { return DevExpress.SyvoRia.Model.NumberFormatting.NumberFormat.Parse(formatCode); }
        public PivotCellCalculationContext CurrentPivotCellCalculationContext { get; set; }
        public SharedStringTable StringTable => Workbook.SharedStringTable;
        public List<SheetDefinition> SheetDefinitions { get; } = new List<SheetDefinition>();
        readonly Stack<DefinedNameBase> definedNames = new Stack<DefinedNameBase>();
        readonly Stack<DevExpress.SyvoRia.Model.External.IWorksheet> worksheets = new Stack<DevExpress.SyvoRia.Model.External.IWorksheet>();
        readonly Stack<IModelWorkbook> workbooks = new Stack<IModelWorkbook>();
        public void PushDefinedNameProcessing(DefinedNameBase name) { definedNames.Push(name); }
        public void PopDefinedNameProcessing() { definedNames.Pop(); }
        public void PushCurrentWorksheet(DevExpress.SyvoRia.Model.External.IWorksheet sheet) { worksheets.Push(sheet); }
        public void PopCurrentWorksheet() { worksheets.Pop(); }
        public void PushCurrentWorkbook(IModelWorkbook workbook) { workbooks.Push(workbook); }
        public void PopCurrentWorkbook() { workbooks.Pop(); }

        /// <summary>A name of the current sheet, else of the workbook.</summary>
        public DefinedNameBase GetDefinedName(string name)
        {
            DefinedNameBase result;
            var sheet = worksheets.Count > 0 ? worksheets.Peek() as Worksheet : CurrentWorksheet;
            if (sheet != null && sheet.DefinedNames.TryGetItemByName(name, out result))
                return result;
            return GetDefinedNameForWorkbook(name, Workbook);
        }

        public DefinedNameBase GetDefinedName(string name, SheetDefinition sheetDefinition)
        {
            DefinedNameBase result;
            Worksheet sheet = string.IsNullOrEmpty(sheetDefinition?.SheetNameStart) ? null : Workbook.GetSheetByName(sheetDefinition.SheetNameStart);
            if (sheet != null && sheet.DefinedNames.TryGetItemByName(name, out result))
                return result;
            return GetDefinedNameForWorkbook(name, Workbook);
        }

        public DefinedNameBase GetDefinedNameForWorkbook(string name, DocumentModel workbook)
        {
            DefinedNameBase result;
            return workbook.DefinedNames.TryGetItemByName(name, out result) ? result : null;
        }
        public SheetDefinition GetSheetDefinition(int index) { return SheetDefinitions[index]; }
        public bool ContainsSheetDefinition(SheetDefinition definition) { return SheetDefinitions.Contains(definition); }
        public int RegisterSheetDefinition(SheetDefinition definition)
        {
            SheetDefinitions.Add(definition);
            return SheetDefinitions.Count - 1;
        }
    }

    /// <summary>A worksheet function: its name, code, parameters and how it works out its value.</summary>
    public abstract class WorksheetFunctionBase
    {
        public abstract string Name { get; }
        public abstract int Code { get; }
        public abstract FunctionParameterCollection Parameters { get; }
        public abstract OperandDataType ReturnDataType { get; }
        public virtual bool IsVolatile => false;
        public VariantValue Evaluate(IList<VariantValue> arguments, WorkbookDataContext context) { return EvaluateCore(arguments, context); }
        protected virtual VariantValue EvaluateCore(IList<VariantValue> arguments, WorkbookDataContext context) { throw SpreadsheetEngine.Missing(); }
    }

    public abstract class WorksheetFunctionSingleArgumentBase : WorksheetFunctionBase
    {
        protected override VariantValue EvaluateCore(IList<VariantValue> arguments, WorkbookDataContext context)
        {
            return EvaluateArgument(arguments.Count > 0 ? arguments[0] : new VariantValue(), context);
        }
        protected abstract VariantValue EvaluateArgument(VariantValue argument, WorkbookDataContext context);
    }

    public abstract class WorksheetGenericFunctionBase : WorksheetFunctionBase
    {
        protected abstract FunctionResult CreateInitialFunctionResult(WorkbookDataContext context);
    }

    public abstract class WorksheetDatabaseFunctionBase : WorksheetGenericFunctionBase
    {
        protected virtual VariantValue CalculateFieldIndex(CellRange range, VariantValue field, WorkbookDataContext context) { throw SpreadsheetEngine.Missing(); }
    }

    public abstract class FunctionIfBase : WorksheetFunctionBase
    {
        protected int GetArrayWidth(VariantValue value) { return value.IsArray ? value.ArrayValue.Width : 1; }
        protected int GetArrayHeight(VariantValue value) { return value.IsArray ? value.ArrayValue.Height : 1; }

        /// <summary>The element of an array argument at a position (a single value stands for every position; outside the array is #N/A).</summary>
        protected VariantValue PrepareArrayElement(VariantValue value, int row, int column)
        {
            if (!value.IsArray)
                return value;
            IVariantArray array = value.ArrayValue;
            if (array.Width == 1 && array.Height == 1)
                return array.GetValue(0, 0);
            if (row < array.Height && column < array.Width)
                return array.GetValue(row, column);
            return VariantValue.ErrorValueNotAvailable;
        }
    }

    /// <summary>Folds the values a function is given into its result.</summary>
    public abstract class FunctionResult
    {
        protected FunctionResult(WorkbookDataContext context) { Context = context; }
        public WorkbookDataContext Context { get; }
        public bool ArrayOrRangeProcessing { get; set; }
        public bool ProcessErrorValues { get; set; }
        public VariantValue Error { get; set; }
        public virtual void BeginArrayProcessingCore(long itemsCount) { }
        public virtual bool EndArrayProcessingCore() { return true; }
        public virtual bool ShouldProcessValueCore(VariantValue value) { return true; }
        public virtual VariantValue ConvertValue(VariantValue value) { return value; }
        public abstract bool ProcessConvertedValue(VariantValue value);
        public abstract VariantValue GetFinalValue();
    }

    public abstract class FunctionAggregateResultBase : FunctionResult
    {
        protected FunctionAggregateResultBase(WorkbookDataContext context) : base(context) { }
        public override bool ProcessConvertedValue(VariantValue value) { throw SpreadsheetEngine.Missing(); }
        public override VariantValue GetFinalValue() { throw SpreadsheetEngine.Missing(); }
    }

    public class FunctionSumResult : FunctionAggregateResultBase { public FunctionSumResult(WorkbookDataContext context) : base(context) { } }
    public class FunctionAverageResult : FunctionAggregateResultBase { public FunctionAverageResult(WorkbookDataContext context) : base(context) { } }
    public class FunctionMinResult : FunctionAggregateResultBase { public FunctionMinResult(WorkbookDataContext context) : base(context) { } }
    public class FunctionProductResult : FunctionAggregateResultBase { public FunctionProductResult(WorkbookDataContext context) : base(context) { } }
    public class FunctionVarResult : FunctionAggregateResultBase { public FunctionVarResult(WorkbookDataContext context) : base(context) { } }
    public class FunctionVarPResult : FunctionAggregateResultBase { public FunctionVarPResult(WorkbookDataContext context) : base(context) { } }
    public class FunctionStdevResult : FunctionAggregateResultBase { public FunctionStdevResult(WorkbookDataContext context) : base(context) { } }
    public class FunctionStdevPResult : FunctionAggregateResultBase { public FunctionStdevPResult(WorkbookDataContext context) : base(context) { } }
    public class FunctionCountResultBase : FunctionAggregateResultBase { public FunctionCountResultBase(WorkbookDataContext context) : base(context) { } }
    public class FunctionCountAResult : FunctionCountResultBase { public FunctionCountAResult(WorkbookDataContext context) : base(context) { } }
}

namespace DevExpress.DalratraReports.Parameters
{
    using System.Linq;
    using DevExpress.SyvoRia.Model;

    public static class ParameterHelper
    {
        public static SpreadsheetParameter GetByName(IEnumerable<SpreadsheetParameter> parameters, string name)
        {
            return parameters.FirstOrDefault(p => p.Name == name);
        }
    }
}
