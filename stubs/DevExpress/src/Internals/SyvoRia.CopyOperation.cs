// Stands in for the DevExpress suite's internals: the spreadsheet's copy/paste operations, formula
// walkers, parsed formula things, clipboard, chart data and shape hit-testing bases, declared from what
// 004_DevExpressSyvoRia's copy, import and layout parts derive from or call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.SyvoRia.Model;

namespace DevExpress.SyvoRia.Model
{
    [Flags]
    public enum ModelPasteSpecialFlags
    {
        None = 0,
        Values = 1,
        Formulas = 2,
        FormatAndStyle = 4,
        Comments = 8,
        ColumnWidths = 16,
        All = Values | Formulas | FormatAndStyle | Comments
    }

    public class PivotCache { }
    public class PivotTable { public string Name { get; set; } public PivotCache Cache { get; set; } }
    public class Slicer { public string Name { get; set; } }
    public class Picture { }

    public struct CellOffset
    {
        public CellOffset(int column, int row)
        {
            Column = column;
            Row = row;
        }
        public int Column { get; }
        public int Row { get; }
    }

    /// <summary>One token of a parsed formula.</summary>
    public abstract class ParsedThingBase
    {
        public virtual void Visit(IParsedThingVisitor visitor) { visitor.Visit(this); }
    }

    public interface IParsedThingVisitor
    {
        void Visit(ParsedThingBase thing);
    }

    public class ParsedExpression : List<ParsedThingBase>
    {
    }

    /// <summary>A marker for things the engine inserts while working out a formula.</summary>
    public interface IHelperParsedThing
    {
    }

    public class ParsedThingAreaN : ParsedThingBase
    {
        public ParsedThingAreaN(CellOffset first, CellOffset last)
        {
            First = first;
            Last = last;
        }
        public CellOffset First { get; }
        public CellOffset Last { get; }
        protected internal virtual CellRange PreEvaluateReference(WorkbookDataContext context) { throw SpreadsheetEngine.Missing(); }
    }

    public class ParsedThingArea3dRel : ParsedThingAreaN
    {
        public ParsedThingArea3dRel(CellOffset first, CellOffset last, int sheetDefinitionIndex) : base(first, last) { SheetDefinitionIndex = sheetDefinitionIndex; }
        public int SheetDefinitionIndex { get; }
    }

    public class ParsedThingTable : ParsedThingBase
    {
        public string TableName { get; set; }
    }

    /// <summary>Walks the parsed formulas of a workbook; a visit may change a thing and say so in FormulaChanged.</summary>
    public class WorkbookFormulaWalker : IParsedThingVisitor
    {
        public WorkbookFormulaWalker(WorkbookDataContext dataContext) { DataContext = dataContext; }
        public WorkbookDataContext DataContext { get; }
        public bool FormulaChanged { get; protected set; }

        public void Visit(ParsedThingBase thing)
        {
            var table = thing as ParsedThingTable;
            if (table != null)
                Visit(table);
        }

        public virtual void Visit(ParsedThingTable thing) { }

        public void Walk(ParsedExpression expression)
        {
            foreach (ParsedThingBase thing in expression)
                thing.Visit(this);
        }
    }

    public class ChartDataReference
    {
        public string FormatCode { get; private set; }
        public void SetFormatCodeCore(string formatCode) { FormatCode = formatCode; }
    }

    public class CopiedRangeProvider
    {
    }

    public interface ICopiedRangeDataForClipboard
    {
        IEnumerable<string> DataFormatsForCopy { get; }
        object GetData(string format, CopiedRangeProvider copiedRangeProvider);
    }

    public interface IClipboard
    {
        bool IsDataAvailable(string format);
        void SetData(ICopiedRangeDataForClipboard dataProvider, CopiedRangeProvider copiedRangeProvider);
        void Clear();
        void LeaveCopiedDataInClipboard();
        event EventHandler ChangedOutside;
    }
}

namespace DevExpress.SyvoRia.Commands
{
    /// <summary>The system clipboard as the spreadsheet uses it.</summary>
    public interface IClipboardProvider
    {
        bool ContainsData(string format);
        void Clear();
        void SetDataObject(System.Windows.Forms.IDataObject data, bool copy);
    }
}

namespace DevExpress.SyvoRia.Model.CopyOperation
{
    public interface ICellsStore
    {
    }

    public interface ICopiedTableNameProvider
    {
        bool TryGetNewTableName(string oldName, out string newName);
    }

    public class PrepareTargetParsedExpressionVisitor
    {
    }

    public class ReplaceThingsPRNVisitorResult
    {
        public ReplaceThingsPRNVisitorResult(ParsedExpression expression) { Expression = expression; }
        public ParsedExpression Expression { get; }
    }

    public class ReplaceThingsPRNVisitor
    {
        public ReplaceThingsPRNVisitorResult Process(ParsedExpression expression) { throw SpreadsheetEngine.Missing(); }
    }

    public interface IFormulaModificationPart
    {
        PrepareTargetParsedExpressionVisitor Walker { get; set; }
        PrepareTargetParsedExpressionVisitor WalkerDefinedName { get; }
        bool CutMode { get; }
        ParsedExpression ModifyFormulaExpressionCore(ParsedExpression copiedExpression, ReplaceThingsPRNVisitor walker);
    }

