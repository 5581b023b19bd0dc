// Stands in for the DevExpress suite's internals: the spreadsheet document model (workbook, sheets,
// cells, ranges, formats, formulas, history), declared from what 004_DevExpressSyvoRia's model parts
// derive from or call; declarations with only the behaviour those parts need.
using System;
using System.Collections.Generic;

namespace DevExpress.SyvoRia.Model
{
    public enum FormControlType
    {
        Button,
        CheckBox,
        ComboBox,
        GroupBox,
        Label,
        ListBox,
        OptionButton,
        ScrollBar,
        SpinButton,
        EditBox,
        Dialog
    }

    /// <summary>A document's shared format tables.</summary>
    public class DocumentCache
    {
        public CellFormatCache CellFormatCache { get; } = new CellFormatCache();
    }

    public class CellFormatCache : List<CellFormatBase>
    {
    }

    public interface ICellAlignmentInfo
    {
        DevExpress.Export.Xl.XlHorizontalAlignment Horizontal { get; }
        void SetAlignmentAndResetIndent(DevExpress.Export.Xl.XlHorizontalAlignment alignment);
    }

    public class CellAlignmentInfo : ICellAlignmentInfo
    {
        public DevExpress.Export.Xl.XlHorizontalAlignment Horizontal { get; set; }
        public int Indent { get; set; }
        public void SetAlignmentAndResetIndent(DevExpress.Export.Xl.XlHorizontalAlignment alignment) { Horizontal = alignment; Indent = 0; }
    }

    public class CellFormatBase
    {
        public CellAlignmentInfo Alignment { get; } = new CellAlignmentInfo();
    }

    public class CellFormat : CellFormatBase
    {
    }

    [Flags]
    public enum DocumentModelChangeActions
    {
        None = 0,
        Redraw = 1,
        ResetAllPrimaryLayout = 2,
        RaiseContentChanged = 4
    }

    public struct CellPosition
    {
        public CellPosition(int column, int row)
        {
            Column = column;
            Row = row;
        }
        public int Column { get; }
        public int Row { get; }
        public bool EqualsPosition(CellPosition other) { return Column == other.Column && Row == other.Row; }
    }

    public interface ICellBase
    {
        CellPosition Position { get; }
    }

    public class CellProtectionInfo
    {
        public bool Locked { get; set; } = true;
        public bool Hidden { get; set; }
    }

    /// <summary>A row, column or cell whose format can say it is locked.</summary>
    public interface IFormatBaseBatchUpdateable
    {
        CellProtectionInfo ActualProtection { get; }
    }

    public interface ICell : ICellBase, IFormatBaseBatchUpdateable
    {
        Worksheet Sheet { get; }
        int ColumnIndex { get; }
        bool HasContent { get; }
        bool HasFormula { get; }
        string FormulaBody { get; }
        int FormatIndex { get; }
        ICellAlignmentInfo Alignment { get; }
        DocumentModel DocumentModel { get; }
        void ClearContent();
        void ApplyFormatIndex(int formatIndex);
    }

    public interface IErrorHandler
    {
    }

    /// <summary>A cell of a worksheet: its value, formula, format index and protection.</summary>
    public class Cell : ICell
    {
        public Cell(Worksheet sheet, CellPosition position)
        {
            Sheet = sheet;
            Position = position;
        }
        public Worksheet Sheet { get; }
        public CellPosition Position { get; }
        public int ColumnIndex => Position.Column;
        public VariantValue Value { get; set; }
        public string FormulaBody { get; set; }
        public bool HasFormula => !string.IsNullOrEmpty(FormulaBody);
        public bool HasContent => !Value.IsEmpty || HasFormula;
        public int FormatIndex { get; set; }
        public ICellAlignmentInfo Alignment { get; } = new CellAlignmentInfo();
        public CellProtectionInfo ActualProtection { get; } = new CellProtectionInfo();
        public DocumentModel DocumentModel => Sheet.Workbook;
        public void ClearContent() { Value = new VariantValue(); FormulaBody = null; }
        public void ApplyFormatIndex(int formatIndex) { FormatIndex = formatIndex; }
    }

