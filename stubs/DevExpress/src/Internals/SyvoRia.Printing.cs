// Stands in for the DevExpress suite's internals: the printing system's bricks and page settings, the
// spreadsheet's tile layout of printed pages (sheet layouts, pages, panes, tile cells and their text
// formats) and the page/border/fill/header exporters, declared from what 004_DevExpressSyvoRia's
// PrintingTileDocumentExporter calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Charts.Model { internal static class NamespaceMarker { } }
namespace DevExpress.Charts.Model.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.Office.Layout.Export { internal static class NamespaceMarker { } }
namespace DevExpress.SyvoRia.AddOns { internal static class NamespaceMarker { } }

namespace DevExpress.Export.Xl
{
    public enum XlVerticalAlignment { Top, Center, Bottom, Justify, Distributed }
    public enum XlPatternType { None, Solid, MediumGray, DarkGray, LightGray, DarkHorizontal, DarkVertical, DarkDown, DarkUp, DarkGrid, DarkTrellis, LightHorizontal, LightVertical, LightDown, LightUp, LightGrid, LightTrellis, Gray125, Gray0625 }
}

namespace DevExpress.Office
{
    /// <summary>Converts the model's units to printing units and angles.</summary>
    public abstract class DocumentModelUnitConverter
    {
        public abstract int ModelUnitsToHundredthsOfInch(int value);
        public abstract int ModelUnitsToDegree(int value);
    }
}

namespace DevExpress.Office.Layout
{
    public enum DocumentLayoutUnit { Document, Twip, Pixel }

    public partial class DocumentLayoutUnitConverter
    {
        /// <summary>A converter for a layout unit (document units are 1/300 inch, twips 1/1440 inch, pixels the screen's).</summary>
        public static DocumentLayoutUnitConverter Create(DocumentLayoutUnit unit, float screenDpi)
        {
            switch (unit)
            {
                case DocumentLayoutUnit.Twip: return new DocumentLayoutUnitConverter(1440f, screenDpi);
                case DocumentLayoutUnit.Pixel: return new DocumentLayoutUnitConverter(screenDpi, screenDpi);
                default: return new DocumentLayoutUnitConverter(300f, screenDpi);
            }
        }
        /// <summary>Font points (1/72 inch) in layout units.</summary>
        public float PointsToFontUnitsF(float points) { return points * LayoutUnitsPerInch / 72f; }
    }
}

namespace DevExpress.Office.Drawing
{
    public partial class FontInfo
    {
        public Font Font { get; set; }
        public int TextRotation { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Strikeout { get; set; }
        public bool Underline { get; set; }
    }

    public class FontCharacterSet
    {
        readonly Func<char, bool> contains;
        public FontCharacterSet(Func<char, bool> contains) { this.contains = contains; }
        public bool ContainsChar(char ch) { return contains(ch); }
    }