    public abstract class RowsForCopyEnumerable
    {
        public int SourceObjectIndexCurrent { get; protected set; }
        public int TargetObjectIndexCurrent { get; protected set; }
    }

    public class RowsForResizeEnumerable : RowsForCopyEnumerable
    {
        public RowsForResizeEnumerable(CellRange source, CellRange target, bool reversed, bool shouldSkipFilteredRows) { }
    }

    public abstract class CellsInRowForCopyEnumerable
    {
    }

    public class CellsInRowForResizeEnumerable : CellsInRowForCopyEnumerable
    {
        public CellsInRowForResizeEnumerable(CellRange source, CellRange target, Row sourceRow, Row targetRow, int sourceRowIndex, int targetRowIndex, bool reversedOrder) { }
    }

    public abstract class CellsForCopyEnumerable
    {
        protected CellsForCopyEnumerable(CellRange source, CellRange target, RowsForCopyEnumerable rows, ICellsStore newCells, ICellsStore deletedCells)
            : this(source, target, false, rows, newCells, deletedCells) { }
        protected CellsForCopyEnumerable(CellRange source, CellRange target, bool cutMode, RowsForCopyEnumerable rows, ICellsStore newCells, ICellsStore deletedCells)
        {
            Source = source;
            Target = target;
            CutMode = cutMode;
            RowsEnumerable = rows;
        }
        public CellRange Source { get; }
        public CellRange Target { get; }
        public bool CutMode { get; }
        public RowsForCopyEnumerable RowsEnumerable { get; }
        protected abstract CellsInRowForCopyEnumerable GetCellsInRowForCopyEnumerable(CellRange rangeSource, CellRange rangeTarget, Row sourceRow, Row targetRow, bool isReversedCellsEnumerator);
        protected virtual bool CalculateIsReversedHorizontalEnumerator(CellRange sourceRange, CellRange targetRange) { return false; }
    }

    public class SourceTargetRangesForCopy
    {
    }

    public interface ITargetRangeCalculatorOwner
    {
    }

    public class SharedFormulaRangeCopyCalculator
    {
        public SharedFormulaRangeCopyCalculator(ITargetRangeCalculatorOwner owner) { Owner = owner; }
        public ITargetRangeCalculatorOwner Owner { get; }
    }

    public class SharedFormulaRangeResizeCalculator : SharedFormulaRangeCopyCalculator
    {
        public SharedFormulaRangeResizeCalculator(ITargetRangeCalculatorOwner owner, RangeCopyOperation operation) : base(owner) { Operation = operation; }
        public RangeCopyOperation Operation { get; }
    }

    /// <summary>Copies cells (what the flags say) from source ranges to target ranges.</summary>
    public abstract class RangeCopyOperation : ITargetRangeCalculatorOwner
    {
        protected RangeCopyOperation(SourceTargetRangesForCopy ranges, ModelPasteSpecialFlags pasteSpecialOptions)
        {
            Ranges = ranges;
            PasteSpecialOptions = pasteSpecialOptions;
        }
        public SourceTargetRangesForCopy Ranges { get; }
        public ModelPasteSpecialFlags PasteSpecialOptions { get; }
        public bool CutMode { get; set; }
        public bool ShouldSkipFilteredRows { get; set; }
        protected abstract CellsForCopyEnumerable GetCellsForCopyEnumerable(CellRange source, CellRange currentTargetRange, ICellsStore newCellsInTargetRowStore, ICellsStore deletedCellsInSourceRowStore);
        protected virtual bool ShouldCopyTables() { return true; }
        protected virtual bool IsReversedVerticalEnumerator(CellRange sourceRange, CellRange targetRange) { return false; }
        protected virtual SharedFormulaRangeCopyCalculator CreateCopySharedFormulaCalculator(ITargetRangeCalculatorOwner copyOperation) { return new SharedFormulaRangeCopyCalculator(copyOperation); }
    }
}

namespace DevExpress.SyvoRia.Import.OpenXml
{
    public class StringPoint { }
    public class NumberPoint { }

    /// <summary>Literal chart data read from a document: each point's text becomes a value.</summary>
    public abstract class OpenXmlChartDataLiteral<TPoint>
    {
        protected virtual VariantValue ConvertLiteral(string value, WorkbookDataContext context) { return value; }
        protected virtual void ApplyToDataReference(ChartDataReference reference) { }
    }
}

namespace DevExpress.Office.Drawing
{
    /// <summary>The laid-out geometry of a shape, used to draw and hit-test it.</summary>
    public interface IShapeLayoutInfo
    {
        Rectangle Bounds { get; }
    }
}

namespace DevExpress.SyvoRia.Layout
{
    using DevExpress.Office.Drawing;

    public static class SpreadsheetShapesPainter
    {
        public static IShapeLayoutInfo CreateLayout(object shape, Rectangle bounds, Matrix transform, bool forPrinting) { throw SpreadsheetEngine.Missing(); }
    }

    /// <summary>Hit-tests one shape against its laid-out geometry.</summary>
    public abstract class WinShapeHitTestProcessorBase<TShape>
    {
        protected WinShapeHitTestProcessorBase(TShape shape, Rectangle bounds)
        {
            Shape = shape;
            Bounds = bounds;
        }
        public TShape Shape { get; }
        public Rectangle Bounds { get; }
        protected abstract IShapeLayoutInfo CreateLayout(TShape shape, Rectangle bounds);
    }
}