    /// <summary>The existing cells of a row, by column.</summary>
    public class CellCollection
    {
        readonly SortedList<int, ICell> cells = new SortedList<int, ICell>();
        public bool IsEmpty => cells.Count == 0;
        public int Count => cells.Count;
        public void Add(ICell cell) { cells[cell.ColumnIndex] = cell; }
        public ICell TryGetCell(int column) { ICell cell; return cells.TryGetValue(column, out cell) ? cell : null; }
        public void RemoveAtModelIndex(int columnIndex) { cells.Remove(columnIndex); }

        public IEnumerator<ICell> GetExistingCellsEnumerator(int startColumn, int endColumn)
        {
            foreach (KeyValuePair<int, ICell> pair in cells)
                if (pair.Key >= startColumn && pair.Key <= endColumn)
                    yield return pair.Value;
        }
    }

    public class Row : DevExpress.Office.MultiIndexObject<Row, DocumentModelChangeActions>, IFormatBaseBatchUpdateable, IRowBase, DevExpress.SyvoRia.Utils.IIndexedObject
    {
        public static DevExpress.Office.IIndexAccessor<Row, CellFormat, DocumentModelChangeActions> CellFormatIndexAccessor { get; set; }
        public int Index { get; set; }
        public int FormatIndex { get; set; }
        public int InfoIndex { get; set; }
        public bool ApplyStyle { get; set; }
        public Worksheet Sheet { get; set; }
        public DocumentModel DocumentModel => Sheet?.Workbook;
        public ICellAlignmentInfo Alignment { get; } = new CellAlignmentInfo();
        public CellCollection Cells { get; } = new ShiftableCellCollection();
        /// <summary>The collection the row works through while a copy swaps in its own.</summary>
        public ICellCollection ActiveCells { get; private set; }
        public void ReplaceCellCollection(ICellCollection cells) { ActiveCells = cells; }
        public CellProtectionInfo ActualProtection { get; } = new CellProtectionInfo();
        public bool IsDefaultEmptyRow() { return Cells.IsEmpty && InfoIndex == 0 && FormatIndex == (DocumentModel?.StyleSheet.DefaultCellFormatIndex ?? 0); }
    }

    public class Column : DevExpress.Office.MultiIndexObject<Column, DocumentModelChangeActions>, IFormatBaseBatchUpdateable
    {
        public CellProtectionInfo ActualProtection { get; } = new CellProtectionInfo();
        public static DevExpress.Office.IIndexAccessor<Column, CellFormat, DocumentModelChangeActions> CellFormatIndexAccessor { get; set; }
        public int Index => StartIndex;
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public int FormatIndex { get; set; }
        public int InfoIndex { get; set; }
        public int WidthIndex { get; set; }
        public ICellAlignmentInfo Alignment { get; } = new CellAlignmentInfo();
    }

    /// <summary>Finds a column run by column index.</summary>
    public class ColumnComparable : IComparable<Column>
    {
        readonly int index;
        public ColumnComparable(int index) { this.index = index; }
        public int CompareTo(Column other) { return index < other.StartIndex ? -1 : index > other.EndIndex ? 1 : 0; }
    }

    /// <summary>The existing rows of a sheet, by index; a row is made when first asked for by index.</summary>
    public class RowCollection
    {
        readonly Worksheet sheet;
        readonly SortedList<int, Row> rows = new SortedList<int, Row>();
        public RowCollection(Worksheet sheet) { this.sheet = sheet; }
        public int Count => rows.Count;

        public Row this[int index]
        {
            get
            {
                Row row;
                if (!rows.TryGetValue(index, out row))
                    rows[index] = row = new Row { Index = index, Sheet = sheet, FormatIndex = sheet.Workbook?.StyleSheet.DefaultCellFormatIndex ?? 0 };
                return row;
            }
        }

