// Stands in for the DevExpress suite's internals: the spreadsheet's shiftable row and cell collections
// and their interfaces, declared from what 004_DevExpressSyvoRia's composite (copy-time) collections
// implement or call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.SyvoRia.Utils
{
    public interface IIndexedObject
    {
        int Index { get; }
    }

    public interface IIndexedObjectColumns
    {
        int RowIndex { get; }
    }

    /// <summary>An enumerator that follows inserts and deletes made while it runs.</summary>
    public interface IOrderedEnumerator<T> : IEnumerator<T>
    {
        void OnObjectInserted(int insertedItemValueOrder);
        void OnObjectDeleted(int deletedItemValueOrder);
        int CurrentValueOrder { get; }
        bool IsReverseOrder { get; }
    }

    /// <summary>Items by index (a column or row number), kept in index order.</summary>
    public class ShiftableCollection<T> where T : class
    {
        readonly SortedDictionary<int, T> items = new SortedDictionary<int, T>();
        public ShiftableCollection(int capacity) { }
        public bool IsEmpty => items.Count == 0;
        public void Clear() { items.Clear(); }
        public T GetItem(int index) { T item; return items.TryGetValue(index, out item) ? item : null; }
        public void SetItem(int index, T item) { items[index] = item; }
        public bool Contains(int index) { return items.ContainsKey(index); }
        public bool Contains(T item) { return items.ContainsValue(item); }

        public IEnumerator<T> GetExistingItemsEnumerator(int first, int last, bool reverseOrder)
        {
            IEnumerable<T> range = items.Where(p => p.Key >= first && p.Key <= last).Select(p => p.Value);
            return (reverseOrder ? range.Reverse() : range).GetEnumerator();
        }
    }

    public class ShiftableCollectionIndexedAccess<T> : ShiftableCollection<T> where T : class
    {
        public ShiftableCollectionIndexedAccess(int capacity) : base(capacity) { }
    }
}

namespace DevExpress.SyvoRia.Model
{
    public interface ISupportsResetState
    {
        void Reset();
        bool IsDefaultState();
    }

    public interface IRowBase { }
    public interface IRowsVisibility { }
    public interface ITableBase { }
    public interface IColumnRange { }
    public interface IActualBorderInfo { }

    public interface ICellCollectionBase
    {
        object TryGetCell(int index);
        IEnumerable GetExistingVisibleCells(int leftColumn, int rightColumn, bool reverseOrder);
        IEnumerable GetExistingNonEmptyVisibleCells(int leftColumn, int rightColumn, bool reverseOrder);
        IEnumerator GetExistingCellsEnumerator(int leftColumn, int rightColumn, bool reverseOrder);
    }

    public interface ICellCollection : ICellCollectionBase, IEnumerable<ICell>
    {
    }

    public interface IRowCollectionBase
    {
        IEnumerable GetExistingRows(int topRow, int bottomRow, bool reverseOrder);
        IEnumerator GetExistingRowsEnumerator(int topRow, int bottomRow);
        IEnumerator GetExistingRowsEnumerator(int topRow, int bottomRow, bool reverseOrder);
        IEnumerable GetExistingVisibleRows(int topRow, int bottomRow, bool reverseOrder);
        IRowBase TryGetRow(int index);
    }

    public interface IRowCollection : IRowCollectionBase, IEnumerable<Row>
    {
    }

    /// <summary>A row's cells as the engine keeps them, with the operations a copy works through.</summary>
    public class ShiftableCellCollection : CellCollection, ICellCollection
    {
        public ICell First => GetExistingCells(0, int.MaxValue, false).FirstOrDefault();
        public ICell Last => GetExistingCells(0, int.MaxValue, true).FirstOrDefault();
        public ICell CreateNewCell(int index) { throw SpreadsheetEngine.Missing(); }
        public void CreateAndAddSetItemHistoryItem(int index, ICell cell) { throw SpreadsheetEngine.Missing(); }
        public void AfterSetItem(int index, ICell cell) { Add(cell); }
        public ICell ApplyRowIndex(ICell cell) { return cell; }
        public bool Contains(int index) { return TryGetCell(index) != null; }
        public void ClearItemFromCollection(int index) { RemoveAtModelIndex(index); }
        public void InsertInternal(ICell cell) { Add(cell); }

        public IEnumerable<ICell> GetExistingCells(int leftColumn, int rightColumn, bool reverseOrder)
        {
            var list = new List<ICell>();
            IEnumerator<ICell> e = GetExistingCellsEnumerator(leftColumn, rightColumn);
            while (e.MoveNext())
                list.Add(e.Current);
            if (reverseOrder)
                list.Reverse();
            return list;
        }

        public IEnumerable<ICell> GetExistingVisibleCells(int leftColumn, int rightColumn, bool reverseOrder) { return GetExistingCells(leftColumn, rightColumn, reverseOrder); }
        public IEnumerable<ICell> GetExistingNonEmptyVisibleCells(int leftColumn, int rightColumn, bool reverseOrder) { return GetExistingCells(leftColumn, rightColumn, reverseOrder).Where(c => c.HasContent); }
        public IEnumerator<ICell> GetExistingCellsEnumerator(int leftColumn, int rightColumn, bool reverseOrder) { return GetExistingCells(leftColumn, rightColumn, reverseOrder).GetEnumerator(); }
        public IEnumerable<ICell> GetAllCellsWithFakeCellsAsNullInRow(Row modelRow, int near, int far, bool reversedOrder) { throw SpreadsheetEngine.Missing(); }
        public IEnumerator<ICell> GetEnumerator() { return GetExistingCellsEnumerator(0, int.MaxValue); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        object ICellCollectionBase.TryGetCell(int index) { return TryGetCell(index); }
        IEnumerable ICellCollectionBase.GetExistingVisibleCells(int leftColumn, int rightColumn, bool reverseOrder) { return GetExistingVisibleCells(leftColumn, rightColumn, reverseOrder); }
        IEnumerable ICellCollectionBase.GetExistingNonEmptyVisibleCells(int leftColumn, int rightColumn, bool reverseOrder) { return GetExistingNonEmptyVisibleCells(leftColumn, rightColumn, reverseOrder); }
        IEnumerator ICellCollectionBase.GetExistingCellsEnumerator(int leftColumn, int rightColumn, bool reverseOrder) { return GetExistingCellsEnumerator(leftColumn, rightColumn, reverseOrder); }
    }