    /// <summary>The document's fonts by index; each font is asked which characters it holds.</summary>
    public class FontCache
    {
        readonly List<FontInfo> fonts = new List<FontInfo>();
        public FontInfo this[int index] => fonts[index];
        public FontCharacterSet GetFontCharacterSet(string fontName) { return new FontCharacterSet(ch => true); }
        public string FindSubstituteFont(string fontName, char ch) { return fontName; }
        /// <summary>The index of the font with these settings, added if new; -1 when the font cannot be made.</summary>
        public int CalcNormalFontIndex(string fontName, int doubleFontSize, bool bold, bool italic, bool strikeout, bool underline, int angle)
        {
            int i = fonts.FindIndex(f => f.Font.Name == fontName && (int)(f.Font.SizeInPoints * 2) == doubleFontSize && f.Bold == bold && f.Italic == italic && f.Strikeout == strikeout && f.Underline == underline && f.TextRotation == angle);
            if (i >= 0 || doubleFontSize <= 0)
                return i;
            FontStyle style = (bold ? FontStyle.Bold : 0) | (italic ? FontStyle.Italic : 0) | (strikeout ? FontStyle.Strikeout : 0) | (underline ? FontStyle.Underline : 0);
            fonts.Add(new FontInfo { Font = new Font(fontName, doubleFontSize / 2f, style), Bold = bold, Italic = italic, Strikeout = strikeout, Underline = underline, TextRotation = angle });
            return fonts.Count - 1;
        }
    }
}

namespace DevExpress.Office.Utils
{
    public static class PaperSizeCalculator
    {
        /// <summary>A paper's size in twips (Custom and unknown kinds as Letter).</summary>
        public static Size CalculatePaperSize(System.Drawing.Printing.PaperKind paperKind)
        {
            switch (paperKind)
            {
                case System.Drawing.Printing.PaperKind.A4: return new Size(11906, 16838);
                case System.Drawing.Printing.PaperKind.A5: return new Size(8391, 11906);
                case System.Drawing.Printing.PaperKind.A3: return new Size(16838, 23811);
                case System.Drawing.Printing.PaperKind.Legal: return new Size(12240, 20160);
                default: return new Size(12240, 15840);
            }
        }
    }

    public static class Units
    {
        public static Size TwipsToHundredthsOfInch(Size size) { return new Size(size.Width * 100 / 1440, size.Height * 100 / 1440); }
        /// <summary>Document units are 1/300 inch.</summary>
        public static int DocumentsToHundredthsOfInch(int value) { return value / 3; }
        public static Size DocumentsToHundredthsOfInch(Size size) { return new Size(DocumentsToHundredthsOfInch(size.Width), DocumentsToHundredthsOfInch(size.Height)); }
    }

    public static class RotatedTextUtils
    {
        public static bool IsRotated(int rotation) { return rotation != 0; }
    }
}

namespace DevExpress.Office.Printing
{
    using DevExpress.Office.Layout;
    using DevExpress.XtraPrinting;

    public class OfficeTextBrick : TextBrick
    {
        public OfficeTextBrick(DocumentLayoutUnitConverter converter) { Converter = converter; }
        public DocumentLayoutUnitConverter Converter { get; }
    }

    public class OfficeRectBrick : VisualBrick
    {
        public OfficeRectBrick(DocumentLayoutUnitConverter converter) { Converter = converter; }
        public DocumentLayoutUnitConverter Converter { get; }
    }

    public class OfficeImageBrick : VisualBrick
    {
        public OfficeImageBrick(DocumentLayoutUnitConverter converter) { Converter = converter; }
        public DocumentLayoutUnitConverter Converter { get; }
        public Image Image { get; set; }
        public bool DisposeImage { get; set; }
        public ImageSizeMode SizeMode { get; set; }
    }

    /// <summary>The border drawn around printed pages and headings.</summary>
    public static class PageBoundsBrickBorder
    {
        public static Color Color => Color.Black;
        public static BrickBorderStyle BrickBorderStyle => BrickBorderStyle.Center;
        public static float BorderWidth => 1f;
        public static BorderDashStyle LineStyle => BorderDashStyle.Solid;
    }
}

namespace DevExpress.XtraPrinting
{
    using System.Drawing.Printing;

    [Flags]
    public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
    public enum BrickBorderStyle { Inset, Center, Outset }
    public enum BorderDashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Double }
    public enum BrickModifier { None, MarginalHeader, MarginalFooter, ReportHeader, ReportFooter, DetailHeader, Detail, DetailFooter }
    public enum ImageSizeMode { Normal, StretchImage, ZoomImage, CenterImage }
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class BrickStringFormat
    {
        public BrickStringFormat(StringFormat format) { Value = (StringFormat)format.Clone(); }
        public StringFormat Value { get; }
        /// <summary>A format for a text alignment; no word wrap unless asked.</summary>
        public static BrickStringFormat Create(TextAlignment alignment, bool wordWrap)
        {
            var f = new StringFormat();
            int a = (int)alignment;
            f.Alignment = (StringAlignment)(a % 3);
            f.LineAlignment = (StringAlignment)(a / 3);
            if (!wordWrap)
                f.FormatFlags |= StringFormatFlags.NoWrap;
            return new BrickStringFormat(f);
        }
    }