        public Row TryGetRow(int index) { Row row; return rows.TryGetValue(index, out row) ? row : null; }
        public void Remove(int index) { rows.Remove(index); }

        public IEnumerable<Row> GetExistingRows(int top, int bottom, bool reverseOrder)
        {
            var list = new List<Row>();
            foreach (KeyValuePair<int, Row> pair in rows)
                if (pair.Key >= top && pair.Key <= bottom)
                    list.Add(pair.Value);
            if (reverseOrder)
                list.Reverse();
            return list;
        }

        public IEnumerator<Row> GetExistingRowsEnumerator(int top, int bottom) { return GetExistingRows(top, bottom, false).GetEnumerator(); }

        public IEnumerable<Row> GetOrCreateAllRows(int top, int bottom)
        {
            for (int i = top; i <= bottom; i++)
                yield return this[i];
        }

        public void CheckForEmptyRows(int top, int bottom)
        {
            foreach (Row row in GetExistingRows(top, bottom, false))
                if (row.IsDefaultEmptyRow())
                    rows.Remove(row.Index);
        }
    }

    /// <summary>The column runs of a sheet (each run shares one format), in order.</summary>
    public class ColumnCollection
    {
        public List<Column> InnerList { get; } = new List<Column>();
        public Column Last => InnerList.Count == 0 ? null : InnerList[InnerList.Count - 1];
        public Column TryGetColumn(int index) { return InnerList.Find(c => c.StartIndex <= index && index <= c.EndIndex); }

        public Column Add(int startIndex, int endIndex)
        {
            var column = new Column { StartIndex = startIndex, EndIndex = endIndex };
            InnerList.Add(column);
            InnerList.Sort((a, b) => a.StartIndex.CompareTo(b.StartIndex));
            return column;
        }

        public IList<Column> GetColumnRangesEnsureExist(int start, int end)
        {
            var result = new List<Column>();
            int next = start;
            foreach (Column column in InnerList.ToArray())
            {
                if (column.EndIndex < start || column.StartIndex > end)
                    continue;
                if (column.StartIndex > next)
                    result.Add(Add(next, column.StartIndex - 1));
                result.Add(column);
                next = column.EndIndex + 1;
            }
            if (next <= end)
                result.Add(Add(next, end));
            result.Sort((a, b) => a.StartIndex.CompareTo(b.StartIndex));
            return result;
        }

        public IEnumerator<Column> GetExistingColumnsEnumerator(int start, int end, bool reverseOrder)
        {
            List<Column> list = InnerList.FindAll(c => c.EndIndex >= start && c.StartIndex <= end);
            if (reverseOrder)
                list.Reverse();
            return list.GetEnumerator();
        }

        public void MergeSameColumns(int start, int end) { throw SpreadsheetEngine.Missing(); }
    }

    public class StyleSheet
    {
        public int DefaultCellFormatIndex { get; set; }
        /// <summary>The workbook's indexed colours.</summary>
        public List<System.Drawing.Color> Palette { get; } = new List<System.Drawing.Color>();
    }

    public class CalculationChain
    {
        public void MarkupDependentsForRecalculation(ICell cell) { throw SpreadsheetEngine.Missing(); }
    }

    public class DocumentSaveOptions
    {
        public string CurrentFileName { get; set; }
    }

