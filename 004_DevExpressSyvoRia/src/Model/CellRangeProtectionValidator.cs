/*
 * Decides whether a cell range may be edited: it passes when the sheet is unprotected, or when no
 * cell in the range resolves to a locked protection. Unions are split and each part is checked on
 * its own. For a rectangle, existing columns are scanned first, recording any gaps where no column
 * object exists. Existing rows and cells are then scanned. Any position with no cell of its own
 * takes the locked state of its row. Where that row is missing too and a column gap exists, the
 * position counts as locked.
 */
using System;
using System.Collections.Generic;
using DevExpress.Office;
namespace DevExpress.SyvoRia.Model {
	#region CellRangeProtectionValidator
	public class CellRangeProtectionValidator {
		/// <summary>
		/// Casts the range's worksheet to Worksheet, so the range must belong to one.
		/// </summary>
		public bool Validate(CellRangeBase range){
			Worksheet sheet = range.Worksheet as Worksheet;
			return !sheet.IsProtected || !HasLockedItems(sheet, range);
		}
		bool HasLockedItems(Worksheet sheet, CellRangeBase range){
			// A union is locked as soon as any of its inner ranges is, so the loop returns on the
			// first hit.
			if (range.RangeType == CellRangeType.UnionRange){
				foreach (CellRangeBase cellRange in ((CellUnion)range).InnerCellRanges){
					if (HasLockedItems(sheet, cellRange))
						return true;
				}
				return false;
			}
			return HasLockedItemsCore(sheet, (CellRange)range);
		}
		bool HasLockedItemsCore(Worksheet sheet, CellRange range){
			CellPosition topLeft = range.TopLeft, bottomRight = range.BottomRight;
			bool hasColumnFakeCells;
			// Column gaps change how missing rows are judged, so the column pass runs first and
			// reports them.
			if (HasLockedColumns(sheet, topLeft, bottomRight, out hasColumnFakeCells))
				return true;
			if (hasColumnFakeCells)
				return HasLockedRowsWithColumnFakeCells(sheet, topLeft, bottomRight);
			else
				return HasLockedRowsWithoutColumnFakeCells(sheet, topLeft, bottomRight);
		}
		bool HasLockedColumns(Worksheet sheet, CellPosition topLeft, CellPosition bottomRight, out bool hasColumnFakeCells){
			int startColIndex = topLeft.Column;
			int endColIndex = bottomRight.Column;
			hasColumnFakeCells = false;
			IEnumerator<Column> enumerator = sheet.Columns.GetExistingColumnsEnumerator(startColIndex, endColIndex, false);
			// Starts one before the range, so a first column beginning after startColIndex counts
			// as a gap; e.g. range columns 2..5 with only a column spanning 2..3 gives prevIndex 3
			// at the end, and 3 < 5 marks a trailing gap.
			int prevIndex = startColIndex - 1;
			while (enumerator.MoveNext()) {
				Column column = enumerator.Current;
				if (HasLocked(column))
					return true;
				if (column.StartIndex > prevIndex + 1)
					hasColumnFakeCells = true;
				prevIndex = column.EndIndex;
			}
			if (prevIndex < endColIndex)
				hasColumnFakeCells = true;
			return false;
		}
		bool HasLockedRowsWithoutColumnFakeCells(Worksheet sheet, CellPosition topLeft, CellPosition bottomRight){
			IEnumerator<Row> rows = sheet.Rows.GetExistingRowsEnumerator(topLeft.Row, bottomRight.Row);
			int startColIndex = topLeft.Column;
			int endColIndex = bottomRight.Column;
			while (rows.MoveNext()) {
				Row row = rows.Current;
				IEnumerator<ICell> cells = row.Cells.GetExistingCellsEnumerator(startColIndex, endColIndex);
				// In an unlocked row, only cells that exist can be locked; gaps between them are
				// not treated as locked in this branch.
				if (!HasLocked(row)) {
					while (cells.MoveNext())
						if (HasLocked(cells.Current))
							return true;
					continue;
				}
				// In a locked row, any column with no cell is a locked position; so any gap
				// before, between or after the existing cells returns true.
				int prevIndex = startColIndex - 1;
				while (cells.MoveNext()) {
					ICell cell = cells.Current;
					int colIndex = cell.ColumnIndex;
					if (colIndex > prevIndex + 1 || HasLocked(cell))
						return true;
					prevIndex = colIndex;
				}
				if (prevIndex < endColIndex)
					return true;
			}
			return false;
		}
		bool HasLockedRowsWithColumnFakeCells(Worksheet sheet, CellPosition topLeft, CellPosition bottomRight){
			int startRowIndex = topLeft.Row;
			int endRowIndex = bottomRight.Row;
			int startColIndex = topLeft.Column;
			int endColIndex = bottomRight.Column;
			IEnumerator<Row> rows = sheet.Rows.GetExistingRowsEnumerator(startRowIndex, endRowIndex);
			int rowIndex = -1;
			int prevRowIndex = startRowIndex - 1;
			while (rows.MoveNext()) {
				Row row = rows.Current;
				rowIndex = row.Index;
				// A missing row meets a column gap here, and that position is treated as locked.
				if (rowIndex > prevRowIndex + 1)
					return true;
				IEnumerator<ICell> cells = row.Cells.GetExistingCellsEnumerator(startColIndex, endColIndex);
				if (!HasLocked(row)) {
					while (cells.MoveNext())
						if (HasLocked(cells.Current))
							return true;
					prevRowIndex = rowIndex;
					continue;
				}
				int prevIndex = startColIndex - 1;
				while (cells.MoveNext()) {
					ICell cell = cells.Current;
					int colIndex = cell.ColumnIndex;
					if (colIndex > prevIndex + 1 || HasLocked(cell))
						return true;
					prevIndex = colIndex;
				}
				if (prevIndex < endColIndex)
					return true;
				prevRowIndex = rowIndex;
			}
			// Catches missing rows after the last existing one; with no rows at all, rowIndex
			// stays -1 and any range with endRowIndex of 0 or more counts as locked.
			return rowIndex < endRowIndex;
		}
		bool HasLocked(IFormatBaseBatchUpdateable item){
			return item.ActualProtection.Locked;
		}
	}
	#endregion
}