    public class Brick
    {
        public RectangleF Rect { get; set; }
        public bool SeparableHorz { get; set; } = true;
        public bool SeparableVert { get; set; } = true;
        public bool IsHitTestAllowed { get; set; } = true;
    }

    public class VisualBrick : Brick
    {
        public bool NoClip { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BrickBorderStyle BorderStyle { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public BorderSide Sides { get; set; }
        public string Hint { get; set; }
        public string Url { get; set; }
    }

    public class TextBrick : VisualBrick
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public BrickStringFormat StringFormat { get; set; }
    }

    /// <summary>A brick holding bricks laid out inside it.</summary>
    public class PanelBrick : VisualBrick
    {
        public List<Brick> Bricks { get; } = new List<Brick>();
    }

    /// <summary>A panel whose bricks are drawn through a transform (the drawings of a page).</summary>
    public class TransformationBrick : PanelBrick
    {
    }

    public class BrickStyle
    {
        public float BorderWidth { get; set; }
    }

    /// <summary>Where bricks are drawn: the current band of the document being built.</summary>
    public class BrickGraphics
    {
        readonly PrintingSystemBase ps;
        BrickModifier modifier;
        public BrickGraphics(PrintingSystemBase ps) { this.ps = ps; }
        public BrickStyle DefaultBrickStyle { get; } = new BrickStyle();
        public BrickModifier Modifier
        {
            get { return modifier; }
            set
            {
                if (modifier == value)
                    return;
                modifier = value;
                if (value == BrickModifier.Detail)
                    ps.Document.AddBand();
            }
        }
        public void DrawBrick(Brick brick) { ps.Document.ActiveBand?.Bricks.Add(brick); }
    }

    public class DocumentBand
    {
        public List<Brick> Bricks { get; } = new List<Brick>();
        public DevExpress.XtraPrinting.Native.PageContentAlgorithm Algorithm { get; set; }
    }

    public class PrintingDocument
    {
        public List<DocumentBand> Bands { get; } = new List<DocumentBand>();
        public DocumentBand ActiveBand => Bands.Count > 0 ? Bands[Bands.Count - 1] : null;
        internal void AddBand() { Bands.Add(new DocumentBand()); }
    }

    public class XtraPageSettingsBase
    {
        public Margins Margins { get; private set; } = new Margins(100, 100, 100, 100);
        public Margins MinMargins { get; private set; } = new Margins(0, 0, 0, 0);
        public PaperKind PaperKind { get; private set; } = PaperKind.Letter;
        public Size PageSize { get; private set; }
        public bool Landscape { get; private set; }

        public void Assign(Margins margins, Margins minMargins, PaperKind paperKind, Size pageSize, bool landscape)
        {
            Margins = margins;
            MinMargins = minMargins;
            PaperKind = paperKind;
            PageSize = pageSize;
            Landscape = landscape;
        }
    }

    public class PageBreakInfo
    {
        public float Position { get; set; }
        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public Size PageSize { get; set; }
        public bool Landscape { get; set; }
    }