    /// <summary>The workbook model.</summary>
    public partial class DocumentModel : IModelWorkbook, DevExpress.Office.IDocumentModel, DevExpress.Office.IDocumentModelPartWithApplyChanges
    {
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        public void AddService<T>(T service) where T : class { services[typeof(T)] = service; }
        public T GetService<T>() where T : class { object s; return services.TryGetValue(typeof(T), out s) ? (T)s : null; }
        public DefinedNameCollection DefinedNames { get; } = new DefinedNameCollection();
        int updateCount;
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; }
        public bool IsUpdateLocked => updateCount > 0;
        public Worksheet ActiveSheet { get; set; }
        public bool IsReadOnly { get; set; }
        public UnitConverter UnitConverter { get; } = new UnitConverter();
        public List<InternalSheetBase> GetVisibleSheets() { return Sheets.ConvertAll(s => (InternalSheetBase)s); }
        public List<string> TableNames { get; } = new List<string>();
        public List<string> GetTableNames() { return new List<string>(TableNames); }
        public List<SheetDefinition> SheetDefinitions => DataContext.SheetDefinitions;
        public DefinedName CreateDefinedName(string name, ParsedExpression expression)
        {
            var definedName = new DefinedName(name, expression, -1);
            DefinedNames.Add(definedName);
            return definedName;
        }
        DevExpress.SyvoRia.Model.External.IWorksheet IModelWorkbook.GetSheetByName(string name) { return GetSheetByName(name); }
        public DevExpress.Office.Model.OfficeImage CreateImage(System.IO.Stream stream) { return DevExpress.Office.Model.OfficeImage.CreateImage(stream); }
        public StyleSheet StyleSheet { get; } = new StyleSheet();
        public DocumentCache Cache { get; } = new DocumentCache();
        public DevExpress.SyvoRia.Model.History.SpreadsheetHistory History { get; } = new DevExpress.SyvoRia.Model.History.SpreadsheetHistory();
        public CalculationChain CalculationChain { get; } = new CalculationChain();
        public List<Worksheet> Sheets { get; } = new List<Worksheet>();
        public MailMergeProcessor MailMergeProcessor { get; set; }
        public SharedStringTable SharedStringTable { get; } = new SharedStringTable();
        public Worksheet GetSheetByName(string name) { return Sheets.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        public List<DevExpress.SyvoRia.Model.External.IWorksheet> GetSheets() { return Sheets.ConvertAll(s => (DevExpress.SyvoRia.Model.External.IWorksheet)s); }
        public DevExpress.SyvoRia.Model.External.ExternalLinkCollection ExternalLinks { get; } = new DevExpress.SyvoRia.Model.External.ExternalLinkCollection();
        public DevExpress.SyvoRia.Model.External.ExternalWorkbook GetExternalWorkbookByIndex(int index) { return ExternalLinks[index - 1].Workbook; }
        public WorkbookDataContext DataContext => dataContext ?? (dataContext = new WorkbookDataContext(this));
        WorkbookDataContext dataContext;
        public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
    }

    public partial class Worksheet : InternalSheetBase, ISheetBase, DevExpress.SyvoRia.Model.External.IWorksheet, DevExpress.Office.IDocumentModelPartWithApplyChanges
    {
        public int SheetId { get; set; }
        public SheetView ActiveView { get; } = new SheetView();
        public DrawingObjectBase GetDrawingObject(int index) { throw SpreadsheetEngine.Missing(); }
        public void DeselectAllShapes() { Selection.SelectedDrawingIndexes.Clear(); }
        public void SelectAllShapes() { throw SpreadsheetEngine.Missing(); }
        public void SelectNextShape() { throw SpreadsheetEngine.Missing(); }
        public void SelectPreviousShape() { throw SpreadsheetEngine.Missing(); }
        public void MoveDrawingInPixels(int index, int dx, int dy, bool checkBounds) { throw SpreadsheetEngine.Missing(); }
        public DefinedNameCollection DefinedNames { get; } = new DefinedNameCollection();
        public WorkbookDataContext DataContext => Workbook.DataContext;
        public DefinedName CreateDefinedName(string name, ParsedExpression expression)
        {
            var definedName = new DefinedName(name, expression, SheetId);
            DefinedNames.Add(definedName);
            return definedName;
        }
        public SheetViewSelection Selection { get; } = new SheetViewSelection();
        public Worksheet() { Rows = new RowCollection(this); }
        public Worksheet(DocumentModel workbook, string name) : this()
        {
            Workbook = workbook;
            Name = name;
            workbook?.Sheets.Add(this);
        }
        public bool IsProtected { get; set; }
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; } = new ColumnCollection();
        public ICell TryGetCell(int column, int row) { return Rows.TryGetRow(row)?.Cells.TryGetCell(column); }

