/*
 * Copy operations use these types to gather new rows and cells for a target area before adding
 * them to the worksheet's real collections. NewCellsInTargetRowStore swaps a row's cell collection
 * for a CompositeCellCollection, and CompositeRowCollection wraps a row collection in the same
 * way. Lookups check the real collection and a side collection of new items, and create any
 * missing entry in the side collection. Counts and enumeration still come from the real collection
 * alone. When the copy finishes, the new items inside the target range are written into the real
 * collection. The two proxy classes wrap a plain enumerator as an IOrderedEnumerator, with the
 * sort key read from each item's index.
 */
using System;
using System.Collections.Generic;
using DevExpress.SyvoRia.Utils;
namespace DevExpress.SyvoRia.Model.CopyOperation
{
    using System.Collections;
    /// <summary>
    /// Cell collection that stands in for a row's own cells during a copy. Reads go to the wrapped
    /// ShiftableCellCollection, and cells created by GetCell are held in forNewItems until
    /// InsertCopiedCellsToTargetRow moves them in. Members that throw InvalidOperationException
    /// cannot be used through this wrapper.
    /// </summary>
    public class CompositeCellCollection : ICellCollection
    {
        /// <summary>
        /// Set only by Initialize and left null by the constructor, so every member that reads it
        /// needs Initialize to run first.
        /// </summary>
        ShiftableCellCollection existing;
        /// <summary>
        /// Keyed by column index. The same instance is reused across rows because Initialize clears
        /// it each time.
        /// </summary>
        readonly ShiftableCollection<ICell> forNewItems;
        /// <summary>
        /// When true, GetCell asks the wrapped collection to record a set-item history entry for
        /// each cell it creates.
        /// </summary>
        readonly bool historyEnabled;

        public CompositeCellCollection(ShiftableCollection<ICell> forNewItems, bool historyEnabled)
        {
            this.historyEnabled = historyEnabled;
            this.forNewItems = forNewItems;
        }

        public ShiftableCellCollection OriginalCollection { get { return existing; } }

        /// <summary>
        /// Called for each new target row. It points the wrapper at that row's cells and drops any
        /// new cells left over from the previous row.
        /// </summary>
        public void Initialize(ShiftableCellCollection original)
        {
            this.existing = original;
            ClearCollectionForNewItems();
        }
        void ClearCollectionForNewItems()
        {
            forNewItems.Clear();
        }
        /// <summary>
        /// Enumeration covers only the wrapped collection's cells. Cells waiting in forNewItems are
        /// not visited.
        /// </summary>
        public IEnumerator<ICell> GetEnumerator()
        {
            return existing.GetEnumerator();
        }
        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Index access through the indexer is not supported. Use GetCell or TryGetCell, which look
        /// up by column index.
        /// </summary>
        public ICell this[int index] { get { throw new System.InvalidOperationException(); } }
        /// <summary>
        /// Counts only cells in the wrapped collection. A cell created by GetCell is not counted
        /// until InsertCopiedCellsToTargetRow adds it.
        /// </summary>
        public int Count { get { return existing.Count; } }
        public bool IsEmpty { get { return existing.IsEmpty; } }
        public ICell First { get { return existing.First; } }
        public ICell Last { get { return existing.Last; } }

        public void ReleaseTemporaryCollection()
        {
        }

        /// <summary>
        /// Returns a cell at the given column and creates one if needed. It checks the wrapped
        /// collection, then forNewItems, and only creates a cell when both miss. For example, a
        /// second call for column 7 finds the cell stored by the first call, so no second cell or
        /// history entry is made.
        /// </summary>
        public ICell GetCell(int index)
        {
            ICell result = existing.TryGetCell(index);
            if (result != null)
                return result;
            result = forNewItems.GetItem(index);
            if (result != null)
                return result;

            // The wrapped collection builds the cell, but the cell is not inserted into that
            // collection here. It stays in forNewItems until the row is finished.
            result = existing.CreateNewCell(index);
            if (historyEnabled)
                existing.CreateAndAddSetItemHistoryItem(index, result);

            // The cell is stored before AfterSetItem runs, so a repeated lookup for this column
            // from then on finds it in forNewItems.
            forNewItems.SetItem(index, result);
            existing.AfterSetItem(index, result);
            // The caller gets the value returned by ApplyRowIndex, not the stored reference
            // itself.
            return existing.ApplyRowIndex(result);
        }