    /// <summary>Builds a printed document: bands of bricks, page breaks with each page's settings, and services.</summary>
    public class PrintingSystemBase : IServiceProvider
    {
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        public PrintingSystemBase() { Graph = new BrickGraphics(this); }
        public BrickGraphics Graph { get; }
        public PrintingDocument Document { get; } = new PrintingDocument();
        public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase();
        public List<PageBreakInfo> PageBreaks { get; } = new List<PageBreakInfo>();
        public void AddService(Type serviceType, object service) { services[serviceType] = service; }
        public object GetService(Type serviceType) { object s; return services.TryGetValue(serviceType, out s) ? s : null; }
        public void InsertPageBreak(float position, Margins margins, PaperKind paperKind, Size pageSize, bool landscape)
        {
            PageBreaks.Add(new PageBreakInfo { Position = position, Margins = margins, PaperKind = paperKind, PageSize = pageSize, Landscape = landscape });
        }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    public abstract class PageContentAlgorithm { }
    public class SimplePageContentAlgorithm : PageContentAlgorithm { }

    public interface IPageContentService
    {
        void SetAlgorithm(DocumentBand band, PageContentAlgorithm algorithm);
    }

    public static class VisualBrickHelper
    {
        public static void InitializeBrick(VisualBrick brick, PrintingSystemBase ps, RectangleF rect) { brick.Rect = rect; }
    }
}

namespace DevExpress.SyvoRia.Model
{
    using DevExpress.Office.Drawing;
    using DevExpress.Office.Layout;

    public enum SheetType { Worksheet, ChartSheet, DialogSheet, MacroSheet }
    public enum ModelPageOrientation { Default, Portrait, Landscape }

    public partial class UnitConverter
    {
        /// <summary>Model units are 1/300 inch.</summary>
        public override int ModelUnitsToHundredthsOfInch(int value) { return value / 3; }
        public override int ModelUnitsToDegree(int value) { return value / 60000; }
    }

    public class Margins
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class PrintSetupBase
    {
        public System.Drawing.Printing.PaperKind PaperKind { get; set; } = System.Drawing.Printing.PaperKind.Letter;
        public ModelPageOrientation Orientation { get; set; }
        public bool UseFirstPageNumber { get; set; }
        public int FirstPageNumber { get; set; } = 1;
    }

    public class PrintSetup : PrintSetupBase
    {
        public bool PrintGridLines { get; set; }
        public bool PrintGridLinesSet { get; set; }
        public bool PrintHeadings { get; set; }
    }

    public class SheetPropertiesBase
    {
        public Margins Margins { get; } = new Margins();
        public PrintSetup PrintSetup { get; } = new PrintSetup();
    }

    public abstract partial class InternalSheetBase
    {
        public DocumentModel Workbook { get; set; }
        public SheetPropertiesBase Properties { get; } = new SheetPropertiesBase();
        public virtual SheetType SheetType => SheetType.Worksheet;
    }

    public class SparklineGroup
    {
        public List<ModelSparkline> Sparklines { get; } = new List<ModelSparkline>();
    }

    public class ModelSparkline
    {
        public CellPosition Position { get; set; }
    }

    public partial class Worksheet
    {
        public PrintSetup PrintSetup => Properties.PrintSetup;
        public List<SparklineGroup> SparklineGroups { get; } = new List<SparklineGroup>();
    }

    /// <summary>The sheets in their tab order.</summary>
    public class SheetOrderCollection
    {
        readonly DocumentModel model;
        public SheetOrderCollection(DocumentModel model) { this.model = model; }
        public InternalSheetBase First => model.Sheets.Count > 0 ? model.Sheets[0] : null;
    }

    public class WorkbookProperties
    {
        public bool UseR1C1ReferenceStyle { get; set; }
    }

    public partial class DocumentModel
    {
        public float ScreenDpi { get; set; } = 96f;
        public DocumentLayoutUnitConverter LayoutUnitConverter => DocumentLayoutUnitConverter.Create(DocumentLayoutUnit.Document, ScreenDpi);
        public SheetOrderCollection SheetOrderCollection => new SheetOrderCollection(this);
        public WorkbookProperties Properties { get; } = new WorkbookProperties();
        public FontCache FontCache { get; } = new FontCache();
        public bool OperationCancelled { get; set; }
        public FontInfo GetDefaultFontInfo() { return new FontInfo { Font = new System.Drawing.Font("Calibri", 11f) }; }
        public void EnsureOperationIsNotCancelled()
        {
            if (OperationCancelled)
                throw new OperationCanceledException();
        }
    }