        /// <summary>The cell at a position, made if it does not exist yet.</summary>
        public ICell this[CellPosition position]
        {
            get
            {
                Row row = Rows[position.Row];
                ICell cell = row.Cells.TryGetCell(position.Column);
                if (cell == null)
                    row.Cells.Add(cell = new Cell(this, position) { FormatIndex = row.FormatIndex });
                return cell;
            }
        }
    }

    public enum CellRangeType
    {
        SingleRange,
        UnionRange,
        ReferenceRange
    }

    public abstract class CellRangeBase
    {
        public Worksheet Worksheet { get; protected set; }
        public abstract CellRangeType RangeType { get; }
        public abstract CellRange GetFirstInnerCellRange();
        public abstract IEnumerable<CellRange> GetAreasEnumerable();
    }

    public class CellUnion : CellRangeBase
    {
        public CellUnion(Worksheet sheet, IList<CellRangeBase> innerCellRanges)
        {
            Worksheet = sheet;
            InnerCellRanges = innerCellRanges;
        }
        public IList<CellRangeBase> InnerCellRanges { get; }
        public override CellRangeType RangeType => CellRangeType.UnionRange;
        public override CellRange GetFirstInnerCellRange() { return InnerCellRanges[0].GetFirstInnerCellRange(); }
        public override IEnumerable<CellRange> GetAreasEnumerable()
        {
            foreach (CellRangeBase inner in InnerCellRanges)
                foreach (CellRange area in inner.GetAreasEnumerable())
                    yield return area;
        }
    }

    public class CellRange : CellRangeBase
    {
        public CellRange(Worksheet sheet, CellPosition topLeft, CellPosition bottomRight)
        {
            Worksheet = sheet;
            TopLeft = topLeft;
            BottomRight = bottomRight;
        }
        public CellPosition TopLeft { get; }
        public CellPosition BottomRight { get; }
        public int LeftColumnIndex => TopLeft.Column;
        public int RightColumnIndex => BottomRight.Column;
        public int TopRowIndex => TopLeft.Row;
        public int BottomRowIndex => BottomRight.Row;
        public override CellRangeType RangeType => CellRangeType.SingleRange;
        public override IEnumerable<CellRange> GetAreasEnumerable() { yield return this; }
        public bool IsWholeWorksheetRange() { return LeftColumnIndex == 0 && TopRowIndex == 0 && RightColumnIndex == DevExpress.SyvoRia.Utils.IndicesChecker.MaxColumnCount - 1 && BottomRowIndex == DevExpress.SyvoRia.Utils.IndicesChecker.MaxRowCount - 1; }
        public bool IsColumnRangeInterval() { return (this as CellIntervalRange)?.IsColumnInterval ?? false; }
        public override CellRange GetFirstInnerCellRange() { return this; }
        public int Width => RightColumnIndex - LeftColumnIndex + 1;
        public int Height => BottomRowIndex - TopRowIndex + 1;
        public bool Intersects(CellRange other)
        {
            return other.Worksheet == Worksheet && other.LeftColumnIndex <= RightColumnIndex && LeftColumnIndex <= other.RightColumnIndex && other.TopRowIndex <= BottomRowIndex && TopRowIndex <= other.BottomRowIndex;
        }
        public VariantValue IntersectionWith(CellRange other)
        {
            if (!Intersects(other))
                return VariantValue.ErrorInvalidValueInFunction;
            return VariantValue.Create(new CellRange(Worksheet,
                new CellPosition(Math.Max(LeftColumnIndex, other.LeftColumnIndex), Math.Max(TopRowIndex, other.TopRowIndex)),
                new CellPosition(Math.Min(RightColumnIndex, other.RightColumnIndex), Math.Min(BottomRowIndex, other.BottomRowIndex))));
        }
        public CellRange GetSubRange(int left, int top, int right, int bottom)
        {
            return new CellRange(Worksheet, new CellPosition(LeftColumnIndex + left, TopRowIndex + top), new CellPosition(LeftColumnIndex + right, TopRowIndex + bottom));
        }
        public ICellBase TryGetCellRelative(int columnOffset, int rowOffset) { return Worksheet.TryGetCell(LeftColumnIndex + columnOffset, TopRowIndex + rowOffset); }
        public IEnumerable<ICellBase> GetAllCellsEnumerable()
        {
            for (int r = TopRowIndex; r <= BottomRowIndex; r++)
                for (int c = LeftColumnIndex; c <= RightColumnIndex; c++)
                    yield return Worksheet[new CellPosition(c, r)];
        }

        public IEnumerable<ICellBase> GetExistingCellsEnumerable() { return GetExistingCellsEnumerable(false); }

        public IEnumerable<ICellBase> GetExistingCellsEnumerable(bool reverseOrder)
        {
            var list = new List<ICellBase>();
            foreach (Row row in Worksheet.Rows.GetExistingRows(TopRowIndex, BottomRowIndex, false))
            {
                IEnumerator<ICell> cells = row.Cells.GetExistingCellsEnumerator(LeftColumnIndex, RightColumnIndex);
                while (cells.MoveNext())
                    list.Add(cells.Current);
            }
            if (reverseOrder)
                list.Reverse();
            return list;
        }
    }

    public enum ModelErrorType
    {
        None,
        CopyAreaCannotOverlapUnlessSameSizeAndShape,
        CopyAreaCannotBeFitIntoThePasteArea
    }

    /// <summary>One step of a connector route search, ordered by its cost.</summary>
    public class RoutingPathInfo : IComparable<RoutingPathInfo>
    {
        public long Cost { get; set; }
        public int CompareTo(RoutingPathInfo other) { return Cost.CompareTo(other.Cost); }
    }

    /// <summary>Whole columns or whole rows.</summary>
    public class CellIntervalRange : CellRange
    {
        public CellIntervalRange(Worksheet sheet, CellPosition topLeft, CellPosition bottomRight, bool isColumnInterval) : base(sheet, topLeft, bottomRight) { IsColumnInterval = isColumnInterval; }
        public bool IsColumnInterval { get; }
    }

    public enum RangeFormatModifierType
    {
        Range,
        Row,
        Column,
        Sheet
    }

    public interface IRangeFormatModifier
    {
        RangeFormatModifierType Type { get; }
        void Apply(RangeFormatModifierCollection modifiers);
    }

    public class RangeFormatModifierCollection : List<IRangeFormatModifier>
    {
    }

    /// <summary>A change of the formats of one part (cells, rows, columns, sheet) of a range.</summary>
    public abstract class RangeFormatModifierBase : IRangeFormatModifier
    {
        protected RangeFormatModifierBase(int index, CellRange range)
        {
            Index = index;
            Range = range;
        }
        public int Index { get; }
        public CellRange Range { get; }
        protected Worksheet Sheet => Range.Worksheet;
        protected RowCollection Rows => Sheet.Rows;
        protected ColumnCollection Columns => Sheet.Columns;
        public abstract RangeFormatModifierType Type { get; }
        public abstract void Apply(RangeFormatModifierCollection modifiers);
    }

    public abstract class ClearFormatModifierBase : RangeFormatModifierBase
    {
        protected ClearFormatModifierBase(int index, CellRange range) : base(index, range) { }
        public List<CellRange> FilteredRanges { get; set; }
        public override void Apply(RangeFormatModifierCollection modifiers) { throw SpreadsheetEngine.Missing(); }
    }

    public class ClearColumnsFormatModifier : ClearFormatModifierBase
    {
        public ClearColumnsFormatModifier(int index, CellRange range) : base(index, range) { }
        public override RangeFormatModifierType Type => RangeFormatModifierType.Column;
    }

    public class ClearSheetFormatModifier : ClearFormatModifierBase
    {
        public ClearSheetFormatModifier(int index, CellRange range) : base(index, range) { }
        public override RangeFormatModifierType Type => RangeFormatModifierType.Sheet;
    }

    public class ClearRowsFormatModifier : ClearFormatModifierBase
    {
        public ClearRowsFormatModifier(int index, CellRange range) : base(index, range) { }
        public override RangeFormatModifierType Type => RangeFormatModifierType.Row;
    }

    public class ClearRangeFormatModifier : ClearFormatModifierBase
    {
        public ClearRangeFormatModifier(int index, CellRange range) : base(index, range) { }
        public override RangeFormatModifierType Type => RangeFormatModifierType.Range;
    }

    /// <summary>Splits a range into the modifiers for its whole columns, whole rows, whole sheet or plain cells.</summary>
    public abstract class RangeFormatModifiersBuilderBase
    {
        protected abstract IRangeFormatModifier CreateColumnsModifier(int index, CellRange columnRange, CellRange sourceRange);
        protected abstract IRangeFormatModifier CreateSheetModifier(int index, CellRange sheetRange, CellRange sourceRange);
        protected abstract IRangeFormatModifier CreateRowsModifier(int index, CellRange rowRange, CellRange sourceRange);
        protected abstract IRangeFormatModifier CreateRangeModifier(int index, CellRange sourceRange);
    }

    /// <summary>A format change over ranges, done by the modifiers its builder makes.</summary>
    public abstract class ChangeRangeFormatCommandBase
    {
        protected ChangeRangeFormatCommandBase(CellRangeBase ranges, IErrorHandler errorHandler)
        {
            Ranges = ranges;
            ErrorHandler = errorHandler;
        }
        public CellRangeBase Ranges { get; }
        public IErrorHandler ErrorHandler { get; }
        protected internal virtual bool Validate() { return Ranges != null; }
        protected abstract RangeFormatModifiersBuilderBase CreateBuilder();
    }
}

