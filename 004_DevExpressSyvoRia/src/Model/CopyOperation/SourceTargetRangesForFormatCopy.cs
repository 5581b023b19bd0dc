/*
 * Works out, for each area of a paste target, which ranges receive a copied source format. It
 * first checks that source and target shapes are compatible. It then tiles the target with blocks
 * the size of the source, and finally rejects tiles that overlap the source in a way that is not
 * allowed. Process handles the target's areas in turn. It stops at the first area whose info
 * carries an error, and returns that info as the last item in the list.
 */
using DevExpress.SyvoRia.Localization;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DevExpress.SyvoRia.Model.CopyOperation {
	public class SourceTargetRangesForFormatCopy : SourceTargetRangesForCopy {
		public SourceTargetRangesForFormatCopy(CellRange source, CellRangeBase target) : base(source, target) {
		}
		protected override SourceTargetRangeForCopyCalculator GetCalculator(CellRange sourceRangeAbs) {
			return new SourceTargetRangesForFormatCopyCalculator(sourceRangeAbs);
		}
	}
	public class SourceTargetRangesForFormatCopyCalculator : SourceTargetRangeForCopyCalculator {
		bool sourceIsIntervalRange;
		bool sourceIsSingleCell;
		bool shouldSplitSourceRange;
		public SourceTargetRangesForFormatCopyCalculator(CellRange sourceRange) : base(sourceRange) {
			sourceIsIntervalRange = sourceRange is CellIntervalRange;
			sourceIsSingleCell =  sourceRange.Width == 1 && sourceRange.Height == 1;
		}
		public override List<RangeCopyInfo> Process(CellRangeBase target) {
			List<RangeCopyInfo> result = new List<RangeCopyInfo>();
			bool targetIsUnionRange = target is CellUnion;
			foreach(CellRange targetRange in target.GetAreasEnumerable()) {
				// Reset for each area, because PrepareRangeInfo turns it off for interval targets.
				this.shouldSplitSourceRange = true;
				RangeCopyInfo info = PrepareRangeInfo(targetRange);
				result.Add(info);
				if(info.ErrorType != ModelErrorType.None)
					return result;
				SplitSourceRange(info);
				if(CheckIntersectionWithSource(info.TargetRanges, targetIsUnionRange)) {
					info.ErrorType = ModelErrorType.CopyAreaCannotOverlapUnlessSameSizeAndShape; 
					return result;
				}
			}
			return result;
		}
		RangeCopyInfo PrepareRangeInfo(CellRange targetRange) {
			bool targetIsIntervalRange = targetRange is CellIntervalRange;
			bool targetIsSingleCell = targetRange.Width == 1 && targetRange.Height == 1;
			ModelErrorType errorType = ModelErrorType.None;
			// An interval source cannot go into a single cell, and a whole-sheet source fits only
			// a whole-sheet target. Between two intervals that are not whole-sheet, one being a
			// column interval and the other not is an error.
			if(sourceIsIntervalRange) {
				if(targetIsSingleCell || (this.SourceRange.IsWholeWorksheetRange() && !targetRange.IsWholeWorksheetRange()))
					errorType = ModelErrorType.CopyAreaCannotBeFitIntoThePasteArea;
				else if(targetIsIntervalRange && !targetRange.IsWholeWorksheetRange()) {
					bool targetIsColumnRangeInterval = targetRange.IsColumnRangeInterval();
					bool sourceIsColumnRangeInterval = this.SourceRange.IsColumnRangeInterval();
					if(targetIsColumnRangeInterval && !sourceIsColumnRangeInterval || !targetIsColumnRangeInterval && sourceIsColumnRangeInterval)
						errorType = ModelErrorType.CopyAreaCannotOverlapUnlessSameSizeAndShape;
				}
			}
			else if(targetIsSingleCell) {
				// A single-cell target grows to the source's size from that cell. For example, a
				// 3×2 source pasted at F5 fills F5:H6. A null sub-range is reported as cannot-fit.
				targetRange = targetRange.GetSubRange(0, 0, this.SourceRangeWidth - 1, this.SourceRangeHeight - 1);
				if(targetRange == null)
					errorType = ModelErrorType.CopyAreaCannotBeFitIntoThePasteArea;
			}
			else if(targetIsIntervalRange) {
				// A non-interval source pasted into an interval target fills the target as one
				// range, without tiling.
				shouldSplitSourceRange = false;
			}
			return new RangeCopyInfo(this.SourceRange, targetRange) { ErrorType = errorType };
		 }
		/// <summary>
		/// Checked only when there are several tiles or the target is a union. A tile that overlaps
		/// the source fails unless it starts at the source's top-left cell.
		/// </summary>
		bool CheckIntersectionWithSource(List<CellRange> targetRanges, bool targetIsUnionRange) {
			if(targetRanges.Count > 1 || targetIsUnionRange)
				foreach(CellRange range in targetRanges)
					if(range.Intersects(this.SourceRange))
						if(!range.TopLeft.Equals(this.SourceRange.TopLeft))
							return true;
			return false;
		}
		void SplitSourceRange(RangeCopyInfo result) {
			CellRange targetRange = result.TargetBigRange;
			if(shouldSplitSourceRange)
				Split(result, targetRange, this.SourceRangeWidth, this.SourceRangeHeight, targetRange.Width, targetRange.Height);
			else
				result.TargetRanges.Add(targetRange);
			// The whole target is always selected, however it was split.
			result.SelectedRanges.Add(targetRange);
		}
		/// <summary>
		/// Rows are split into bands of source height, and each band into tiles of source width,
		/// with the last band and tile clipped. For example, a source 2 wide and 3 high on a 5×7
		/// target gives ceil(7/3)=3 bands, covering rows 0-2, 3-5 and 6. Each band has ceil(5/2)=3
		/// tiles, covering columns 0-1, 2-3 and 4. That makes 9 ranges, added band by band.
		/// </summary>
		void Split(RangeCopyInfo result, CellRange target, int sourceWidth, int sourceHeight, int targetWidth, int targetHeight) {
			int rangesCount = GetRangesCount(sourceHeight, targetHeight);
			for(int i = 0; i < rangesCount; i++) {
				int startRow = i * sourceHeight;
				int endRow = Math.Min((i + 1) * sourceHeight, targetHeight);
				// startRow and endRow are declared inside the loop, so each lambda captures its
				// own band.
				Func<int, int, CellRange> getTargetSubRange = (startCol, endCol) => target.GetSubRange(startCol, startRow, endCol, endRow - 1);
				Split(result, sourceWidth, targetWidth, getTargetSubRange);
			}
		}
		void Split(RangeCopyInfo result, int sourceSize, int targetSize, Func<int, int, CellRange> getTargetSubRange) {
			int rangesCount = GetRangesCount(sourceSize, targetSize);
			for(int i = 0; i < rangesCount; i++) {
				int startCol = i * sourceSize;
				int endCol = Math.Min((i + 1) * sourceSize, targetSize);
				CellRange range = getTargetSubRange(startCol, endCol - 1);
				result.TargetRanges.Add(range);
			}
		}
		int GetRangesCount(int sourceSize, int targetSize) {
			// Rounds up, so a partly filled last tile still counts. For example, 7/3 gives 3.
			return (int)Math.Ceiling((double)targetSize / (double)sourceSize);
		}
	}
}
