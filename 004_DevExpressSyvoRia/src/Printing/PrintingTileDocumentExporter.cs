/*
 * Renders a computed document layout as printing-system bricks, one printed page at a time. Export
 * sets brick defaults and default page settings from the first sheet in sheet order, then walks
 * every non-null sheet layout. For each page it starts a detail section, inserts a page break
 * sized from that sheet's print setup, and draws the header, the body and the footer. Worksheet
 * bodies are cut into panes, and each pane gets headings, grid lines, cell fills and text,
 * conditional-format bars and icons, sparklines, borders and drawing objects. The brick factory
 * methods read the converter field, which each page's content export replaces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Charts.Model;
using DevExpress.Charts.Model.Internal;
using DevExpress.Export.Xl;
using DevExpress.Office;
using DevExpress.Office.Drawing;
using DevExpress.Office.History;
using DevExpress.Office.Layout;
using DevExpress.Office.Layout.Export;
using DevExpress.Office.Model;
using DevExpress.Office.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.SyvoRia.AddOns;
using DevExpress.SyvoRia.Export;
using DevExpress.SyvoRia.Model;
using DevExpress.SyvoRia.Services;
using DevExpress.SyvoRia.TileLayout;
using DevExpress.SyvoRia.TileLayout.Print;
using DevExpress.SyvoRia.Utils;
using DevExpress.SyvoRia.Services.Implementation;

namespace DevExpress.SyvoRia.Printing {
	/// <summary>
	/// Also acts as its own skin color provider, with fixed colors, so text with no color of its
	/// own prints in black.
	/// </summary>
	public class PrintingTileDocumentExporter : IPrintingExporter, IDocumentModelSkinColorProvider {
		readonly DocumentModel documentModel;
		readonly PrintingSystemBase printingSystem;
		readonly DocumentLayoutUnitConverter layoutUnitDocumentConverter;
		/// <summary>
		/// Replaced for each worksheet page by ExportPageContent. Chart sheet pages leave it as it
		/// was. Heading, cell and drawing-box export read it, so they depend on a worksheet page
		/// having set it.
		/// </summary>
		PageExporter pageExporter;
		/// <summary>
		/// Filled on first use by DefaultFontInfo and reused for all row and column headings after
		/// that.
		/// </summary>
		FontInfo defaultFontInfo;
		/// <summary>
		/// Taken from the layout of the page being exported. InitializeVisualBrick and
		/// DrawContainer use it to map layout rectangles into brick coordinates.
		/// </summary>
		IConverter converter;
		public PrintingTileDocumentExporter(DocumentModel documentModel, PrintingSystemBase printingSystem) {
			// Only documentModel is checked here. printingSystem is stored without a check, and
			// Export dereferences it right away.
			Guard.ArgumentNotNull(documentModel, "documentModel");
			this.documentModel = documentModel;
			this.printingSystem = printingSystem;
			// Converter from document layout units at the model's screen DPI. It is passed to
			// every Office brick this class creates.
			this.layoutUnitDocumentConverter = DocumentLayoutUnitConverter.Create(DocumentLayoutUnit.Document, documentModel.ScreenDpi);
		}
		public DocumentModel DocumentModel { get { return documentModel; } }
		public PrintingSystemBase PrintingSystem { get { return printingSystem; } }
		/// <summary>
		/// The model's own converter. GetBrickFont uses it to turn a scaled point size into font
		/// units.
		/// </summary>
		public DocumentLayoutUnitConverter LayoutUnitConverter { get { return documentModel.LayoutUnitConverter; } }
		public DocumentLayoutUnitConverter LayoutUnitDocumentConverter { get { return layoutUnitDocumentConverter; } }
		public FontInfo DefaultFontInfo { get { if (defaultFontInfo == null) defaultFontInfo = DocumentModel.GetDefaultFontInfo(); return defaultFontInfo; } }
		public void Export(DocumentLayout documentLayout) {
			// Zero border width on the default style means a brick that sets no border of its own
			// draws none.
			this.PrintingSystem.Graph.DefaultBrickStyle.BorderWidth = 0;
			// Page settings are assigned before the first page break, so the printing system has
			// defaults before any per-sheet page is inserted.
			SetupDefaultPageSettings();
			ExportDocumentLayout(documentLayout);
		}
		void ExportDocumentLayout(DocumentLayout documentLayout) {
			// pageIndex counts pages across the whole document from 0. printablePageIndex is the
			// number shown in headers and footers. It starts at 1 and carries on from sheet to
			// sheet unless a sheet sets its own first number. For example, three pages on sheet 1
			// print as 1, 2, 3, and a sheet 2 with FirstPageNumber 10 continues as 10, 11.
			int pageIndex = 0;
			int printablePageIndex = 1;
			for (int layoutIndex = 0; layoutIndex < documentLayout.SheetLayouts.Length; layoutIndex++) {
				ISheetLayout layout = documentLayout.SheetLayouts[layoutIndex];
				// A null layout is skipped and uses up neither counter.
				if (layout == null)
					continue;
				// Built once per sheet and shared by all of its pages. It is null when the sheet
				// has no header/footer layout, and ExportPage then draws neither.
				HeaderFooterExporter headerFooterExporter = CreateHeaderFooterExporter(layout.HeaderFooter, documentLayout, layout.PageInfo.ClientBounds);
				printablePageIndex = UpdatePrintablePageIndex(layout.Sheet, printablePageIndex);
				foreach (Page page in layout.Pages) {
					ExportPage(layout, page, headerFooterExporter, pageIndex, printablePageIndex);
					printablePageIndex++;
					pageIndex++;
				}
			}
		}
		void ExportPage(ISheetLayout layout, Page page, HeaderFooterExporter headerFooterExporter, int pageIndex, int printablePageIndex) {
			InternalSheetBase sheet = layout.Sheet;
			// Checks for cancellation on pages 0, 64, 128 and so on, which includes the first page
			// of the document.
			if ((pageIndex % 64) == 0)
				sheet.Workbook.EnsureOperationIsNotCancelled();
			// The order here matters: a fresh detail section first, then the content algorithm for
			// the now-active band, then the page break carrying this sheet's paper and margins.
			// Only after that come the header, the body and the footer.
			CreateNewDetail();
			SetPageContentAlgorithm();
			InsertPageBreak(sheet.Properties.PrintSetup, layout.PageInfo.Size, layout.PageInfo.ClientBounds);
			if (headerFooterExporter != null)
				headerFooterExporter.DrawHeader(pageIndex, printablePageIndex, layout.ScaleFactor);
			// Chart sheets go to the overload with no page. Every other sheet type is cast to
			// WorksheetLayout.
			if (sheet.SheetType == SheetType.ChartSheet)
				ExportPageContent(layout as ChartsheetLayout);
			else
				ExportPageContent(layout as WorksheetLayout, page);
			if (headerFooterExporter != null)
				headerFooterExporter.DrawFooter(pageIndex, printablePageIndex, layout.ScaleFactor);
		}
		void SetupDefaultPageSettings() {
			DocumentModelUnitConverter converter = DocumentModel.UnitConverter;
			// The first sheet in sheet order supplies the document-wide default margins, paper and
			// orientation.
			SheetPropertiesBase firstSheetProperties = DocumentModel.SheetOrderCollection.First.Properties;
			Margins margins = firstSheetProperties.Margins;
			// Top and bottom pass through Math.Abs, so a negative stored margin gives a positive
			// printed margin. Left and right are converted as stored. All four end up in
			// hundredths of an inch.
			System.Drawing.Printing.Margins printMargins = new System.Drawing.Printing.Margins(converter.ModelUnitsToHundredthsOfInch(margins.Left),
				converter.ModelUnitsToHundredthsOfInch(margins.Right),
				converter.ModelUnitsToHundredthsOfInch(Math.Abs(margins.Top)),
				converter.ModelUnitsToHundredthsOfInch(Math.Abs(margins.Bottom)));
			PrintSetupBase printSetup = firstSheetProperties.PrintSetup;
			System.Drawing.Printing.PaperKind paperKind = printSetup.PaperKind;
			// The paper size comes back in twips and is converted to hundredths of an inch,
			// matching the margins. Minimum margins are all zero.
			Size calculatedSize = DevExpress.Office.Utils.PaperSizeCalculator.CalculatePaperSize(paperKind);
			calculatedSize = DevExpress.Office.Utils.Units.TwipsToHundredthsOfInch(calculatedSize);
			PrintingSystem.PageSettings.Assign(printMargins, new System.Drawing.Printing.Margins(0, 0, 0, 0), paperKind, calculatedSize, printSetup.Orientation == ModelPageOrientation.Landscape);
		}
		void CreateNewDetail() {
			this.printingSystem.Graph.Modifier = BrickModifier.None;
			printingSystem.Graph.Modifier = BrickModifier.Detail;
		}
		void SetPageContentAlgorithm() {
			DocumentBand activeBand = printingSystem.Document.ActiveBand;
			// Sets up the active band only when both the service and the band exist. Otherwise the
			// printing system keeps whatever algorithm it already has.
			IPageContentService srv = printingSystem.GetService(typeof(IPageContentService)) as IPageContentService;
			if (srv != null && activeBand != null) {
				srv.SetAlgorithm(activeBand, new SimplePageContentAlgorithm());
			}
		}
		void InsertPageBreak(PrintSetupBase printSetup, Size pageSize, Rectangle clientBounds) {
			// Custom paper is always treated as portrait here, so its page size is never swapped.
			PaperKindInfo actualPaperKind = CalculateActualPaperKind(printSetup.PaperKind, printSetup.Orientation);
			bool landscape = actualPaperKind.Landscape;
			System.Drawing.Printing.Margins margins = CalculateMargins(pageSize, clientBounds);
			// Landscape swaps width and height before the conversion to hundredths of an inch. A
			// 100 x 200 page becomes 200 x 100.
			Size actualSize = DevExpress.Office.Utils.Units.DocumentsToHundredthsOfInch(CalculateActualPageSize(pageSize, landscape));
			this.printingSystem.InsertPageBreak(0, margins, actualPaperKind.PaperKind, actualSize, landscape);
		}
		System.Drawing.Printing.Margins CalculateMargins(Size pageSize, Rectangle clientBounds) {
			// Each margin is the gap between the page edge and the client area. On a page 12240
			// wide with client bounds from 1440 to 10800, both left and right are 1440 document
			// units before conversion.
			return new System.Drawing.Printing.Margins(DevExpress.Office.Utils.Units.DocumentsToHundredthsOfInch(clientBounds.Left),
				DevExpress.Office.Utils.Units.DocumentsToHundredthsOfInch(pageSize.Width - clientBounds.Right),
				DevExpress.Office.Utils.Units.DocumentsToHundredthsOfInch(clientBounds.Top),
				DevExpress.Office.Utils.Units.DocumentsToHundredthsOfInch(pageSize.Height - clientBounds.Bottom)
			);
		}
		PaperKindInfo CalculateActualPaperKind(System.Drawing.Printing.PaperKind paperKind, ModelPageOrientation orientation) {
			bool isLandscape = (orientation == ModelPageOrientation.Landscape);
			if (paperKind == System.Drawing.Printing.PaperKind.Custom)
				isLandscape = false;
			return new PaperKindInfo(paperKind, isLandscape);
		}
		Size CalculateActualPageSize(Size pageSize, bool landscape) {
			if (landscape)
				return new Size(pageSize.Height, pageSize.Width);
			else
				return pageSize;
		}
		int UpdatePrintablePageIndex(InternalSheetBase sheet, int printablePageIndex) {
			PrintSetupBase printSetup = sheet.Properties.PrintSetup;
			// Returns the counter unchanged unless the sheet restarts numbering, in which case
			// numbering jumps to the sheet's FirstPageNumber.
			if (!printSetup.UseFirstPageNumber)
				return printablePageIndex;
			return printSetup.FirstPageNumber;
		}
		HeaderFooterExporter CreateHeaderFooterExporter(HeaderFooterLayout headerFooterLayout, DocumentLayout documentLayout, Rectangle clientBounds) {
			if (headerFooterLayout != null) {
				HeaderFooterExporter headerFooterExporter = new HeaderFooterExporter(headerFooterLayout, clientBounds, this);
				// The document-wide total page count is computed only when some header or footer
				// of this sheet shows it.
				if (headerFooterLayout.HasPageTotal()) {
					int totalPageCount = documentLayout.GetTotalPagesCount();
					headerFooterExporter.UpdateTotalPageTag(totalPageCount);
				}
				return headerFooterExporter;
			}
			return null;
		}
		void ExportPageContent(ChartsheetLayout layout) {
			// Chart sheets have no panes or headings. Drawing boxes are placed with a null pane,
			// origin (0,0), and a brick area the size of the client bounds.
			this.converter = layout.Converter;
			ExportDrawingBoxes(layout, null, new Point(), new Rectangle(new Point(), layout.PageInfo.ClientBounds.Size));
		}
		void ExportPageContent(WorksheetLayout layout, Page page) {
			PageInfo pageInfo = layout.PageInfo;
			Model.PrintSetup printSetup = layout.Worksheet.PrintSetup;
			// Grid lines print only when PrintGridLines is on and also marked as set. Printing
			// them also turns on printHeadings, which draws the outer page border at the end.
			bool needPrintGridLines = printSetup.PrintGridLines && printSetup.PrintGridLinesSet;
			bool printHeadings = needPrintGridLines || printSetup.PrintHeadings;
			this.converter = layout.Converter;
			this.pageExporter = new PageExporter(layout, page, printSetup, pageInfo.ClientBounds, pageInfo.HeadingSize, this);
			BorderExporter borderExporter = new BorderExporter(layout, this);
			Point pageAndHeadingsOffset = pageExporter.GetPageAndHeadingsOffset();
			List<PaneInfo> panes = pageExporter.GetPanes();
			// The border container is prepared for each pane before that pane's content, so
			// ExportPaneContent draws into the current pane's container.
			foreach (PaneInfo paneInfo in panes) {
				borderExporter.InitializeBorderContainer(layout, paneInfo.Pane, pageAndHeadingsOffset, pageExporter.Page.Size, printHeadings);
				ExportPaneContent(layout, borderExporter, paneInfo, needPrintGridLines);
			}
			// The outer border is drawn once, after all panes.
			if (printHeadings)
				borderExporter.ExportLayoutPageBorder(pageExporter);
		}
		void ExportPaneContent(WorksheetLayout layout, BorderExporter borderExporter, PaneInfo paneInfo, bool printGridLines) {
			// Headings are attempted for every pane. The heading methods themselves keep only
			// panes on the top edge for column headings and the left edge for row headings.
			if (pageExporter.HeadingHeight > 0)
				ExportColumnHeadingsContent(paneInfo.Pane);
			if (pageExporter.HeadingWidth > 0)
				ExportRowHeadingsContent(paneInfo.Pane);
			ExportPaneContentCore(layout, borderExporter, paneInfo, printGridLines);
		}
		/// <summary>
		/// Inside a pane the order is grid lines, cell fills and text, cell borders, then drawing
		/// objects.
		/// </summary>
		void ExportPaneContentCore(WorksheetLayout layout, BorderExporter borderExporter, PaneInfo paneInfo, bool printGridLines) {
			if (printGridLines)
				borderExporter.ExportGridLines();
			ExportContent(borderExporter, paneInfo);
			borderExporter.ExportBorders();
			ExportDrawingBoxes(layout, paneInfo.Pane);
		}
		void ExportContent(BorderExporter borderExporter, PaneInfo paneInfo) {
			// One FillExporter per pane. The cell pass and the range pass below share it.
			FillExporter fillExporter = new FillExporter(this, pageExporter.Layout, paneInfo);
			TileLayout.Print.Pane pane = paneInfo.Pane;
			LayoutTileCellPainterEnumerator enumerator = new LayoutTileCellPainterEnumerator(pane.Bounds, 
				pageExporter.Layout, pane.TopLeft, pane.BottomRight);
			// Individual tile cells are exported first, then tile ranges. ExportCell skips merged
			// cells, so merged areas produce nothing in the cell pass.
			enumerator.ForEachTileCell((layoutCell, cellPosition, bounds, tile, layoutPosition) => {
				ExportCell(borderExporter, fillExporter, layoutCell, cellPosition, bounds, tile, layoutPosition, paneInfo);
			}, true);
			enumerator.ForEachTileRange((layoutTileRange, cellRange, cellPosition, bounds) => {
				ExportRange(borderExporter, fillExporter, layoutTileRange, cellRange, cellPosition, bounds, paneInfo);
			});
		}
		void ExportCell(BorderExporter borderExporter, FillExporter fillExporter, LayoutTileCell layoutCell, CellPosition cellPosition, Rectangle cellBounds, LayoutTile tile, TileLayout.LayoutPosition layoutPosition, PaneInfo paneInfo) {
			if (layoutCell.IsMergedCell)
				return;
			fillExporter.DrawItemBackground(layoutCell, cellBounds, tile, layoutPosition);
			// The center is the cell's left edge plus half its width, in page coordinates like the
			// text bounds.
			ExportItemContent(borderExporter, paneInfo, layoutCell, cellPosition, cellBounds, cellBounds.X + cellBounds.Width / 2);
		}
		void ExportRange(BorderExporter borderExporter, FillExporter fillExporter, LayoutTileRange layoutTileRange, CellRange cellRange, CellPosition cellPosition, Rectangle cellBounds, PaneInfo paneInfo) {
			// Ranges have no single tile, so the fill is drawn with a null tile and an empty
			// layout position.
			fillExporter.DrawItemBackground(layoutTileRange, cellBounds, null, DevExpress.SyvoRia.TileLayout.LayoutPosition.Empty);
			// Unlike a single cell, a range supplies its own text center rather than the midpoint
			// of its bounds.
			ExportItemContent(borderExporter, paneInfo, layoutTileRange, cellPosition, cellBounds, layoutTileRange.TextCenterX);
		}
		void ExportColumnHeadingsContent(TileLayout.Print.Pane pane) {
			// Only panes starting at Y 0, the top row of panes, draw column headings, so each page
			// column gets them once.
			if (pane.Bounds.Y != 0)
				return;
			bool useR1C1ReferenceStyle = documentModel.Properties.UseR1C1ReferenceStyle;
			int headingHeight = pageExporter.HeadingHeight;
			float scaleFactor = pageExporter.ScaleFactor;
			BorderSide sides = BorderSide.Left;
			// The heading strip sits to the right of the row-heading column, shifted by the pane's
			// X, and is as tall as the heading.
			Rectangle clipBounds = new Rectangle(pageExporter.HeadingWidth + pane.Bounds.X, 0, pane.Bounds.Width, headingHeight);
			PanelBrick panel = AddClipBrickToPage(clipBounds, true);
			int x = 0;
			int width = 0;
			foreach (GridItem columnItem in pageExporter.Layout.GridColumns.Items(pane.TopLeft.PositionX, pane.BottomRight.PositionX)) {
				// x holds the sum of the widths of earlier columns, relative to the panel. Columns
				// 60 and 80 wide start at 0 and 60.
				x += width;
				width = columnItem.Extent;
				Rectangle headingBounds = new Rectangle(x, 0, width, headingHeight);
				// In R1C1 style the zero-based index is shown plus one, so index 2 prints as "3".
				// Otherwise the reference parser turns the index into column letters.
				string brickText = GetColumnText(useR1C1ReferenceStyle, columnItem.ModelIndex);
				ExportHeadingBrickCore(panel, brickText, headingBounds, sides, scaleFactor);
			}
		}
		void ExportRowHeadingsContent(TileLayout.Print.Pane pane) {
			// Only panes starting at X 0, the left column of panes, draw row headings.
			if (pane.Bounds.X != 0)
				return;
			int headingWidth = pageExporter.HeadingWidth;
			float scaleFactor = pageExporter.ScaleFactor;
			BorderSide sides = BorderSide.Top;
			Rectangle clipBounds = new Rectangle(0, pageExporter.HeadingHeight + pane.Bounds.Y, headingWidth, pane.Bounds.Height);
			PanelBrick panel = AddClipBrickToPage(clipBounds, true);
			int y = 0;
			int height = 0;
			foreach (GridItem rowItem in pageExporter.Layout.GridRows.Items(pane.TopLeft.PositionY, pane.BottomRight.PositionY)) {
				y += height;
				height = rowItem.Extent;
				Rectangle headingBounds = new Rectangle(0, y, headingWidth, height);
				ExportHeadingBrickCore(panel, GetRowText(rowItem.ModelIndex), headingBounds, sides, scaleFactor);
			}
		}
		/// <summary>
		/// A heading cell is a transparent, centered text brick with the page-border look. It has
		/// one side drawn: left for column headings, top for row headings.
		/// </summary>
		void ExportHeadingBrickCore(PanelBrick panel, string brickText, Rectangle bounds, BorderSide borderSide, float scaleFactor) {
			OfficeTextBrick brick = new OfficeTextBrick(LayoutUnitDocumentConverter);
			VisualBrickHelper.InitializeBrick(brick, PrintingSystem, bounds);
			brick.BorderColor = PageBoundsBrickBorder.Color;
			brick.BorderStyle = PageBoundsBrickBorder.BrickBorderStyle;
			brick.BorderWidth = PageBoundsBrickBorder.BorderWidth;
			brick.BorderDashStyle = PageBoundsBrickBorder.LineStyle;
			brick.Sides = borderSide;
			brick.BackColor = DXColor.Transparent;
			brick.StringFormat = BrickStringFormat.Create(TextAlignment.MiddleCenter, false);
			brick.Font = GetBrickFont(this.DefaultFontInfo, brickText, scaleFactor);
			brick.Text = brickText;
			brick.NoClip = true;
			panel.Bricks.Add(brick);
		}
		/// <summary>
		/// Heading panels go straight onto the page through pageExporter, not into a pane the way
		/// cell content does.
		/// </summary>
		PanelBrick AddClipBrickToPage(Rectangle clipBounds, bool noClip) {
			PanelBrick clipBrick = CreateClipBrick(clipBounds, noClip);
			pageExporter.AddBrickToPage(clipBrick);
			return clipBrick;
		}
		string GetColumnText(bool useR1C1ReferenceStyle, int modelIndex) {
			return useR1C1ReferenceStyle ? (modelIndex + 1).ToString() : CellReferenceParser.ColumnIndexToString(modelIndex);
		}
		string GetRowText(int modelIndex) {
			// Row labels are one-based, so model index 0 prints as "1".
			return (modelIndex + 1).ToString();
		}
		void ExportItemContent(BorderExporter borderExporter, PaneInfo paneInfo, LayoutTileCell layoutCell, CellPosition cellPosition, Rectangle cellBounds, int textCenterX) {
			Rectangle textBounds;
			LayoutCellTextFormat textFormat = null;
			// With no text format, the whole cell serves as text bounds and format stays null.
			// That null makes the conditional-format and text steps return early.
			if (layoutCell.TextFormat == null)
				textBounds = cellBounds;
			else {
				textBounds = PrepareTextBounds(layoutCell, layoutCell.TextFormat.TextBounds, textCenterX);
				textFormat = layoutCell.TextFormat;
			}
			// Cell bounds are made relative to the current pane, and the clip panel is added to
			// the pane.
			Rectangle clipBounds = paneInfo.EliminateCurrentPaneLocation(cellBounds);
			PanelBrick clipBrick = CreateClipBrick(clipBounds, false);
			paneInfo.AddClipBrickToPane(clipBrick);
			ExportLayoutItemCore(borderExporter, clipBrick, layoutCell, textFormat, cellPosition, cellBounds, textBounds);
		}
		void ExportLayoutItemCore(BorderExporter borderExporter, PanelBrick clipBrick, LayoutTileCell layoutTileCell, LayoutCellTextFormat format, CellPosition position, Rectangle cellBounds, Rectangle textBounds) {
			// Bricks go into the cell's clip panel in this order: data bar and icon set,
			// sparklines, text, diagonal borders.
			DrawIconSetAndDataBarCFs(clipBrick, layoutTileCell, format, position, textBounds, cellBounds, pageExporter.Layout, pageExporter.ScaleFactor);
			ExportSparklines(clipBrick, pageExporter.Layout.Worksheet, layoutTileCell, position, cellBounds);
			ExportText(clipBrick, layoutTileCell, format, textBounds, pageExporter.ScaleFactor);
			borderExporter.DrawDiagonalBorders(clipBrick, layoutTileCell, cellBounds);
		}
		Rectangle PrepareTextBounds(LayoutTileCell layoutTileCell, Rectangle textBounds, int textCenterX) {
			StringFormat sf = layoutTileCell.TextFormat.StringFormat;
			// Centered text is widened to equal reach on both sides of the center. With X 10,
			// Width 40 and center 20, right is 30 and left is 10, so radius is 30, giving X -10
			// and Width 60.
			if (sf != null && sf.Alignment == StringAlignment.Center) {
				int right = textBounds.Width + textBounds.X - textCenterX;
				int left = -textBounds.X + textCenterX;
				int radius = Math.Max(right, left);
				textBounds.X = textCenterX - radius;
				textBounds.Width = radius * 2;
			}
			return textBounds;
		}
		void DrawIconSetAndDataBarCFs(PanelBrick clipBrick, LayoutTileCell layoutCell, LayoutCellTextFormat format, CellPosition position,
			Rectangle textBounds, Rectangle cellBounds, WorksheetLayout layout, float scaleFactor) {
			// Nothing is drawn without a text format, a display format, and painted
			// conditional-format info.
			if (format == null)
				return;
			PrecalculatedFormatting displayFormat = layoutCell.DisplayFormat;
			if (displayFormat == null)
				return;
			LayoutCellConditionalFormattingsInfo cellCFInfo = layoutCell.PaintedCFInfo;
			if (cellCFInfo == null)
				return;
			Worksheet sheet = layout.Worksheet;
			LayoutCellAlignment alignment = displayFormat.Alignment;
			// The printer receives the cell's value, its initial alignments, whether the text is
			// rotated, and bounds relative to the clip panel.
			ConditionalFormattingPrinter exporter = new ConditionalFormattingPrinter(sheet, scaleFactor, LayoutUnitDocumentConverter) {
				ClipBrick = clipBrick,
				CellPosition = position,
				CellValue = layoutCell.Value,
				HorizontalAlignment = alignment.InitialHorizontal,
				VerticalAlignment = alignment.InitialVertical,
				HasRotatedText = DevExpress.Office.Utils.RotatedTextUtils.IsRotated(alignment.TextRotation),
				Bounds = GetCFBrickBounds(cellBounds, clipBrick.Rect, textBounds, layout.TextBoundsCalculator.CalcColumnGap(displayFormat))
			};
			// The data bar is visited before the icon set.
			exporter.Visit(cellCFInfo.GetDataBar(sheet));
			exporter.Visit(cellCFInfo.GetIconSet(sheet));
		}
		Rectangle GetCFBrickBounds(Rectangle cellBounds, RectangleF clipBounds, Rectangle textBounds, int gapSize) {
			// The cell is inset by the column gap on each side, and the height comes from the text
			// bounds. The width is clamped at 0: a cell 50 wide with gap 30 gives 0.
			Rectangle brickBounds = new Rectangle(cellBounds.X + gapSize, textBounds.Y,
				Math.Max(0, cellBounds.Width - gapSize * 2), textBounds.Height);
			// Shifts left by the clip panel's rounded X so the bounds are relative to that panel.
			brickBounds.Offset(-(int)Math.Round(clipBounds.X), 0);
			return brickBounds;
		}
		void ExportSparklines(PanelBrick clipBrick, Worksheet sheet, LayoutTileCell layoutTileCell, CellPosition position, Rectangle cellBounds) {
			// The cheap per-cell flag is checked first. No bricks are produced when the model has
			// no sparkline image service.
			if (!layoutTileCell.HasSparkline)
				return;
			ISparklineImageService service = DocumentModel.GetService<ISparklineImageService>();
			if (service == null)
				return;
			// Every group is scanned, and each sparkline at this cell's position gets its own
			// brick.
			foreach (SparklineGroup group in sheet.SparklineGroups) {
				foreach (ModelSparkline sparkline in group.Sparklines) {
					if (sparkline.Position.EqualsPosition(position))
						ExportSparklineBrick(clipBrick, group, sparkline, cellBounds, service);
				}
			}
		}
		void ExportSparklineBrick(PanelBrick clipBrick, SparklineGroup group, ModelSparkline sparkline, Rectangle cellBounds, ISparklineImageService service) {
			Rectangle brickBounds = cellBounds;
			// A null image leaves the cell without a sparkline brick.
			Image image = service.GetImage(group, sparkline, brickBounds, LayoutUnitDocumentConverter);
			if (image == null)
				return;
			// The image fills the cell from the clip panel's origin and is stretched to fit.
			// DisposeImage hands the image over to the brick.
			RectangleF internalImageBounds = new RectangleF(new Point(0, 0), brickBounds.Size);
			OfficeImageBrick brick = CreateOfficeImageBrick(internalImageBounds);
			brick.Image = image;
			brick.DisposeImage = true;
			brick.BackColor = DXColor.Transparent;
			brick.SizeMode = ImageSizeMode.StretchImage;
			clipBrick.Bricks.Add(brick);
		}
		void ExportText(PanelBrick clipBrick, LayoutTileCell layoutCell, LayoutCellTextFormat format, Rectangle textBounds, float scaleFactor) {
			// Nothing is drawn for a missing format or for text bounds with zero or negative width
			// or height.
			if (format == null || textBounds.Width <= 0 || textBounds.Height <= 0)
				return;
			// Hidden values, cells covered by a neighbour's long text, and null or empty text are
			// skipped.
			if ((layoutCell != null && (!layoutCell.ShowValues || layoutCell.CoveredByLongText)) || String.IsNullOrEmpty(format.Text))
				return;
			ExportString(clipBrick, format, layoutCell.DisplayFormat.FontInfo, textBounds, scaleFactor);
		}
		Color GetTextColor(LayoutCellTextFormat format, IDocumentModelSkinColorProvider skinColorProvider) {
			// A transparent or empty text color falls back to the provider's SkinForeColor, which
			// this class reports as black.
			if (DXColor.IsTransparentOrEmpty(format.TextColor) && skinColorProvider != null)
				return skinColorProvider.SkinForeColor;
			else
				return format.TextColor;
		}
		void ExportString(PanelBrick clipBrick, LayoutCellTextFormat format, FontInfo fontInfo, RectangleF brickBounds, float scaleFactor) {
			// Rotated fonts get a label brick with an angle. Others get a plain spreadsheet text
			// brick.
			TextBrick brick = InitializeTextBrick(brickBounds, fontInfo.TextRotation);
			brick.BackColor = DXColor.Transparent;
			brick.StringFormat = new BrickStringFormat(format.StringFormat);
			brick.Text = format.Text;
			brick.ForeColor = GetTextColor(format, this);
			brick.Font = GetBrickFont(fontInfo, format.Text, scaleFactor);
			ModelHyperlink hyperlink = format.Hyperlink;
			// Only external hyperlinks become a clickable URL with the tooltip as the hint.
			if (hyperlink != null && hyperlink.IsExternal) {
				brick.Url = hyperlink.TargetUri;
				brick.Hint = hyperlink.TooltipText;
			}
			brick.NoClip = true;
			clipBrick.Bricks.Add(brick);
		}
		TextBrick InitializeTextBrick(RectangleF brickBounds, int rotation) {
			if (!DevExpress.Office.Utils.RotatedTextUtils.IsRotated(rotation))
				return CreateSpreadsheetTextBrick(brickBounds);
			else
				return CreateLabelBrick(brickBounds, rotation);
		}
		void ExportDrawingBoxes(ISheetLayout layout, TileLayout.Print.Pane pane) {
			// The container is placed at the pane's bounds moved by the page and heading offset,
			// while the drawing origin stays at the pane's own location.
			Rectangle paneBounds = pageExporter.ApplyPageAndHeadingsOffset(pane.Bounds);
			ExportDrawingBoxes(pageExporter.Layout, pane, pane.Bounds.Location, paneBounds);
		}
		void ExportDrawingBoxes(ISheetLayout layout, TileLayout.Print.Pane pane, Point location, Rectangle brickBounds) {
			// Drawing objects render inside a clipped transformation brick covering brickBounds,
			// scaled by the layout's factor.
			DrawingExporter drawingExporter = new DrawingExporter(DrawContainer(brickBounds, false), location, layout.ScaleFactor, this);
			IEnumerable<DrawingBox> drawingBoxes = layout.GetVisibleDrawingBoxes(pane);
			foreach (DrawingBox drawingBox in drawingBoxes)
				drawingExporter.ExportDrawingBox(drawingBox);
		}
		#region IDocumentModelSkinColorProvider
		/// <summary>
		/// Fixed colors for printing: empty gridline color, black text, transparent background.
		/// </summary>
		public Color SkinGridlineColor {
			get { return DXColor.Empty; }
		}
		public Color SkinForeColor {
			get { return DXColor.Black; }
		}
		public Color SkinBackColor {
			get { return DXColor.Transparent; }
		}
		#endregion
		public TransformationBrick DrawContainer(RectangleF bounds, bool noClip) {
			TransformationBrick transBrick = new TransformationBrick();
			transBrick.NoClip = noClip;
			// This uses the converter of the most recent worksheet or chart sheet page, which
			// ExportPageContent sets.
			transBrick.Rect = converter.Convert(bounds);
			// The container is not hit-testable and is drawn straight onto the graph.
			transBrick.IsHitTestAllowed = false;
			this.printingSystem.Graph.DrawBrick(transBrick);
			return transBrick;
		}
		public TransformationBrick DrawContainer(RectangleF bounds, bool noClip, float scaleFactor) {
			TransformationBrick transBrick = new TransformationBrick();
			transBrick.NoClip = noClip;
			// Same as the overload above, except the converter also applies the given scale factor
			// to the bounds.
			transBrick.Rect = converter.Convert(bounds, scaleFactor);
			transBrick.IsHitTestAllowed = false;
			this.printingSystem.Graph.DrawBrick(transBrick);
			return transBrick;
		}
		public PanelBrick CreateClipBrick(RectangleF bounds, bool noClip) {
			PanelBrick clipBrick = new PanelBrick();
			// The clip panel cannot be split across pages in either direction. It is transparent
			// and has no border.
			clipBrick.SeparableHorz = false;
			clipBrick.SeparableVert = false;
			clipBrick.NoClip = noClip;
			clipBrick.BackColor = DXColor.Transparent;
			clipBrick.BorderWidth = 0;
			InitializeVisualBrick(clipBrick, bounds);
			return clipBrick;
		}
		public OfficeRectBrick CreateOfficeRectBrick(Rectangle bounds) {
			OfficeRectBrick brick = new OfficeRectBrick(layoutUnitDocumentConverter);
			InitializeVisualBrick(brick, bounds);
			return brick;
		}
		public OfficeImageBrick CreateOfficeImageBrick(RectangleF bounds) {
			OfficeImageBrick brick = new OfficeImageBrick(layoutUnitDocumentConverter);
			InitializeVisualBrick(brick, bounds);
			return brick;
		}
		public OfficeImageBrick CreateOfficeImageBrick(RectangleF bounds, float scaleFactor) {
			OfficeImageBrick brick = new OfficeImageBrick(layoutUnitDocumentConverter);
			InitializeVisualBrick(brick, bounds, scaleFactor);
			return brick;
		}
		public SpreadsheetTextBrick CreateSpreadsheetTextBrick(RectangleF bounds) {
			SpreadsheetTextBrick brick = new SpreadsheetTextBrick(layoutUnitDocumentConverter);
			InitializeVisualBrick(brick, bounds);
			return brick;
		}
		public TextBrick CreateLabelBrick(RectangleF bounds, int rotation) {
			SpreadsheetLabelBrick brick = new SpreadsheetLabelBrick(layoutUnitDocumentConverter);
			brick.Angle = rotation;
			InitializeVisualBrick(brick, bounds);
			return brick;
		}
		public GradientRectBrick CreateGradientRectBrick(IGradientFillInfo gradientFill, Rectangle bounds) {
			GradientRectBrick brick = new GradientRectBrick(documentModel, gradientFill);
			InitializeVisualBrick(brick, bounds);
			return brick;
		}
		public PatternRectBrick CreatePatternRectBrick(XlPatternType type, Color backColor, Color foreColor, Rectangle bounds) {
			PatternRectBrick brick = new PatternRectBrick(type, backColor, foreColor);
			InitializeVisualBrick(brick, bounds);
			return brick;
		}
		public DiagonalBorderLineBrick CreateDiagonalBorderBrick(RectangleF bounds) {
			DiagonalBorderLineBrick brick = new DiagonalBorderLineBrick(layoutUnitDocumentConverter);
			InitializeVisualBrick(brick, bounds);
			return brick;
		}
		public void InitializeVisualBrick(VisualBrick brick, RectangleF brickBounds) {
			// Every factory method above ends here, so all brick bounds pass through the current
			// page's converter.
			VisualBrickHelper.InitializeBrick(brick, printingSystem, converter.Convert(brickBounds));
		}
		public void InitializeVisualBrick(VisualBrick brick, RectangleF brickBounds, float scaleFactor) {
			VisualBrickHelper.InitializeBrick(brick, printingSystem, converter.Convert(brickBounds, scaleFactor));
		}
		public void DrawBrick(VisualBrick brick) {
			printingSystem.Graph.DrawBrick(brick);
		}
		public Font GetBrickFont(FontInfo fontInfo, string text, float scaleFactor) {
			Font font = fontInfo.Font;
			// Null or empty text returns the original font unchanged.
			if (!string.IsNullOrEmpty(text)) {
				FontCache fontCache = documentModel.FontCache;
				string firstFontName = font.Name;
				string fontName = firstFontName;
				FontCharacterSet fontCharacterSet = fontCache.GetFontCharacterSet(firstFontName);
				// Scans the text from its last character. The first character found missing from
				// the font's character set picks a substitute font, and the scan stops there.
				for (int i = text.Length - 1; i >= 0; i--)
					if (!fontCharacterSet.ContainsChar(text[i])) {
						fontName = fontCache.FindSubstituteFont(firstFontName, text[i]);
						break;
					}
				// A new font is looked up only when scaling or substitution applies. Scale 1 with
				// all characters covered returns fontInfo.Font as it is.
				if (!(scaleFactor == 1 && firstFontName == fontName))
				{
					// The size passed on is twice the scaled size in font units, truncated by the
					// int cast. The angle goes from model units to degrees.
					float fontSizeInPoints = LayoutUnitConverter.PointsToFontUnitsF(font.SizeInPoints * scaleFactor) * 2;
					int textAngle = documentModel.UnitConverter.ModelUnitsToDegree(fontInfo.TextRotation);
					int fontIndex = fontCache.CalcNormalFontIndex(fontName, (int)fontSizeInPoints, fontInfo.Bold, fontInfo.Italic, fontInfo.Strikeout, fontInfo.Underline, textAngle);
					// When no cached font matches (index -1), the original font is kept.
					if (fontIndex != -1)
						font = fontCache[fontIndex].Font;
				}
			}
			return font;
		}
	}
}