    /// <summary>A sheet's rows as the engine keeps them, with the operations a copy works through.</summary>
    public class ShiftableRowCollection : IRowCollection, ISupportsResetState
    {
        public Row First => throw SpreadsheetEngine.Missing();
        public Row Last => throw SpreadsheetEngine.Missing();
        public int Count => throw SpreadsheetEngine.Missing();
        public bool IsEmpty => throw SpreadsheetEngine.Missing();
        public int LastRowIndex => throw SpreadsheetEngine.Missing();
        public IRowsVisibility RowsVisibility => throw SpreadsheetEngine.Missing();
        public IEnumerator<Row> GetEnumerator() { throw SpreadsheetEngine.Missing(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        public IEnumerable<Row> GetExistingRows() { throw SpreadsheetEngine.Missing(); }
        public IEnumerable<Row> GetExistingRows(int topRow, int bottomRow, bool reverseOrder) { throw SpreadsheetEngine.Missing(); }
        public IEnumerator<Row> GetExistingRowsEnumerator(int topRow, int bottomRow) { throw SpreadsheetEngine.Missing(); }
        public IEnumerator<Row> GetExistingRowsEnumerator(int topRow, int bottomRow, bool reverseOrder) { throw SpreadsheetEngine.Missing(); }
        public IEnumerator<Row> GetExistingRowsEnumerator(int topRow, int bottomRow, bool reverseOrder, Predicate<Row> filter) { throw SpreadsheetEngine.Missing(); }
        public IEnumerator<Row> GetExistingVisibleRowsEnumerator(int topRow, int bottomRow, bool reverseOrder) { throw SpreadsheetEngine.Missing(); }
        public IEnumerator<Row> GetExistingVisibleRowsEnumerator(int topRow, int bottomRow, bool reverseOrder, Predicate<Row> filter) { throw SpreadsheetEngine.Missing(); }
        public IEnumerable<Row> GetExistingVisibleRows(int topRow, int bottomRow, bool reverseOrder) { throw SpreadsheetEngine.Missing(); }
        public void RemoveRange(int from, int count) { throw SpreadsheetEngine.Missing(); }
        public Row TryGetRow(int index) { throw SpreadsheetEngine.Missing(); }
        public bool Contains(int index) { throw SpreadsheetEngine.Missing(); }
        public bool Contains(Row item) { throw SpreadsheetEngine.Missing(); }
        public Row CreateItem(int index) { throw SpreadsheetEngine.Missing(); }
        public void CreateAndAddSetItemHistoryItem(int index, Row row) { throw SpreadsheetEngine.Missing(); }
        public Row GetRowWithoutHistory(int index) { throw SpreadsheetEngine.Missing(); }
        public void Clear() { throw SpreadsheetEngine.Missing(); }
        public IEnumerable<Row> GetOrCreateAllRows(int topRow, int bottomRow) { throw SpreadsheetEngine.Missing(); }
        public IEnumerable<Row> GetAllRows(int topRow, int bottomRow) { throw SpreadsheetEngine.Missing(); }
        public IEnumerator<Row> GetAllVisibleRowsEnumerator(int startIndex, int endIndex, bool value) { throw SpreadsheetEngine.Missing(); }
        public IEnumerable<Row> GetAllRowsWithFake(int topRowIndex, int bottomRow, bool value) { throw SpreadsheetEngine.Missing(); }
        public Row GetRowForReading(int rowIndex) { throw SpreadsheetEngine.Missing(); }
        public List<Row> GetRowsForReading(int topIndex, int bottomIndex) { throw SpreadsheetEngine.Missing(); }
        public void Remove(int index) { throw SpreadsheetEngine.Missing(); }
        public void InsertRowsShiftDown(int rowIndex, int count) { throw SpreadsheetEngine.Missing(); }
        public void CheckForEmptyRows(int startIndex, int endIndex) { throw SpreadsheetEngine.Missing(); }
        public void SetItemFromHistory(int index, Row row) { throw SpreadsheetEngine.Missing(); }
        IEnumerable IRowCollectionBase.GetExistingRows(int topRow, int bottomRow, bool reverseOrder) { return GetExistingRows(topRow, bottomRow, reverseOrder); }
        IEnumerator IRowCollectionBase.GetExistingRowsEnumerator(int topRow, int bottomRow) { return GetExistingRowsEnumerator(topRow, bottomRow); }
        IEnumerator IRowCollectionBase.GetExistingRowsEnumerator(int topRow, int bottomRow, bool reverseOrder) { return GetExistingRowsEnumerator(topRow, bottomRow, reverseOrder); }
        IEnumerable IRowCollectionBase.GetExistingVisibleRows(int topRow, int bottomRow, bool reverseOrder) { return GetExistingVisibleRows(topRow, bottomRow, reverseOrder); }
        IRowBase IRowCollectionBase.TryGetRow(int index) { return TryGetRow(index); }
        void ISupportsResetState.Reset() { throw SpreadsheetEngine.Missing(); }
        bool ISupportsResetState.IsDefaultState() { throw SpreadsheetEngine.Missing(); }
    }
}