    public static class CellReferenceParser
    {
        /// <summary>A zero-based column index as its letters: 0 is A, 25 is Z, 26 is AA.</summary>
        public static string ColumnIndexToString(int index)
        {
            string result = string.Empty;
            for (index++; index > 0; index = (index - 1) / 26)
                result = (char)('A' + (index - 1) % 26) + result;
            return result;
        }
    }

    public class ModelHyperlink
    {
        public bool IsExternal { get; set; }
        public string TargetUri { get; set; }
        public string TooltipText { get; set; }
    }

    public class LayoutCellAlignment
    {
        public DevExpress.Export.Xl.XlHorizontalAlignment InitialHorizontal { get; set; }
        public DevExpress.Export.Xl.XlVerticalAlignment InitialVertical { get; set; }
        public int TextRotation { get; set; }
    }

    /// <summary>A cell's format with its conditional formats applied.</summary>
    public class PrecalculatedFormatting
    {
        public LayoutCellAlignment Alignment { get; } = new LayoutCellAlignment();
        public FontInfo FontInfo { get; set; } = new FontInfo();
    }

    public interface IGradientFillInfo { }

    public class DataBarConditionalFormatting { }
    public class IconSetConditionalFormatting { }

    /// <summary>The data bar and icon set conditional formats painted in a cell.</summary>
    public class LayoutCellConditionalFormattingsInfo
    {
        public DataBarConditionalFormatting DataBar { get; set; }
        public IconSetConditionalFormatting IconSet { get; set; }
        public DataBarConditionalFormatting GetDataBar(Worksheet sheet) { return DataBar; }
        public IconSetConditionalFormatting GetIconSet(Worksheet sheet) { return IconSet; }
    }

    public interface IDocumentModelSkinColorProvider
    {
        System.Drawing.Color SkinGridlineColor { get; }
        System.Drawing.Color SkinForeColor { get; }
        System.Drawing.Color SkinBackColor { get; }
    }
}

namespace DevExpress.SyvoRia.Services
{
    using DevExpress.Office.Layout;
    using DevExpress.SyvoRia.Model;

    public interface ISparklineImageService
    {
        Image GetImage(SparklineGroup group, ModelSparkline sparkline, Rectangle bounds, DocumentLayoutUnitConverter converter);
    }
}

namespace DevExpress.SyvoRia.TileLayout
{
    using DevExpress.SyvoRia.Model;

    public struct LayoutPosition
    {
        public static readonly LayoutPosition Empty = new LayoutPosition(-1, -1);
        public LayoutPosition(int positionX, int positionY) { PositionX = positionX; PositionY = positionY; }
        public int PositionX { get; }
        public int PositionY { get; }
    }

    public class LayoutCellTextFormat
    {
        public Rectangle TextBounds { get; set; }
        public StringFormat StringFormat { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public ModelHyperlink Hyperlink { get; set; }
    }

    public class LayoutTile { }

    /// <summary>A laid-out cell of a tile: its value, format and what is painted in it.</summary>
    public class LayoutTileCell
    {
        public bool IsMergedCell { get; set; }
        public LayoutCellTextFormat TextFormat { get; set; }
        public PrecalculatedFormatting DisplayFormat { get; set; }
        public LayoutCellConditionalFormattingsInfo PaintedCFInfo { get; set; }
        public object Value { get; set; }
        public bool HasSparkline { get; set; }
        public bool ShowValues { get; set; } = true;
        public bool CoveredByLongText { get; set; }
    }

    /// <summary>A merged range laid out as one item.</summary>
    public class LayoutTileRange : LayoutTileCell
    {
        public int TextCenterX { get; set; }
    }

    public interface IConverter
    {
        RectangleF Convert(RectangleF bounds);
        RectangleF Convert(RectangleF bounds, float scaleFactor);
    }

