/*
 * Splits one row's visible columns into RangeFormat runs that tell which format index applies to
 * each column span. The factory chooses the builder. A row with a non-default format also gets
 * ranges for the columns between, before and after its cells, using the row format and marked as
 * having no cell. Other rows only get ranges for their cells. A builder holds the pending range in
 * fields: each new cell adds the previous one, and Finish adds the last. The factory reuses its
 * two builder instances across calls.
 */
namespace DevExpress.SyvoRia.Layout {
	using DevExpress.SyvoRia.Model;
	/// <summary>
	/// Emits one single-column range per visible cell, in the enumerator's order.
	/// </summary>
	public class RowCellsFormatBuilder {
		int rowFormatIndex;
		int rowIndex;
		int processedStartColumn;
		int processedEndColumn;
		int processedFormatIndex;
		protected int RowFormatIndex { get { return rowFormatIndex; } }
		protected int RowIndex { get { return rowIndex; } }
		protected int ProcessedStartColumn { get { return processedStartColumn; } }
		protected int ProcessedEndColumn { get { return processedEndColumn; } }
		protected int ProcessedFormatIndex { get { return processedFormatIndex; } }
		/// <summary>
		/// Only records the pending range; it is added to the result when the next cell arrives or
		/// Finish runs.
		/// </summary>
		protected void ProcessCellProperties(int startColumn, int endColumn, int formatIndex) {
			processedStartColumn = startColumn;
			processedEndColumn = endColumn;
			processedFormatIndex = formatIndex;
		}
		/// <summary>
		/// The enumerator must already be on its first cell, because Setup reads Current before the
		/// loop's first MoveNext.
		/// </summary>
		public RowCellsFormat Build(VisibleRowCellsEnumerator cellsEnumerator, int rowIndex, int rowFormatIndex) {
			this.rowFormatIndex = rowFormatIndex;
			this.rowIndex = rowIndex;
			RowCellsFormat result = new RowCellsFormat();
			Setup(result, cellsEnumerator.Current);
			while (cellsEnumerator.MoveNext())
				ProcessCell(result, cellsEnumerator.Current);
			Finish(result);
			return result;
		}
		protected void ProcessCell(RowCellsFormat result, ICell current) {
			int currentColumn = current.ColumnIndex;
			int currentFormatIndex = current.FormatIndex;
			ProcessCellCore(result, currentColumn, currentFormatIndex);
		}
		/// <summary>
		/// hasCell is false for spans filled from the row format where no cell exists.
		/// </summary>
		protected RangeFormat CreateFormat(int startColumn, int endColumn, int formatIndex, bool hasCell) {
			FormatProvider provider = new FormatProvider();
			provider.UpdateCellFormatIndex(formatIndex, hasCell);
			CellPosition start = new CellPosition(startColumn, RowIndex);
			CellPosition end = new CellPosition(endColumn, RowIndex);
			return new RangeFormat(start, end, provider);
		}
		protected RangeFormat CreateProcessedCellFormat() {
			return CreateFormat(ProcessedStartColumn, ProcessedEndColumn, ProcessedFormatIndex, true);
		}
		protected virtual void Setup(RowCellsFormat result, ICell firstCell) {
			int column = firstCell.ColumnIndex;
			ProcessCellProperties(column, column, firstCell.FormatIndex);
		}
		/// <summary>
		/// Each new cell adds the previous cell's range, so neighbouring cells never merge even
		/// when they share a format index.
		/// </summary>
		protected virtual void ProcessCellCore(RowCellsFormat result, int currentColumn, int currentFormatIndex) {
			result.Add(CreateProcessedCellFormat());
			ProcessCellProperties(currentColumn, currentColumn, currentFormatIndex);
		}
		protected virtual void Finish(RowCellsFormat result) {
			result.Add(CreateProcessedCellFormat());
		}
	}
	/// <summary>
	/// Example: with left 0 and right 10, cells at 2, 3 and 7 give 0–1 (row), 2, 3, 4–6 (row), 7,
	/// 8–10 (row).
	/// </summary>
	public class RowCellsFormatWithRowBuilder : RowCellsFormatBuilder {
		int left;
		int right;
		public int Left { get { return left; } set { left = value; } }
		public int Right { get { return right; } set { right = value; } }
		protected override void Setup(RowCellsFormat format, ICell firstCell) {
			int column = firstCell.ColumnIndex;
			int formatIndex = firstCell.FormatIndex;
			// A first cell at or left of Left leaves no leading gap.
			if (column > left) {
				format.Add(CreateFormat(left, column - 1, RowFormatIndex, false));
				ProcessCellProperties(column, column, formatIndex);
			}
			else
				ProcessCellProperties(column, column, formatIndex);
		}
		protected override void ProcessCellCore(RowCellsFormat result, int currentColumn, int currentFormatIndex) {
			result.Add(CreateProcessedCellFormat());
			// Adjacent columns leave no gap range between them.
			if (ProcessedEndColumn + 1 != currentColumn)
				result.Add(CreateFormat(ProcessedEndColumn + 1, currentColumn - 1, RowFormatIndex, false));
			ProcessCellProperties(currentColumn, currentColumn, currentFormatIndex);
		}
		protected override void Finish(RowCellsFormat result) {
			result.Add(CreateProcessedCellFormat());
			// No trailing range when the last cell already reaches Right.
			if (ProcessedEndColumn < right)
				result.Add(CreateFormat(ProcessedEndColumn + 1, right, RowFormatIndex, false));
		}
	}
	public class RowCellsFormatBuildersFactory {
		readonly RowCellsFormatWithRowBuilder rowBuilder = new RowCellsFormatWithRowBuilder();
		readonly RowCellsFormatBuilder cellsBuilder = new RowCellsFormatBuilder();
		public RowCellsFormat Build(Row row, int left, int right) {
			int rowFormatIndex = row.FormatIndex;
			int rowIndex = row.Index;
			// Only rows with their own format need their empty columns covered; default-format
			// rows describe just their cells.
			if (row.FormatIndex != row.DocumentModel.StyleSheet.DefaultCellFormatIndex) {
				// A row with no cells is one row-format range from left to right.
				if (row.Cells.IsEmpty)
					return GetFormatForEmptyVisibleCells(left, right, rowIndex, rowFormatIndex);
				VisibleRowCellsEnumerator enumerator = new VisibleRowCellsEnumerator(row, left, right);
				enumerator.HasCustomRowFormat = true;
				if (enumerator.MoveNext()) {
					rowBuilder.Left = left;
					rowBuilder.Right = right;
					return rowBuilder.Build(enumerator, rowIndex, rowFormatIndex);
				}
				// The row has cells, but none is visible in left..right, so it is treated the same
				// as an empty row.
				return GetFormatForEmptyVisibleCells(left, right, rowIndex, rowFormatIndex);
			}
			VisibleRowCellsEnumerator cellEnumerator = new VisibleRowCellsEnumerator(row, left, right);
			if (cellEnumerator.MoveNext())
				return cellsBuilder.Build(cellEnumerator, rowIndex, rowFormatIndex);
			// A default-format row with no visible cells yields the shared Empty value.
			return RowCellsFormat.Empty;
		}
		/// <summary>
		/// Builds the same single no-cell range that CreateFormat would, without needing a
		/// builder's row state.
		/// </summary>
		RowCellsFormat GetFormatForEmptyVisibleCells(int startColumn, int endColumn, int row, int formatIndex) {
			RowCellsFormat result = new RowCellsFormat();
			FormatProvider provider = new FormatProvider();
			provider.UpdateCellFormatIndex(formatIndex, false);
			CellPosition start = new CellPosition(startColumn, row);
			CellPosition end = new CellPosition(endColumn, row);
			RangeFormat range = new RangeFormat(start, end, provider);
			result.Add(range);
			return result;
		}
	}
}
