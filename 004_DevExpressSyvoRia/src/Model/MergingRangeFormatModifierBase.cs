/*
 * Shared machinery for merge and unmerge modifiers. It can delete cells in the range and can give
 * cells, columns and rows a format index. It also walks the existing rows and columns that
 * intersect the range. Subclasses build their Apply steps from these helpers, and the order they
 * choose matters. For example, deleting cells before applying formats means only surviving cells
 * are reformatted.
 */
using System;
using System.Collections.Generic;
using DevExpress.Office;
using DevExpress.Utils;
using DevExpress.SyvoRia.Model.History;
namespace DevExpress.SyvoRia.Model {
	#region MergingRangeFormatModifierBase
	public abstract class MergingRangeFormatModifierBase : RangeFormatModifierBase {
		#region Fields		
		readonly int formatIndex;
		#endregion
		protected MergingRangeFormatModifierBase(int index, int formatIndex, CellRange range)
			: base(index, range) {
			this.formatIndex = formatIndex;
		}
		#region Properties
		protected int FormatIndex { get { return formatIndex; } }
		/// <summary>
		/// Read from the workbook style sheet each time, not cached in the modifier.
		/// </summary>
		protected int DefaultFormatIndex { get { return this.Sheet.Workbook.StyleSheet.DefaultCellFormatIndex; } }
		#endregion
		protected void DeleteExistingCells() {
			// Deletions are collected first so the existing-cell enumeration is not changed while
			// it runs.
			List<ICellBase> deleteCells = new List<ICellBase>();
			foreach (ICellBase cell in Range.GetExistingCellsEnumerable()) {
				if (ShouldDeleteCell((ICell)cell))
					deleteCells.Add(cell);
			}
			foreach (ICellBase cell in deleteCells)
				DeleteCellCore(cell);
		}
		protected void DeleteCellCore(ICellBase cell) {
			ICell actualCell = cell as ICell;
			if (actualCell != null)
				actualCell.DocumentModel.CalculationChain.MarkupDependentsForRecalculation(actualCell);
			CellPosition position = cell.Position;
			Rows[position.Row].Cells.RemoveAtModelIndex(position.Column);
		}
		protected virtual bool ShouldDeleteCell(ICell cell) {
			// Deletes every cell except the top-left, and the top-left too when it has no content.
			return !IsTopLeftCell(cell) || !cell.HasContent;
		}
		protected bool IsTopLeftCell(ICellBase cell) {
			return cell.Position.EqualsPosition(Range.TopLeft);
		}
		protected void CheckForEmptyRows() {
			Rows.CheckForEmptyRows(Range.TopRowIndex, Range.BottomRowIndex);
		}
		protected void ApplyFormatToAllColumns() {
			ApplyFormatToAllColumns(ApplyFormat);
		}
		protected void ApplyFormatToAllColumns(Action<Column> applyFormat) {
			int startIndex = Range.LeftColumnIndex;
			int endIndex = Range.RightColumnIndex;
			while (startIndex <= endIndex) {
				// The returned columns may end before endIndex, so the loop resumes after the last
				// one. E.g. range 3..10 with a first batch ending at 6 continues from 7. An empty
				// batch ends the loop.
				IList<Column> cols = Columns.GetColumnRangesEnsureExist(startIndex, endIndex);
				int count = cols.Count;
				if (count == 0)
					return;
				for (int i = 0; i < count; i++)
					applyFormat(cols[i]);
				startIndex = cols[cols.Count - 1].EndIndex + 1;
			}
		}
		protected void ApplyFormatToAllRows() {
			ApplyFormatToAllRows(ApplyFormat);
		}
		protected void ApplyFormatToAllRows(Action<Row> applyFormat) {
			// Unlike IterateRows, this gets or creates every row in the span, so each row index
			// ends up formatted.
			foreach (Row row in Rows.GetOrCreateAllRows(this.Range.TopRowIndex, this.Range.BottomRowIndex))
				applyFormat(row);
		}
		void ApplyFormatToAllCells(int left, int top, int right, int bottom) {
			CellRange range = new CellRange(Sheet, new CellPosition(left, top), new CellPosition(right, bottom));
			foreach (ICellBase cell in range.GetAllCellsEnumerable())
				ApplyFormat((ICell)cell);
		}
		protected void ApplyFormat(ICell cell) {
			ApplyFormat(cell, this.formatIndex);
		}
		protected void ApplyFormat(ICell cell, int formatIndex) {
			// Skips the change when the cell already has the index.
			if (cell.FormatIndex != formatIndex)
				cell.ApplyFormatIndex(formatIndex);
		}
		void ApplyFormat(Column column) {
			ApplyFormat(column, this.formatIndex);
		}
		protected void ApplyFormat(Column column, int formatIndex) {
			if (column.FormatIndex != formatIndex)
				ApplyFormatCore<Column>(column, Column.CellFormatIndexAccessor, formatIndex);
		}
		void ApplyFormat(Row row) {
			ApplyFormat(row, this.formatIndex);
		}
		protected void ApplyFormat(Row row, int formatIndex) {
			if (row.FormatIndex != formatIndex)
				ApplyFormatCore<Row>(row, Row.CellFormatIndexAccessor, formatIndex);
		}
		protected void ApplyFormatCore<T>(MultiIndexObject<T, DocumentModelChangeActions> owner, IIndexAccessor<T, CellFormat, DocumentModelChangeActions> accessor, int formatIndex) where T : MultiIndexObject<T, DocumentModelChangeActions> {
			// Changes the index with no change actions.
			owner.ChangeIndexCore(accessor, formatIndex, DocumentModelChangeActions.None);
		}
		protected int FindIndex<T>(IList<T> items, IComparable<T> comparable) {
			int index = Algorithms.BinarySearchReverseOrder(items, comparable);
			// A negative result is the bitwise complement of the insertion point, so ~index turns
			// a miss into the position where the value would sit.
			if (index < 0)
				index = ~index;
			return index;
		}
		protected virtual void IterateRows(Action<Row> action) {
			foreach (Row row in Rows.GetExistingRows(this.Range.TopRowIndex, this.Range.BottomRowIndex, false)) {
				action(row);
			}
		}
		protected virtual void IterateColumns(Action<Column> action) {
			IList<Column> columns = Columns.InnerList;
			int count = columns.Count;
			if (count == 0)
				return;
			// Starts at the column found for the left edge. Then it walks forward until a column
			// starts right of the range.
			int i = FindIndex(columns, new ColumnComparable(Range.LeftColumnIndex));
			for (; i < count; i++) {
				Column column = columns[i];
				if (column.Index > Range.RightColumnIndex)
					break;
				action(column);
			}
		}
		protected void DeleteDefaultColumns() {
			List<Column> columns = Columns.InnerList;
			if (columns.Count == 0)
				return;
			// Clamps the start to the last existing column, so the search begins inside the list.
			int maxIndex = Math.Min(Range.RightColumnIndex, Columns.Last.EndIndex);
			// Walks backward, so removing the item at i leaves the lower indices still to be
			// visited unchanged.
			for (int i = FindIndex(columns, new ColumnComparable(maxIndex)); i >= 0; i--) {
				Column column = columns[i];
				if (column.Index < Range.LeftColumnIndex)
					break;
				// Only columns with both InfoIndex and WidthIndex zero are removed. Each removal
				// goes through a history item added to the workbook history before it executes.
				if (column.InfoIndex == 0 && column.WidthIndex == 0) {
					SpreadsheetColumnRangeClearedHistoryItem item = new SpreadsheetColumnRangeClearedHistoryItem(Sheet, i, 1);
					Sheet.Workbook.History.Add(item);
					item.Execute();	
				}
			}
		}
		protected virtual void CreateCellsByIntersectedRow(Row row) {
			int rowIndex = row.Index;
			int rowFormatIndex = row.FormatIndex;
			// Rows already carrying the target or default format are skipped. Otherwise every cell
			// of that row within the range gets the target format.
			if (rowFormatIndex != FormatIndex && rowFormatIndex != DefaultFormatIndex)
				ApplyFormatToAllCells(Range.LeftColumnIndex, rowIndex, Range.RightColumnIndex, rowIndex);
		}
		protected void CreateCellsByIntersectedColumn(Column column) {
			if (column.FormatIndex != FormatIndex) {
				// Clips the column's span to the range. E.g. a column 0..9 over range columns 3..5
				// formats only 3..5.
				int startCol = Math.Max(Range.LeftColumnIndex, column.StartIndex);
				int endCol = Math.Min(Range.RightColumnIndex, column.EndIndex);
				ApplyFormatToAllCells(startCol, Range.TopRowIndex, endCol, Range.BottomRowIndex);
			}
		}
	}
	#endregion
}