    /// <summary>Layout bounds to brick bounds: as they are, or scaled.</summary>
    public class ScaleConverter : IConverter
    {
        public RectangleF Convert(RectangleF bounds) { return bounds; }
        public RectangleF Convert(RectangleF bounds, float scaleFactor) { return new RectangleF(bounds.X * scaleFactor, bounds.Y * scaleFactor, bounds.Width * scaleFactor, bounds.Height * scaleFactor); }
    }

    public class GridItem
    {
        public GridItem(int modelIndex, int extent) { ModelIndex = modelIndex; Extent = extent; }
        public int ModelIndex { get; }
        public int Extent { get; }
    }

    /// <summary>The laid-out columns or rows of a sheet, by layout position.</summary>
    public class GridItems
    {
        public List<GridItem> All { get; } = new List<GridItem>();
        public IEnumerable<GridItem> Items(int from, int to)
        {
            for (int i = Math.Max(0, from); i <= to && i < All.Count; i++)
                yield return All[i];
        }
    }

    public class CellCoordinateCalculator
    {
        public int CalcColumnGap(PrecalculatedFormatting format) { return 0; }
    }

    public class Page
    {
        public Size Size { get; set; }
        public List<Print.Pane> Panes { get; } = new List<Print.Pane>();
    }

    public class PageInfo
    {
        public Rectangle ClientBounds { get; set; }
        public Size Size { get; set; }
        public Size HeadingSize { get; set; }
    }

    public class HeaderFooterLayout
    {
        public bool ShowsPageTotal { get; set; }
        public bool HasPageTotal() { return ShowsPageTotal; }
    }

    public class DrawingBox { }

    public interface ISheetLayout
    {
        InternalSheetBase Sheet { get; }
        HeaderFooterLayout HeaderFooter { get; }
        PageInfo PageInfo { get; }
        IEnumerable<Page> Pages { get; }
        float ScaleFactor { get; }
        IEnumerable<DrawingBox> GetVisibleDrawingBoxes(Print.Pane pane);
    }

    public abstract class SheetLayoutBase : ISheetLayout
    {
        public abstract InternalSheetBase Sheet { get; }
        public HeaderFooterLayout HeaderFooter { get; set; }
        public PageInfo PageInfo { get; } = new PageInfo();
        public List<Page> Pages { get; } = new List<Page>();
        IEnumerable<Page> ISheetLayout.Pages => Pages;
        public float ScaleFactor { get; set; } = 1f;
        public List<DrawingBox> DrawingBoxes { get; } = new List<DrawingBox>();
        public IEnumerable<DrawingBox> GetVisibleDrawingBoxes(Print.Pane pane) { return DrawingBoxes; }
    }

    public class WorksheetLayout : SheetLayoutBase
    {
        public WorksheetLayout(Worksheet worksheet) { Worksheet = worksheet; }
        public Worksheet Worksheet { get; }
        public override InternalSheetBase Sheet => Worksheet;
        public IConverter Converter { get; set; } = new ScaleConverter();
        public GridItems GridColumns { get; } = new GridItems();
        public GridItems GridRows { get; } = new GridItems();
        public CellCoordinateCalculator TextBoundsCalculator { get; } = new CellCoordinateCalculator();
    }

    public class ChartsheetLayout : SheetLayoutBase
    {
        public ChartsheetLayout(InternalSheetBase sheet) { this.sheet = sheet; }
        readonly InternalSheetBase sheet;
        public override InternalSheetBase Sheet => sheet;
        public IConverter Converter { get; set; } = new ScaleConverter();
    }

    /// <summary>The printed layout of a document: one layout per sheet (none for sheets not printed).</summary>
    public class DocumentLayout
    {
        public ISheetLayout[] SheetLayouts { get; set; } = new ISheetLayout[0];
        public int GetTotalPagesCount()
        {
            int count = 0;
            foreach (ISheetLayout layout in SheetLayouts)
                if (layout != null)
                    foreach (Page page in layout.Pages)
                        count++;
            return count;
        }
    }