namespace DevExpress.SyvoRia.Model.History
{
    using DevExpress.Office.History;

    public class SpreadsheetHistory : DocumentHistory
    {
    }

    public class SpreadsheetColumnRangeClearedHistoryItem : HistoryItem
    {
        public SpreadsheetColumnRangeClearedHistoryItem(Worksheet sheet, int index, int count)
        {
            Sheet = sheet;
            ColumnIndex = index;
            Count = count;
        }
        public Worksheet Sheet { get; }
        public int ColumnIndex { get; }
        public int Count { get; }
        protected override void RedoCore() { Sheet.Columns.InnerList.RemoveRange(ColumnIndex, Count); }
        protected override void UndoCore() { throw SpreadsheetEngine.Missing(); }
    }
}

namespace DevExpress.SyvoRia.Utils
{
    public static class IndicesChecker
    {
        public const int MaxColumnCount = 16384;
        public const int MaxRowCount = 1048576;
    }

    /// <summary>An enumerable over the enumerator a function makes.</summary>
    public class Enumerable<T> : IEnumerable<T>
    {
        readonly Func<IEnumerator<T>> getEnumerator;
        public Enumerable(Func<IEnumerator<T>> getEnumerator) { this.getEnumerator = getEnumerator; }
        public IEnumerator<T> GetEnumerator() { return getEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.SyvoRia
{
    /// <summary>The spreadsheet engine's work that this stand-in does not hold.</summary>
    static class SpreadsheetEngine
    {
        public static NotImplementedException Missing() { return new NotImplementedException("The spreadsheet engine is not part of this stand-in."); }
    }
}

namespace DevExpress.SyvoRia.Model.CopyOperation
{
    /// <summary>Which target sheet each source sheet definition maps to while sheets are copied.</summary>
    public class SourceSheetDefinitionToTargetCache : Dictionary<SheetDefinition, int>
    {
    }

    public interface IUpdateSheetNameInFormulasAtBatchSheetCopyHelper
    {
        SourceSheetDefinitionToTargetCache SourceSheetDefinitionToTargetCache { get; set; }
        bool IsSheetWillBeExternalSheet(string name);
    }
}
