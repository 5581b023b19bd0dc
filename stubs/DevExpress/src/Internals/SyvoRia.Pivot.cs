// Stands in for the DevExpress suite's internals: the spreadsheet's pivot cache and pivot cell
// calculation contracts, and the row-format layout types, declared from what 004_DevExpressSyvoRia's
// pivot layout and row-format builder call.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.SyvoRia.Model;

namespace DevExpress.SyvoRia.Model
{
    public enum PivotDataConsolidateFunction
    {
        Sum,
        Count,
        Average,
        Max,
        Min,
        Product,
        CountNums,
        StdDev,
        StdDevp,
        Var,
        Varp
    }

    public interface IPivotCacheRecordValue { }
    public interface IPivotCacheRecord { }

    public class PivotCacheFieldGroup
    {
        public List<object> GroupItems { get; } = new List<object>();
        public List<object> DiscreteGroupingProperties { get; } = new List<object>();
    }

    /// <summary>A calculated field's formula.</summary>
    public class PivotCacheFieldExpression
    {
        public VariantValue Evaluate(WorkbookDataContext context) { throw SpreadsheetEngine.Missing(); }
    }

    public interface IPivotCacheField
    {
        bool IsCalculated { get; }
        PivotCacheFieldGroup FieldGroup { get; }
        PivotCacheFieldExpression Expression { get; }
    }

    public class PivotCacheFieldCollection : List<IPivotCacheField>
    {
        public IPivotCacheRecordValue GetValue(IPivotCacheRecord record, int fieldIndex) { throw SpreadsheetEngine.Missing(); }
    }

    public class PivotDataField
    {
        public int FieldIndex { get; set; }
        public PivotDataConsolidateFunction Subtotal { get; set; }
    }

    /// <summary>The values one data field gathers for a pivot cell.</summary>
    public interface IPivotCellDataFieldCalculationInfo
    {
        void AddValue(IPivotCacheRecordValue value);
        void AddValueGroup(IPivotCellDataFieldCalculationInfo other);
        VariantValue GetValue(PivotDataConsolidateFunction function);
    }

    public class PivotCellDataFieldCalculationInfo : IPivotCellDataFieldCalculationInfo
    {
        public void AddValue(IPivotCacheRecordValue value) { throw SpreadsheetEngine.Missing(); }
        public void AddValueGroup(IPivotCellDataFieldCalculationInfo other) { throw SpreadsheetEngine.Missing(); }
        public VariantValue GetValue(PivotDataConsolidateFunction function) { throw SpreadsheetEngine.Missing(); }
    }

    /// <summary>A value a calculated item sets: every function gives it back.</summary>
    public class PivotCalculatedItemValue : IPivotCellDataFieldCalculationInfo
    {
        readonly VariantValue value;
        public PivotCalculatedItemValue(VariantValue value, WorkbookDataContext context) { this.value = value; }
        public void AddValue(IPivotCacheRecordValue value) { }
        public void AddValueGroup(IPivotCellDataFieldCalculationInfo other) { }
        public VariantValue GetValue(PivotDataConsolidateFunction function) { return value; }
    }

    /// <summary>Which cache fields the data fields of a pivot table read, while its cells are worked out.</summary>
    public class PivotCellCalculationContext
    {
        public PivotCellCalculationContext(PivotTable pivotTable, int[] affectedByDataFieldsFieldIndices)
        {
            PivotTable = pivotTable;
            AffectedByDataFieldsFieldIndices = affectedByDataFieldsFieldIndices;
        }
        public PivotTable PivotTable { get; }
        public int[] AffectedByDataFieldsFieldIndices { get; }
        public int AffectedCellCount => AffectedByDataFieldsFieldIndices.Length;
        /// <summary>The cell info being worked out: a PivotCellCalculationInfo, a class of the library this context serves.</summary>
        public dynamic CurrentPivotCellCalculationInfo { get; set; }
        public int GetAffectedFieldIndexByFieldIndex(int fieldIndex) { return Array.IndexOf(AffectedByDataFieldsFieldIndices, fieldIndex); }
    }

    /// <summary>The place of a cell in a pivot table's row and column items.</summary>
    public struct PivotDataKey : IEquatable<PivotDataKey>
    {
        public PivotDataKey(int rowItemIndex, int columnItemIndex)
        {
            RowItemIndex = rowItemIndex;
            ColumnItemIndex = columnItemIndex;
        }
        public int RowItemIndex { get; }
        public int ColumnItemIndex { get; }
        public bool Equals(PivotDataKey other) { return RowItemIndex == other.RowItemIndex && ColumnItemIndex == other.ColumnItemIndex; }
        public override bool Equals(object obj) { return obj is PivotDataKey && Equals((PivotDataKey)obj); }
        public override int GetHashCode() { return (RowItemIndex * 397) ^ ColumnItemIndex; }
    }
}

namespace DevExpress.SyvoRia.Layout
{
    /// <summary>The format a range shows, and whether it comes from real cells.</summary>
    public class FormatProvider
    {
        public int CellFormatIndex { get; private set; }
        public bool HasCell { get; private set; }
        public void UpdateCellFormatIndex(int formatIndex, bool hasCell)
        {
            CellFormatIndex = formatIndex;
            HasCell = hasCell;
        }
    }

    public class RangeFormat
    {
        public RangeFormat(CellPosition start, CellPosition end, FormatProvider provider)
        {
            Start = start;
            End = end;
            Provider = provider;
        }
        public CellPosition Start { get; }
        public CellPosition End { get; }
        public FormatProvider Provider { get; }
    }

    public class RowCellsFormat : List<RangeFormat>
    {
        public static readonly RowCellsFormat Empty = new RowCellsFormat();
    }

    /// <summary>The existing cells of a row between two columns, left to right.</summary>
    public class VisibleRowCellsEnumerator : IEnumerator<ICell>
    {
        readonly IEnumerator<ICell> cells;
        public VisibleRowCellsEnumerator(Row row, int left, int right) { cells = row.Cells.GetExistingCellsEnumerator(left, right); }
        public bool HasCustomRowFormat { get; set; }
        public ICell Current => cells.Current;
        object IEnumerator.Current => Current;
        public bool MoveNext() { return cells.MoveNext(); }
        public void Reset() { cells.Reset(); }
        public void Dispose() { cells.Dispose(); }
    }
}