    /// <summary>Walks the tile cells and merged ranges of a pane.</summary>
    public class LayoutTileCellPainterEnumerator
    {
        public LayoutTileCellPainterEnumerator(Rectangle bounds, WorksheetLayout layout, LayoutPosition topLeft, LayoutPosition bottomRight)
        {
            Bounds = bounds;
            Layout = layout;
            TopLeft = topLeft;
            BottomRight = bottomRight;
        }
        public Rectangle Bounds { get; }
        public WorksheetLayout Layout { get; }
        public LayoutPosition TopLeft { get; }
        public LayoutPosition BottomRight { get; }
        public void ForEachTileCell(Action<LayoutTileCell, CellPosition, Rectangle, LayoutTile, LayoutPosition> action, bool skipEmpty) { }
        public void ForEachTileRange(Action<LayoutTileRange, CellRange, CellPosition, Rectangle> action) { }
    }
}

namespace DevExpress.SyvoRia.TileLayout.Print
{
    public class Pane
    {
        public Rectangle Bounds { get; set; }
        public LayoutPosition TopLeft { get; set; }
        public LayoutPosition BottomRight { get; set; }
    }
}

namespace DevExpress.SyvoRia.Printing
{
    using DevExpress.Office.Layout;
    using DevExpress.SyvoRia.Model;
    using DevExpress.SyvoRia.TileLayout;
    using DevExpress.SyvoRia.TileLayout.Print;
    using DevExpress.XtraPrinting;

    /// <summary>What the page, border, fill and drawing exporters draw through.</summary>
    public interface IPrintingExporter
    {
        void DrawBrick(VisualBrick brick);
    }

    public class PaneInfo
    {
        public PaneInfo(Pane pane) { Pane = pane; }
        public Pane Pane { get; }
        public List<PanelBrick> ClipBricks { get; } = new List<PanelBrick>();
        public Rectangle EliminateCurrentPaneLocation(Rectangle bounds)
        {
            bounds.Offset(-Pane.Bounds.X, -Pane.Bounds.Y);
            return bounds;
        }
        public void AddClipBrickToPane(PanelBrick brick) { ClipBricks.Add(brick); }
    }

    /// <summary>One printed page of a worksheet: its panes, headings and the bricks put on it.</summary>
    public class PageExporter
    {
        readonly IPrintingExporter exporter;
        public PageExporter(WorksheetLayout layout, Page page, PrintSetup printSetup, Rectangle clientBounds, Size headingSize, IPrintingExporter exporter)
        {
            this.exporter = exporter;
            Layout = layout;
            Page = page;
            ClientBounds = clientBounds;
            HeadingWidth = printSetup.PrintHeadings ? headingSize.Width : 0;
            HeadingHeight = printSetup.PrintHeadings ? headingSize.Height : 0;
            ScaleFactor = layout.ScaleFactor;
        }
        public WorksheetLayout Layout { get; }
        public Page Page { get; }
        public Rectangle ClientBounds { get; }
        public int HeadingWidth { get; }
        public int HeadingHeight { get; }
        public float ScaleFactor { get; }
        public Point GetPageAndHeadingsOffset() { return new Point(ClientBounds.X + HeadingWidth, ClientBounds.Y + HeadingHeight); }
        public List<PaneInfo> GetPanes() { return Page.Panes.ConvertAll(p => new PaneInfo(p)); }
        public void AddBrickToPage(VisualBrick brick) { exporter.DrawBrick(brick); }
        public Rectangle ApplyPageAndHeadingsOffset(Rectangle bounds)
        {
            Point offset = GetPageAndHeadingsOffset();
            bounds.Offset(offset);
            return bounds;
        }
    }