        /// <summary>
        /// Unlike GetCell, this checks forNewItems first and never creates a cell. It returns null
        /// when neither collection holds the column.
        /// </summary>
        public ICell TryGetCell(int columnIndex)
        {
            ICell result = forNewItems.GetItem(columnIndex);
            if (result != null)
                return result;
            return existing.TryGetCell(columnIndex);
        }

        object ICellCollectionBase.TryGetCell(int index)
        {
            return TryGetCell(index);
        }

        public virtual void RemoveAtModelIndex(int index)
        {
            throw new InvalidOperationException();
        }

        public ICell CreateNewCell(int index)
        {
            return existing.CreateNewCell(index);
        }

        public void ForEach(Action<ICell> action)
        {
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// True if either collection holds the column, so a newly created cell counts as present
        /// here even though Count leaves it out.
        /// </summary>
        public bool Contains(int index)
        {
            return forNewItems.Contains(index) || existing.Contains(index);
        }

        /// <summary>
        /// Covers only the wrapped collection. New cells in the range are not returned.
        /// </summary>
        public IEnumerable<ICell> GetExistingCells(int leftColumn, int rightColumn, bool reverseOrder)
        {
            return existing.GetExistingCells(leftColumn, rightColumn, reverseOrder);
        }

        /// <summary>
        /// This generic overload throws, but the non-generic ICellCollectionBase version below
        /// forwards to the wrapped collection. The result therefore depends on which interface the
        /// caller uses.
        /// </summary>
        public IEnumerable<ICell> GetExistingVisibleCells(int leftColumn, int rightColumn, bool reverseOrder)
        {
            throw new InvalidOperationException();
        }

        public IEnumerable<ICell> GetExistingNonEmptyVisibleCells(int leftColumn, int rightColumn, bool reverseOrder)
        {
            throw new InvalidOperationException();
        }

        public IEnumerator<ICell> GetExistingCellsEnumerator(int leftColumn, int rightColumn, bool reverseOrder)
        {
            throw new InvalidOperationException();
        }

        public IEnumerator<ICell> GetExistingCellsEnumerator(int leftColumn, int rightColumn)
        {
            throw new InvalidOperationException();
        }

        public IEnumerator<ICell> GetExistingNonEmptyVisibleCellsEnumerator(int leftColumn, int rightColumn, bool reverseOrder)
        {
            throw new InvalidOperationException();
        }

        public IOrderedEnumerator<ICell> GetExistingCellsEnumeratorOrdered(int leftColumn, int rightColumn, bool reverseOrder)
        {
            throw new InvalidOperationException();
        }

        public void InsertCore(int position, ICell cell)
        {
            throw new InvalidOperationException();
        }

        public virtual void RemoveAtCore(int position)
        {
            throw new InvalidOperationException();
        }

        public void InsertInternal(ICell item)
        {
            throw new InvalidOperationException();
        }

        public virtual void RemoveAtColumnIndexInternal(int index)
        {
            throw new InvalidOperationException();
        }

        public bool TryToInsertCellInternal(ICell cell)
        {
            throw new InvalidOperationException();
        }

        public bool TryToInsertCell(ICell cell)
        {
            throw new InvalidOperationException();
        }

        public void InsertAtInnerIndex(int index, ICell item)
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Explicit interface versions forward to the wrapped collection, so callers that see only
        /// ICellCollectionBase get the original row's cells.
        /// </summary>
        IEnumerable ICellCollectionBase.GetExistingVisibleCells(int leftColumn, int rightColumn, bool reverseOrder)
        {
            return existing.GetExistingVisibleCells(leftColumn, rightColumn, reverseOrder);
        }

        IEnumerable ICellCollectionBase.GetExistingNonEmptyVisibleCells(int leftColumn, int rightColumn, bool reverseOrder)
        {
            return existing.GetExistingNonEmptyVisibleCells(leftColumn, rightColumn, reverseOrder);
        }

        System.Collections.IEnumerator ICellCollectionBase.GetExistingCellsEnumerator(int leftColumn, int rightColumn, bool reverseOrder)
        {
            return existing.GetExistingCellsEnumerator(leftColumn, rightColumn, reverseOrder);
        }

        public IEnumerable<ICell> GetAllCellsWithFakeCellsAsNullInRow(Row modelRow, int near, int far, bool reversedOrder)
        {
            return existing.GetAllCellsWithFakeCellsAsNullInRow(modelRow, near, far, reversedOrder);
        }

        public IEnumerator<ICell> GetAllCellsProvideFakeActualBorderEnumerator(int leftColumn, int rightColumn, bool reverseOrder, int rowIndex, IActualBorderInfo baseActualBorder)
        {
            throw new InvalidOperationException();
        }

        public IEnumerator<ICell> GetContinuousCellsEnumerator(int nearItemIndex, int farItemIndex, bool reverseOrder, Worksheet sheet, int rowIndex)
        {
            throw new InvalidOperationException();
        }

        public IEnumerator<ICell> GetExistingVisibleAndFakeCellWithRowFormattingEnumerator(Row sheetRow, int leftColumn, int rightColumn)
        {
            throw new InvalidOperationException();
        }

        public IEnumerator<ICell> GetExistingVisibleAndColumnLayoutVisibleCellsAndTableEnumerator(Row row, int leftColumn, int rightColumn, IEnumerator<IColumnRange> layoutVisibleColumns, IList<ITableBase> tables)
        {
            throw new InvalidOperationException();
        }

        public IEnumerator<ICell> GetExistingVisibleAndTableCellsEnumerator(Row sheetRow, int leftColumn, int rightColumn, IList<ITableBase> tables)
        {
            throw new InvalidOperationException();
        }

        public IEnumerator<ICell> GetExistingAndContinuousCellsEnumerator(int near, int far, Worksheet worksheet, int index)
        {
            throw new InvalidOperationException();
        }

        public ICell TryGetFirstCellWith(Func<ICell, bool> condition)
        {
            throw new InvalidOperationException();
        }

        public ICell TryGetLastCellWith(Func<ICell, bool> condition, int firstColumnIndexWhereCellsNotCanBe, int lastColumnIndexWhereCellsNotCanBe)
        {
            throw new InvalidOperationException();
        }

        public ICell GetCellAssumeSequential(int index)
        {
            throw new InvalidOperationException();
        }

        public void ClearRange(int leftColumnIndex, int count)
        {
            throw new InvalidOperationException();
        }

        public void CopyRangeFrom(ICellCollection cells, int leftColumnIndex, int width)
        {
            throw new InvalidOperationException();
        }

        public void InsertCellsShiftRight(int leftColumnIndex, int count)
        {
            throw new InvalidOperationException();
        }

        public void RemoveCellsShiftLeft(int leftColumnIndex, int count)
        {
            throw new InvalidOperationException();
        }

        public void ResetCachedData()
        {
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Clears the column only in the wrapped collection. A new cell for that column in
        /// forNewItems is kept and may still be inserted later.
        /// </summary>
        public void ClearItemFromCollection(int index)
        {
            existing.ClearItemFromCollection(index);
        }

        /// <summary>
        /// Moves the new cells whose columns fall in the target range into the wrapped collection,
        /// in ascending column order. For example, with a range covering columns 2 to 5 and new
        /// cells at columns 3 and 7, only the cell at column 3 is inserted.
        /// </summary>
        public void InsertCopiedCellsToTargetRow(CellRange rangeTarget)
        {
            // Insertion goes straight to the wrapped collection's InsertInternal, so it happens
            // even after the row's original collection has been put back.
            foreach (ICell cell in new Enumerable<ICell>(GetExistingCellsEnumeratorAuxTarget))
                existing.InsertInternal(cell);

            // This local function captures rangeTarget. The false argument asks for items in
            // non-reversed order.
            System.Collections.Generic.IEnumerator<ICell> GetExistingCellsEnumeratorAuxTarget()
            {
                return forNewItems.GetExistingItemsEnumerator(rangeTarget.LeftColumnIndex, rangeTarget.RightColumnIndex, false);
            }
        }
    }
    /// <summary>
    /// Runs the per-row swap for a copy. Begin puts the composite in place of a row's cells, and
    /// End restores the original and commits the new cells. One composite is shared by all rows, so
    /// each Begin must be matched by an End before the next row begins.
    /// </summary>
    public class NewCellsInTargetRowStore : ICellsStore
    {
        Row targetRow;
        CompositeCellCollection composite;
        public NewCellsInTargetRowStore(bool isNormalHistory)
        {
            // The side collection for new cells is created once here and reused for every row
            // through the composite's Initialize.
            ShiftableCollection<ICell> collection = new ShiftableCollection<ICell>(64);
            composite = new CompositeCellCollection(collection, isNormalHistory);
        }
        /// <summary>
        /// From this call until End, every cell lookup on the row goes through the composite, so
        /// cells created while copying are collected in its side collection.
        /// </summary>
        public void Begin(Row row)
        {
            // The cast yields null if the row's cells are not a ShiftableCellCollection. The
            // composite then has no wrapped collection to read from.
            ShiftableCellCollection shiftableRow = row.Cells as ShiftableCellCollection;
            composite.Initialize(shiftableRow);
            row.ReplaceCellCollection(composite);
            this.targetRow = row;
        }
        /// <summary>
        /// The original collection is put back first so the row is in its normal state when the new
        /// cells in targetRange are inserted into it.
        /// </summary>
        public void End(CellRange targetRange)
        {
            targetRow.ReplaceCellCollection(composite.OriginalCollection);
            composite.InsertCopiedCellsToTargetRow(targetRange);
            composite.ReleaseTemporaryCollection();
        }
    }
    /// <summary>
    /// Row collection that stands in for a sheet's rows during a copy. Most members forward to the
    /// wrapped ShiftableRowCollection. Rows created by GetRow are held in collectionForNewItems
    /// until InsertCreatedRowsToTargetCollection writes them into the wrapped collection.
    /// </summary>
    public class CompositeRowCollection : IRowCollection, ISupportsResetState
    {
        ShiftableRowCollection existing;
        ShiftableCollectionIndexedAccess<Row> collectionForNewItems;
        bool historyEnabled;
        /// <summary>
        /// Unlike the cell wrapper, this one gets its wrapped collection at construction. The
        /// new-item collection is not cleared here, so any rows already in it are treated as new
        /// rows.
        /// </summary>
        public CompositeRowCollection(ShiftableRowCollection existing, ShiftableCollectionIndexedAccess<Row> collectionForNewItems, bool historyEnabled)
        {
            this.historyEnabled = historyEnabled;
            this.existing = existing;
            this.collectionForNewItems = collectionForNewItems;
        }

        public IRowCollection OriginalRowCollection { get { return existing; } }
        public IEnumerator<Row> GetEnumerator()
        {
            return existing.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IEnumerable<Row> GetExistingRows()
        {
            return existing.GetExistingRows();
        }

        public IEnumerable<Row> GetExistingRows(int topRow, int bottomRow, bool reverseOrder)
        {
            return existing.GetExistingRows(topRow, bottomRow, reverseOrder);
        }

        public IEnumerator<Row> GetExistingRowsEnumerator(int topRow, int bottomRow)
        {
            return existing.GetExistingRowsEnumerator(topRow, bottomRow);
        }

        public IEnumerator<Row> GetExistingRowsEnumerator(int topRow, int bottomRow, bool reverseOrder)
        {
            return existing.GetExistingRowsEnumerator(topRow, bottomRow, reverseOrder);
        }

        public IEnumerator<Row> GetExistingVisibleRowsEnumerator(int topRow, int bottomRow, bool reverseOrder, Predicate<Row> filter)
        {
            return existing.GetExistingVisibleRowsEnumerator(topRow, bottomRow, reverseOrder, filter);
        }

        public void RemoveRange(int from, int count)
        {
            existing.RemoveRange(from, count);
        }

        public IEnumerator<Row> GetExistingRowsEnumerator(int topRow, int bottomRow, bool reverseOrder, Predicate<Row> filter)
        {
            return existing.GetExistingRowsEnumerator(topRow, bottomRow, reverseOrder, filter);
        }

        public IEnumerable<Row> GetExistingVisibleRows(int topRow, int bottomRow, bool reverseOrder)
        {
            return existing.GetExistingVisibleRows(topRow, bottomRow, reverseOrder);
        }

        public IEnumerator<Row> GetExistingVisibleRowsEnumerator(int topRow, int bottomRow, bool reverseOrder)
        {
            return existing.GetExistingVisibleRowsEnumerator(topRow, bottomRow, reverseOrder);
        }

        IEnumerable IRowCollectionBase.GetExistingRows(int topRow, int bottomRow, bool reverseOrder)
        {
            return GetExistingRows(topRow, bottomRow, reverseOrder);
        }

        System.Collections.IEnumerator IRowCollectionBase.GetExistingRowsEnumerator(int topRow, int bottomRow)
        {
            return GetExistingRowsEnumerator(topRow, bottomRow);
        }

        System.Collections.IEnumerator IRowCollectionBase.GetExistingRowsEnumerator(int topRow, int bottomRow, bool reverseOrder)
        {
            return GetExistingRowsEnumerator(topRow, bottomRow, reverseOrder);
        }

        IEnumerable IRowCollectionBase.GetExistingVisibleRows(int topRow, int bottomRow, bool reverseOrder)
        {
            return GetExistingVisibleRows(topRow, bottomRow, reverseOrder);
        }

        /// <summary>
        /// Checks new rows first, then the wrapped collection. It returns null if neither has the
        /// index and never creates a row.
        /// </summary>
        public Row TryGetRow(int index)
        {
            Row result = collectionForNewItems.GetItem(index);
            if (result != null)
                return result;
            return existing.TryGetRow(index);
        }

        /// <summary>
        /// Reading by index goes through GetRow, so it can create a row and a history entry for an
        /// index that has none.
        /// </summary>
        public Row this[int index] { get { return GetRow(index); } }
        public Row First { get { return existing.First; } }
        public Row Last { get { return existing.Last; } }
        public int Count { get { return existing.Count; } }
        public bool IsEmpty { get { return existing.IsEmpty; } }
        public IRowsVisibility RowsVisibility { get { return existing.RowsVisibility; } }

        /// <summary>
        /// True if either collection holds the index, so newly created rows count as present here
        /// even though Count comes only from the wrapped collection.
        /// </summary>
        public bool Contains(int index)
        {
            return collectionForNewItems.Contains(index) || existing.Contains(index);
        }

        public bool Contains(Row item)
        {
            return collectionForNewItems.Contains(item) || existing.Contains(item);
        }

        public void ForEach(Action<Row> action)
        {
            throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Same lookup order as the cell wrapper's GetCell: wrapped collection, then new rows, then
        /// create. A created row is kept only in collectionForNewItems, so the forwarding
        /// enumerators and Count do not see it until InsertCreatedRowsToTargetCollection.
        /// </summary>
        public Row GetRow(int index)
        {
            Row result = existing.TryGetRow(index);
            if (result != null)
                return result;
            result = collectionForNewItems.GetItem(index);
            if (result != null)
                return result;
            // Only the wrapped collection's CreateItem builds the row, and no after-set hook runs
            // for rows, unlike cells.
            result = existing.CreateItem(index);
            if (historyEnabled)
                existing.CreateAndAddSetItemHistoryItem(index, result);
            collectionForNewItems.SetItem(index, result);
            return result;
        }

        /// <summary>
        /// Goes straight to the wrapped collection and skips both the new-row lookup and history
        /// recording.
        /// </summary>
        public Row GetRowWithoutHistory(int targetRowIndex)
        {
            return existing.GetRowWithoutHistory(targetRowIndex);
        }

        IRowBase IRowCollectionBase.TryGetRow(int index)
        {
            return TryGetRow(index);
        }

        public int LastRowIndex
        {
            get { return existing.LastRowIndex; }
        }

        public void Clear()
        {
            existing.Clear();
        }

        public IEnumerable<Row> GetOrCreateAllRows(int topRow, int bottomRow)
        {
            return existing.GetOrCreateAllRows(topRow, bottomRow);
        }

        public IEnumerable<Row> GetAllRows(int topRow, int bottomRow)
        {
            return existing.GetAllRows(topRow, bottomRow);
        }

        public IEnumerator<Row> GetAllVisibleRowsEnumerator(int startIndex, int endIndex, bool value)
        {
            return existing.GetAllVisibleRowsEnumerator(startIndex, endIndex, value);
        }

        public IEnumerable<Row> GetAllRowsWithFake(int topRowIndex, int bottomRow, bool value)
        {
            return existing.GetAllRowsWithFake(topRowIndex, bottomRow, value);
        }

        public Row GetRowForReading(int rowIndex)
        {
            return existing.GetRowForReading(rowIndex);
        }

        public List<Row> GetRowsForReading(int topIndex, int bottomIndex)
        {
            return existing.GetRowsForReading(topIndex, bottomIndex);
        }

        public void Remove(int index)
        {
            existing.Remove(index);
        }

        public void InsertRowsShiftDown(int rowIndex, int count)
        {
            existing.InsertRowsShiftDown(rowIndex, count);
        }

        public void CheckForEmptyRows(int startIndex, int endIndex)
        {
            existing.CheckForEmptyRows(startIndex, endIndex);
        }

        /// <summary>
        /// Writes the new rows whose indexes lie between the target range's top and bottom rows
        /// into the wrapped collection, in ascending order. Each row is placed at its own Index.
        /// New rows outside the range are left out.
        /// </summary>
        public void InsertCreatedRowsToTargetCollection(CellRange rangeTarget)
        {
            if (collectionForNewItems.IsEmpty)
                return;
            int topRowIndex = rangeTarget.TopRowIndex;
            int bottomRowIndex = rangeTarget.BottomRowIndex;

            // SetItemFromHistory is used for placement, so no new history entry is recorded at
            // this step.
            foreach (Row row in new Enumerable<Row>(GetExistingRowsEnumeratorTarget))
                existing.SetItemFromHistory(row.Index, row);

            System.Collections.Generic.IEnumerator<Row> GetExistingRowsEnumeratorTarget()
            {
                return collectionForNewItems.GetExistingItemsEnumerator(topRowIndex, bottomRowIndex, false);
            }

        }

        /// <summary>
        /// After this runs, every member that reads collectionForNewItems (TryGetRow, GetRow,
        /// Contains and InsertCreatedRowsToTargetCollection) has no collection to read, so this
        /// must be the last step.
        /// </summary>
        public void ReleaseTemporaryCollection()
        {
            collectionForNewItems = null;
        }

        /// <summary>
        /// Reset and IsDefaultState cast the wrapped collection, which must implement
        /// ISupportsResetState or the cast throws InvalidCastException.
        /// </summary>
        void ISupportsResetState.Reset()
        {
            ((ISupportsResetState)existing).Reset();
        }

        bool ISupportsResetState.IsDefaultState()
        {
            return ((ISupportsResetState)existing).IsDefaultState();
        }
    }
    /// <summary>
    /// Presents an ordinary enumerator as an IOrderedEnumerator, with each item's Index as its
    /// order value. It does not sort or reverse anything: the wrapped enumerator must already yield
    /// items in the order that isReversedOrder reports.
    /// </summary>
    public class EnumeratorToOrderedEnumeratorProxy<T> : IOrderedEnumerator<T> where T : IIndexedObject
    {
        IEnumerator<T> inner;
        bool isReversedOrder;

        public EnumeratorToOrderedEnumeratorProxy(IEnumerator<T> existingEnumerator, bool isReversedOrder)
        {
            this.inner = existingEnumerator;
            this.isReversedOrder = isReversedOrder;
        }

        public void Dispose()
        {
        }

        public bool MoveNext()
        {
            return inner.MoveNext();
        }

        public void Reset()
        {
            inner.Reset();
        }

        public T Current
        {
            get { return inner.Current; }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return Current; }
        }

        public void OnObjectInserted(int insertedItemValueOrder)
        {
        }

        public void OnObjectDeleted(int deletedItemValueOrder)
        {
        }

        /// <summary>
        /// Reads Current, so it is valid only where the wrapped enumerator's Current is valid, that
        /// is after a successful MoveNext.
        /// </summary>
        public int CurrentValueOrder
        {
            get
            {
                return Current.Index;
            }
        }

        public bool IsReverseOrder
        {
            get { return isReversedOrder; }
        }
    }
    /// <summary>
    /// Same wrapping as EnumeratorToOrderedEnumeratorProxy, but for items ordered by RowIndex
    /// instead of Index.
    /// </summary>
    public class EnumeratorToOrderedEnumeratorProxyColumns<T> : IOrderedEnumerator<T> where T : IIndexedObjectColumns
    {
        IEnumerator<T> inner;
        bool isReversedOrder;

        public EnumeratorToOrderedEnumeratorProxyColumns(IEnumerator<T> existingEnumerator, bool isReversedOrder)
        {
            this.inner = existingEnumerator;
            this.isReversedOrder = isReversedOrder;
        }

        public void Dispose()
        {
        }

        public bool MoveNext()
        {
            return inner.MoveNext();
        }

        public void Reset()
        {
            inner.Reset();
        }

        public T Current
        {
            get { return inner.Current; }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return Current; }
        }

        public void OnObjectInserted(int insertedItemValueOrder)
        {
        }

        public void OnObjectDeleted(int deletedItemValueOrder)
        {
        }

        /// <summary>
        /// The order value is the current item's RowIndex. For example, an item with RowIndex 12
        /// reports 12.
        /// </summary>
        public int CurrentValueOrder
        {
            get
            {
                return Current.RowIndex;
            }
        }

        public bool IsReverseOrder
        {
            get { return isReversedOrder; }
        }
    }
}
