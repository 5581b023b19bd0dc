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

    public class PivotCache
    {
        public PivotCacheFieldCollection CacheFields { get; } = new PivotCacheFieldCollection();
    }

    public class PivotTable
    {
        public string Name { get; set; }
        public PivotCache Cache { get; set; } = new PivotCache();
        public List<PivotDataField> DataFields { get; } = new List<PivotDataField>();
        public Worksheet Worksheet { get; set; }
        public DocumentModel DocumentModel => Worksheet?.Workbook;
    }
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
        /// <summary>Whether two formulas of different workbooks say the same (the same things in order).</summary>
        public bool IsEqualDiffWorkbooks(ParsedExpression other, WorkbookDataContext thisContext, WorkbookDataContext otherContext)
        {
            if (other == null || other.Count != Count)
                return false;
            for (int i = 0; i < Count; i++)
                if (this[i].GetType() != other[i].GetType())
                    return false;
            return true;
        }
        public ParsedExpression Clone()
        {
            var copy = new ParsedExpression();
            copy.AddRange(this);
            return copy;
        }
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

    public class ParsedThingNameX : ParsedThingBase
    {
        public int SheetDefinitionIndex { get; set; }
        public string DefinedName { get; set; }
    }
    public class ParsedThingUnknownFuncExt : ParsedThingBase { }
    public class ParsedThingError : ParsedThingBase { }

    public class ReplaceThingsPRNVisitorResult
    {
        public ReplaceThingsPRNVisitorResult(ParsedExpression expression) { Expression = expression; }
        public ParsedExpression Expression { get; }
    }

    /// <summary>Visits each thing of a parsed formula (by its kind) and gives the formula back, changed where a visit changed it.</summary>
    public class ReplaceThingsPRNVisitor : IParsedThingVisitor
    {
        public ReplaceThingsPRNVisitorResult Process(ParsedExpression expression)
        {
            foreach (ParsedThingBase thing in expression)
                thing.Visit(this);
            return new ReplaceThingsPRNVisitorResult(expression);
        }

        public void Visit(ParsedThingBase thing)
        {
            if (thing is ParsedThingTable) Visit((ParsedThingTable)thing);
            else if (thing is ParsedThingNameX) Visit((ParsedThingNameX)thing);
            else if (thing is ParsedThingUnknownFuncExt) Visit((ParsedThingUnknownFuncExt)thing);
        }

        public virtual void Visit(ParsedThingTable thing) { }
        public virtual void Visit(ParsedThingNameX expression) { }
        public virtual void Visit(ParsedThingUnknownFuncExt expression) { }
    }

    /// <summary>Walks the parsed formulas of a workbook; a visit may change a thing and say so in FormulaChanged.</summary>
    public class WorkbookFormulaWalker : ReplaceThingsPRNVisitor
    {
        public WorkbookFormulaWalker(WorkbookDataContext dataContext) { DataContext = dataContext; }
        public WorkbookDataContext DataContext { get; }
        public bool FormulaChanged { get; protected set; }
    }

    /// <summary>A walker over the sheet definitions (sheet references) of formulas.</summary>
    public abstract class SheetDefinitionWalkerBase : WorkbookFormulaWalker
    {
        protected SheetDefinitionWalkerBase(WorkbookDataContext context) : base(context) { }
        protected WorkbookDataContext Context => DataContext;
        public bool IsValidFormula { get; protected set; } = true;
        protected abstract int ProcessSheetDefinition(int sheetDefinitionIndex);
    }

    /// <summary>Where a formula points to another sheet or sheets, maybe of another workbook.</summary>
    public class SheetDefinition
    {
        public string SheetNameStart { get; set; }
        public string SheetNameEnd { get; set; }
        public int ExternalReferenceIndex { get; set; }
        public bool IsExternalReference => ExternalReferenceIndex > 0;
        public bool Is3DReference => !string.IsNullOrEmpty(SheetNameEnd);
        public bool ValidReference { get; set; } = true;
        public SheetDefinition Clone() { return (SheetDefinition)MemberwiseClone(); }
    }

    public class FormulaData
    {
        public ParsedExpression Expression { get; set; } = new ParsedExpression();
        public string FormulaBody { get; private set; }
        public void SetFormulaBodyTemporarily(string body) { FormulaBody = body; }
    }

    public interface IDataReference { }
    public interface IChartText { }

    public interface IChart
    {
        DocumentModel DocumentModel { get; }
    }

    public class Chart : IChart
    {
        public DocumentModel DocumentModel { get; set; }
    }

    public class ChartTextRef : IChartText
    {
        public ChartTextRef(IChart parent) { Parent = parent; }
        public IChart Parent { get; }
        public FormulaData FormulaData { get; } = new FormulaData();
        public string FormulaBody => FormulaData.FormulaBody;
        public string CachedValue { get; set; }
        public string PlainText => CachedValue;
    }

    public class ChartTextValue : IChartText
    {
        public ChartTextValue(IChart parent) { Parent = parent; }
        public IChart Parent { get; }
        public string PlainText { get; set; }
    }

    public class ChartRichText : IChartText
    {
        public ChartRichText(IChart parent) { Parent = parent; }
        public IChart Parent { get; }
        public string PlainText { get; set; }
        public List<DevExpress.Office.Drawing.DrawingTextParagraph> Paragraphs { get; } = new List<DevExpress.Office.Drawing.DrawingTextParagraph>();
    }

    /// <summary>Calls back for every data reference and text of a chart's series.</summary>
    public class SeriesFormulaDataWalker
    {
        readonly Action<IDataReference> processDataReference;
        readonly Action<IChartText> processChartText;
        public SeriesFormulaDataWalker(Action<IDataReference> processDataReference, Action<IChartText> processChartText)
        {
            this.processDataReference = processDataReference;
            this.processChartText = processChartText;
        }
        public void Walk(Chart chart) { throw SpreadsheetEngine.Missing(); }
    }

    public class CellBase
    {
        public VariantValue Value { get; set; }
    }

    public interface IFormatStringAccessor
    {
        string FormatString { get; set; }
    }

    public class ChartCacheCell : CellBase, IFormatStringAccessor
    {
        public string FormatString { get; set; }
    }

    public interface ISheetBase
    {
        string Name { get; }
        DocumentModel Workbook { get; }
    }

    public class Chartsheet : InternalSheetBase, ISheetBase
    {
        public override SheetType SheetType => SheetType.ChartSheet;
        public Chart InnerChart { get; } = new Chart();
    }

    public class WorksheetCopyOptions
    {
        public Dictionary<string, string> ReferencedSheetMappings { get; } = new Dictionary<string, string>();
    }

    /// <summary>A change of the model done in one step (and one history transaction).</summary>
    public abstract class SpreadsheetModelCommand
    {
        protected SpreadsheetModelCommand(ISheetBase sheet) { Sheet = sheet; }
        public ISheetBase Sheet { get; }
        public void Execute() { ExecuteCore(); }
        protected internal abstract void ExecuteCore();
    }

    public static class HighDpiUnitCalculator
    {
        public static int GetCorrectedSize(int size) { return (int)Math.Round(size * DevExpress.Utils.ScaleUtils.DpiScale); }
    }

    public class SheetViewSelectionBase
    {
        public object CurrentContainer { get; set; }
        public List<int> SelectedDrawingIndexes { get; } = new List<int>();
    }

    public enum AnchorType { TwoCell, OneCell, Absolute }

    public class AnchorPoint
    {
        public AnchorPoint(int column, int row, float columnOffset, float rowOffset)
        {
            Column = column;
            Row = row;
            ColumnOffset = columnOffset;
            RowOffset = rowOffset;
        }
        public int Column { get; }
        public int Row { get; }
        public float ColumnOffset { get; }
        public float RowOffset { get; }
    }

    public class AnchorPointPair
    {
        public AnchorPointPair(AnchorPoint from, AnchorPoint to)
        {
            From = from;
            To = to;
        }
        public AnchorPoint From { get; }
        public AnchorPoint To { get; }
    }

    public interface IGraphicFrameInfo { }

    public class DrawingLocks
    {
        public bool NoChangeAspect { get; set; }
    }

    public class DrawingObjectProperties
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class DrawingObjectMovedEventArgs : EventArgs
    {
        public DrawingObjectMovedEventArgs(float realOffsetY, float realOffsetX)
        {
            RealOffsetY = realOffsetY;
            RealOffsetX = realOffsetX;
        }
        public float RealOffsetY { get; }
        public float RealOffsetX { get; }
    }

    /// <summary>The drawings of a sheet or group: their z-order, rotation and removal.</summary>
    public interface IFloatingContainer
    {
        int GetZOrder(object floatingObject);
        void DeleteFloatingObject(object floatingObject);
        void SetRotation(DrawingObject drawingObject, int rotation);
    }

    /// <summary>Where a drawing sits (its anchor and box) and how it may move.</summary>
    public class DrawingObject
    {
        public Worksheet Sheet { get; set; }
        public Worksheet Worksheet => Sheet;
        public IFloatingContainer ParentContainer { get; set; }
        public IFloatingContainer Container => ParentContainer;
        public object FloatingContainerParent { get; set; }
        public object Parent { get; set; }
        public GroupShape ParentGroup { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float CoordinateX { get; set; }
        public float CoordinateY { get; set; }
        public bool LocksWithSheet { get; set; } = true;
        public bool PrintsWithSheet { get; set; } = true;
        public AnchorType AnchorType { get; set; }
        public AnchorType ResizingBehavior { get; set; }
        public AnchorPoint From { get; set; }
        public AnchorPoint To { get; set; }
        public IGraphicFrameInfo GraphicFrameInfo { get; set; }
        public DrawingLocks Locks { get; } = new DrawingLocks();
        public DrawingObjectProperties Properties { get; } = new DrawingObjectProperties();
        public DevExpress.Office.Drawing.Transform2D Transform2D { get; } = new DevExpress.Office.Drawing.Transform2D();
        public event EventHandler<DrawingObjectMovedEventArgs> DrawingObjectMoved;
        public DevExpress.Office.Drawing.Transform2D GetActualTransform2D() { return Transform2D; }

        public void Move(float offsetY, float offsetX)
        {
            CoordinateX += offsetX;
            CoordinateY += offsetY;
            DrawingObjectMoved?.Invoke(this, new DrawingObjectMovedEventArgs(offsetY, offsetX));
        }

        public void MoveOnDrag(float angleInDegrees, float offsetY, float offsetX) { Move(offsetY, offsetX); }
        public void SetIndependentWidth(float width) { Width = width; }
        public void SetIndependentHeight(float height) { Height = height; }
        public void EnlargeWidth(float scale) { Width *= 1 + scale; }
        public void EnlargeHeight(float scale) { Height *= 1 + scale; }
        public void ReduceWidth(float scale) { Width *= 1 - scale; }
        public void ReduceHeight(float scale) { Height *= 1 - scale; }

        /// <summary>A box turned by 45 to 135 (or 225 to 315) degrees is kept with its width and height swapped.</summary>
        public void CheckRotationAndSwapBox() { throw SpreadsheetEngine.Missing(); }
    }

    public interface IDrawingObject
    {
        DrawingObject DrawingObject { get; }
    }

    public class GroupShape : IDrawingObject
    {
        public int InnerChangeCount { get; private set; }
        public void OnInnerDrawingChanged() { InnerChangeCount++; }
        public DrawingObject DrawingObject { get; } = new DrawingObject();
        public IList<IDrawingObject> GetInnerObjects() { throw SpreadsheetEngine.Missing(); }
    }

    public class ChartDataReference : IDataReference
    {
        public FormulaData FormulaData { get; } = new FormulaData();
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

namespace DevExpress.SyvoRia.Model.External
{
    public interface IWorksheet
    {
        string Name { get; }
    }

    public class ExternalWorksheet : IWorksheet
    {
        public int SheetId { get; set; }
        public DevExpress.SyvoRia.Model.DefinedNameCollection DefinedNames { get; } = new DevExpress.SyvoRia.Model.DefinedNameCollection();
        public ExternalWorksheet(ExternalWorkbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
        }
        public ExternalWorkbook Workbook { get; }
        public string Name { get; }
        public bool RefreshFailed { get; set; }
    }

    public class ExternalWorksheetCollection : List<IWorksheet>
    {
        public ExternalWorksheet this[string name] { get { return (ExternalWorksheet)Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); } }
        public int GetSheetIndexByName(string name)
        {
            int index = FindIndex(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
            return index < 0 ? int.MinValue : index;
        }
    }

    public class ExternalWorkbook : DevExpress.SyvoRia.Model.IModelWorkbook
    {
        public string FilePath { get; set; }
        public DevExpress.SyvoRia.Model.DefinedNameCollection DefinedNames { get; } = new DevExpress.SyvoRia.Model.DefinedNameCollection();
        public IWorksheet GetSheetByName(string name) { return Sheets[name]; }
        public ExternalWorksheetCollection Sheets { get; } = new ExternalWorksheetCollection();
    }

    public class ExternalLink
    {
        public ExternalLink(DocumentModel documentModel) { DocumentModel = documentModel; }
        public DocumentModel DocumentModel { get; }
        public ExternalWorkbook Workbook { get; } = new ExternalWorkbook();
    }

    /// <summary>A workbook's links to other workbooks; an index is the link's place (a sheet definition counts from 1).</summary>
    public class ExternalLinkCollection
    {
        readonly List<ExternalLink> links = new List<ExternalLink>();
        public int Count => links.Count;
        public ExternalLink this[int index] => links[index];
        public int IndexOf(string filePath) { return links.FindIndex(l => string.Equals(l.Workbook.FilePath, filePath, StringComparison.OrdinalIgnoreCase)); }
        public void Add(ExternalLink link, bool raiseChanged) { links.Add(link); }
    }

}

namespace DevExpress.SyvoRia.Model.CopyOperation
{
    public interface ISourceWorkbookFilePathOwner
    {
        string SourceWorkbookFilePath { get; }
    }

    public interface ITargetWorkbookFilePathOwner
    {
        string ExternalDocumentFilePath { get; }
    }

    public class ExternalDocumentFilePathOwner : ISourceWorkbookFilePathOwner
    {
        public ExternalDocumentFilePathOwner(string path) { SourceWorkbookFilePath = path; }
        public string SourceWorkbookFilePath { get; }
    }

    public interface ICellsStore
    {
    }

    public interface ICopiedTableNameProvider
    {
        bool TryGetNewTableName(string oldName, out string newName);
    }

    public class PrepareTargetParsedExpressionVisitor : ReplaceThingsPRNVisitor
    {
        public CellPositionOffset Offset { get; set; }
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

    public class RangeCopyInfo
    {
        public RangeCopyInfo(CellRange sourceRange, CellRange targetBigRange)
        {
            SourceRange = sourceRange;
            TargetBigRange = targetBigRange;
        }
        public CellRange SourceRange { get; }
        public CellRange TargetBigRange { get; }
        public ModelErrorType ErrorType { get; set; }
        public List<CellRange> TargetRanges { get; } = new List<CellRange>();
        public List<CellRange> SelectedRanges { get; } = new List<CellRange>();
    }

    /// <summary>Works out, for one source range, where it lands in each target area.</summary>
    public class SourceTargetRangeForCopyCalculator
    {
        public SourceTargetRangeForCopyCalculator(CellRange sourceRange) { SourceRange = sourceRange; }
        public CellRange SourceRange { get; }
        public int SourceRangeWidth => SourceRange.Width;
        public int SourceRangeHeight => SourceRange.Height;
        public virtual List<RangeCopyInfo> Process(CellRangeBase target) { throw SpreadsheetEngine.Missing(); }
    }

    public class SourceTargetRangesForCopy
    {
        public SourceTargetRangesForCopy(CellRange source, CellRangeBase target)
        {
            Source = source;
            Target = target;
        }
        public CellRange Source { get; }
        public CellRangeBase Target { get; }
        public List<RangeCopyInfo> Calculate() { return GetCalculator(Source).Process(Target); }
        protected virtual SourceTargetRangeForCopyCalculator GetCalculator(CellRange sourceRangeAbs) { return new SourceTargetRangeForCopyCalculator(sourceRangeAbs); }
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
    public class StringPoint
    {
        public StringPoint() { }
        public StringPoint(int index, string value)
        {
            Index = index;
            Value = value;
        }
        public int Index { get; }
        public string Value { get; }
    }

    public class NumberPoint
    {
        public NumberPoint() { }
        public NumberPoint(int index, string value, string formatCode)
        {
            Index = index;
            Value = value;
            FormatCode = formatCode;
        }
        public int Index { get; }
        public string Value { get; }
        public string FormatCode { get; }
    }

    /// <summary>Chart data read from a document as a formula plus the points cached with it.</summary>
    public abstract class OpenXmlChartDataReference<TPoint>
    {
        public string FormulaBody { get; set; }
        public List<TPoint> Points { get; } = new List<TPoint>();
        protected virtual void ApplyToDataReference(ChartDataReference reference) { }
        protected virtual void ApplyDataToCell(ChartCacheCell cell, TPoint point, WorkbookDataContext context) { }
        protected virtual void FillCommonData(ChartDataReference dataReference) { FormulaBody = dataReference.FormulaData.FormulaBody; }
        protected abstract TPoint CreatePoint(VariantValue value, int index, WorkbookDataContext context);
        protected abstract TPoint CreatePoint(CellBase cell, int index, WorkbookDataContext context);
        protected abstract TPoint CreatePointFromErrorValue(VariantValue value, int index, WorkbookDataContext context);
    }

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
        IShapeLayoutInfo layout;
        protected WinShapeHitTestProcessorBase(TShape shape, Rectangle bounds)
        {
            Shape = shape;
            Bounds = bounds;
        }
        public TShape Shape { get; }
        public Rectangle Bounds { get; }
        protected IShapeLayoutInfo ShapeLayoutInfo => layout ?? (layout = CreateLayout(Shape, Bounds));
        protected virtual int SelectionMargin => 4;
        protected abstract IShapeLayoutInfo CreateLayout(TShape shape, Rectangle bounds);
        protected virtual bool IsSelected() { return false; }
        protected virtual bool SelectionHitTest(Point logicalPoint)
        {
            Rectangle r = ShapeLayoutInfo.Bounds;
            r.Inflate(SelectionMargin, SelectionMargin);
            return IsSelected() && r.Contains(logicalPoint);
        }
    }

    public enum DisplayTextIndentType
    {
        None,
        Pivot,
        Icon
    }

    public interface IGroupShapeHitTestProcessor
    {
        int GetInnerDrawingIndex(Point logicalPoint);
        Rectangle GetInnerDrawingBounds(int index);
    }
}

namespace DevExpress.SyvoRia.Drawing
{
    using DevExpress.Office.Drawing;

    /// <summary>The layout of one shape: its bounds before and after its transform.</summary>
    public class ShapeLayoutInfo : IShapeLayoutInfo
    {
        public Rectangle Bounds { get; set; }
        public Rectangle InitialBounds { get; set; }
        public Matrix ShapeTransform { get; set; }
        public bool HitTest(Point logicalPoint) { return Bounds.Contains(logicalPoint); }
        public bool SelectionHitTest(Point logicalPoint) { Rectangle r = Bounds; r.Inflate(4, 4); return r.Contains(logicalPoint); }
    }

    public class GroupShapeLayoutInfo : ShapeLayoutInfo
    {
        public Dictionary<int, ShapeLayoutInfo> InnerDrawingsOrder { get; } = new Dictionary<int, ShapeLayoutInfo>();
    }

    public static class SpreadsheetGroupShapesPainter
    {
        public static IShapeLayoutInfo CreateLayout(GroupShape shape, Rectangle bounds, Matrix transform, bool forPrinting) { throw SpreadsheetEngine.Missing(); }
    }

    public static class ShapeRenderHelper
    {
        public static Matrix CreateShapeTransform(Transform2D transform, Rectangle bounds, object parent) { throw SpreadsheetEngine.Missing(); }
    }
}