    public class BorderExporter
    {
        public BorderExporter(WorksheetLayout layout, IPrintingExporter exporter) { }
        public void InitializeBorderContainer(WorksheetLayout layout, Pane pane, Point pageAndHeadingsOffset, Size pageSize, bool printHeadings) { }
        public void ExportLayoutPageBorder(PageExporter pageExporter) { }
        public void ExportGridLines() { }
        public void ExportBorders() { }
        public void DrawDiagonalBorders(PanelBrick clipBrick, LayoutTileCell cell, Rectangle cellBounds) { }
    }

    public class FillExporter
    {
        public FillExporter(IPrintingExporter exporter, WorksheetLayout layout, PaneInfo paneInfo) { }
        public void DrawItemBackground(LayoutTileCell cell, Rectangle bounds, LayoutTile tile, LayoutPosition position) { }
    }

    public class HeaderFooterExporter
    {
        public HeaderFooterExporter(HeaderFooterLayout layout, Rectangle clientBounds, IPrintingExporter exporter) { }
        public int TotalPageCount { get; private set; }
        public void UpdateTotalPageTag(int totalPageCount) { TotalPageCount = totalPageCount; }
        public void DrawHeader(int pageIndex, int printablePageIndex, float scaleFactor) { }
        public void DrawFooter(int pageIndex, int printablePageIndex, float scaleFactor) { }
    }

    public class DrawingExporter
    {
        public DrawingExporter(TransformationBrick container, Point location, float scaleFactor, IPrintingExporter exporter) { }
        public void ExportDrawingBox(DrawingBox box) { }
    }

    /// <summary>Draws a cell's data bar and icon set into its clip brick.</summary>
    public class ConditionalFormattingPrinter
    {
        public ConditionalFormattingPrinter(Worksheet sheet, float scaleFactor, DocumentLayoutUnitConverter converter) { }
        public PanelBrick ClipBrick { get; set; }
        public CellPosition CellPosition { get; set; }
        public object CellValue { get; set; }
        public DevExpress.Export.Xl.XlHorizontalAlignment HorizontalAlignment { get; set; }
        public DevExpress.Export.Xl.XlVerticalAlignment VerticalAlignment { get; set; }
        public bool HasRotatedText { get; set; }
        public Rectangle Bounds { get; set; }
        public void Visit(DataBarConditionalFormatting dataBar) { }
        public void Visit(IconSetConditionalFormatting iconSet) { }
    }

    public class PaperKindInfo
    {
        public PaperKindInfo(System.Drawing.Printing.PaperKind paperKind, bool landscape) { PaperKind = paperKind; Landscape = landscape; }
        public System.Drawing.Printing.PaperKind PaperKind { get; }
        public bool Landscape { get; }
    }

    public class SpreadsheetTextBrick : TextBrick
    {
        public SpreadsheetTextBrick(DocumentLayoutUnitConverter converter) { }
    }

    public class SpreadsheetLabelBrick : SpreadsheetTextBrick
    {
        public SpreadsheetLabelBrick(DocumentLayoutUnitConverter converter) : base(converter) { }
        public float Angle { get; set; }
    }

    public class GradientRectBrick : VisualBrick
    {
        public GradientRectBrick(DocumentModel documentModel, IGradientFillInfo gradientFill) { GradientFill = gradientFill; }
        public IGradientFillInfo GradientFill { get; }
    }

    public class PatternRectBrick : VisualBrick
    {
        public PatternRectBrick(DevExpress.Export.Xl.XlPatternType type, Color backColor, Color foreColor) { PatternType = type; BackColor = backColor; ForeColor = foreColor; }
        public DevExpress.Export.Xl.XlPatternType PatternType { get; }
        public Color ForeColor { get; }
    }

    public class DiagonalBorderLineBrick : VisualBrick
    {
        public DiagonalBorderLineBrick(DocumentLayoutUnitConverter converter) { }
    }
}
