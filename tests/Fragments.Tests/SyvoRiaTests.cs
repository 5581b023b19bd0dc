using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using DevExpress.SyvoRia.Import.OpenXml;
using DevExpress.SyvoRia.Layout;
using DevExpress.SyvoRia.Model;
using DevExpress.SyvoRia.Model.CopyOperation;
using DevExpress.SyvoRia.Model.NumberFormatting;
using Xunit;

namespace Fragments.Tests
{
    public class SyvoRiaTests
    {
        static Worksheet Sheet(out DocumentModel workbook)
        {
            workbook = new DocumentModel();
            return new Worksheet(workbook, "Sheet1");
        }

        [Fact]
        public void ProtectionValidator_RefusesLockedOrMissingItemsOnAProtectedSheet()
        {
            Worksheet sheet = Sheet(out _);
            var range = new CellRange(sheet, new CellPosition(0, 0), new CellPosition(1, 1));
            var validator = new CellRangeProtectionValidator();
            Assert.True(validator.Validate(range));

            sheet.IsProtected = true;
            Assert.False(validator.Validate(range));

            sheet.Columns.Add(0, 1).ActualProtection.Locked = false;
            foreach (int r in new[] { 0, 1 })
            {
                sheet.Rows[r].ActualProtection.Locked = false;
                foreach (int c in new[] { 0, 1 })
                    sheet[new CellPosition(c, r)].ActualProtection.Locked = false;
            }
            Assert.True(validator.Validate(range));

            sheet.TryGetCell(1, 1).ActualProtection.Locked = true;
            Assert.False(validator.Validate(range));
            sheet.Rows[1].Cells.RemoveAtModelIndex(1);
            Assert.True(validator.Validate(range));
            sheet.Rows.Remove(1);
            Assert.True(validator.Validate(range));
            sheet.Columns.InnerList.Clear();
            Assert.False(validator.Validate(range));
        }

        [Fact]
        public void ProtectionValidator_PassesAUnionOfUnlockedRanges()
        {
            Worksheet sheet = Sheet(out _);
            sheet.IsProtected = true;
            sheet.Columns.Add(0, 3).ActualProtection.Locked = false;
            var a1 = new CellRange(sheet, new CellPosition(0, 0), new CellPosition(0, 0));
            var c1 = new CellRange(sheet, new CellPosition(2, 0), new CellPosition(2, 0));
            Assert.True(new CellRangeProtectionValidator().Validate(new CellUnion(sheet, new CellRangeBase[] { a1, c1 })));
        }

        [Fact]
        public void RowFormats_SplitARowIntoCellAndRowFormatRuns()
        {
            Worksheet sheet = Sheet(out _);
            Row row = sheet.Rows[3];
            var factory = new RowCellsFormatBuildersFactory();
            Assert.Same(RowCellsFormat.Empty, factory.Build(row, 0, 9));

            ((Cell)sheet[new CellPosition(2, 3)]).FormatIndex = 5;
            ((Cell)sheet[new CellPosition(6, 3)]).FormatIndex = 7;
            Assert.Equal(new[] { "2-2:5", "6-6:7" }, factory.Build(row, 0, 9).Select(Text));

            row.FormatIndex = 4;
            Assert.Equal(new[] { "0-1:4", "2-2:5", "3-5:4", "6-6:7", "7-9:4" }, factory.Build(row, 0, 9).Select(Text));
        }

        static string Text(RangeFormat f) => f.Start.Column + "-" + f.End.Column + ":" + f.Provider.CellFormatIndex;

        [Fact]
        public void Functions_IfNaSheetsAndFormulaText()
        {
            Worksheet sheet = Sheet(out DocumentModel workbook);
            new Worksheet(workbook, "Sheet2");
            var context = new WorkbookDataContext(workbook);
            var ifna = new FunctionIfNA();
            Assert.Equal((VariantValue)5d, ifna.Evaluate(new[] { VariantValue.ErrorValueNotAvailable, (VariantValue)5d }, context));
            Assert.Equal((VariantValue)"x", ifna.Evaluate(new[] { (VariantValue)"x", (VariantValue)5d }, context));
            VariantArray array = VariantArray.Create(2, 1);
            array.SetValue(0, 0, 1d);
            array.SetValue(0, 1, VariantValue.ErrorValueNotAvailable);
            IVariantArray result = ifna.Evaluate(new[] { VariantValue.FromArray(array), (VariantValue)0d }, context).ArrayValue;
            Assert.Equal((VariantValue)0d, result.GetValue(0, 1));

            Assert.Equal((VariantValue)2d, new FunctionSheets().Evaluate(new VariantValue[] { new VariantValue() }, context));
            var cell = (Cell)sheet[new CellPosition(0, 0)];
            cell.FormulaBody = "=SUM(B1:B3)";
            var a1 = VariantValue.Create(new CellRange(sheet, cell.Position, cell.Position));
            Assert.Equal((VariantValue)"=SUM(B1:B3)", new FunctionFormulaText().Evaluate(new[] { a1 }, context));
            var b1 = VariantValue.Create(new CellRange(sheet, new CellPosition(1, 0), new CellPosition(1, 0)));
            Assert.Equal(VariantValue.ErrorValueNotAvailable, new FunctionFormulaText().Evaluate(new[] { b1 }, context));
        }

        [Fact]
        public void Functions_IfNaTakesTheFallbackPastASmallerFirstArray()
        {
            var context = new WorkbookDataContext(new DocumentModel());
            VariantArray first = VariantArray.Create(2, 1);
            first.SetValue(0, 0, 1d);
            first.SetValue(0, 1, 2d);
            VariantArray fallback = VariantArray.Create(3, 1);
            for (int i = 0; i < 3; i++)
                fallback.SetValue(0, i, 7d + i);
            IVariantArray result = new FunctionIfNA().Evaluate(new[] { VariantValue.FromArray(first), VariantValue.FromArray(fallback) }, context).ArrayValue;
            Assert.Equal(new[] { (VariantValue)1d, (VariantValue)2d, (VariantValue)9d }, new[] { result.GetValue(0, 0), result.GetValue(0, 1), result.GetValue(0, 2) });
        }

        [Fact]
        public void VmlTextBox_ReadsTextAndFontFromHtmlContent()
        {
            Worksheet sheet = Sheet(out DocumentModel workbook);
            var importer = new SpreadsheetMLBaseImporter(workbook);
            var box = new VmlTextBox();
            const string xml = "<div style='text-align:left'><font face='Tahoma' size='180' color='#ff0000'><b>Hi</b>  there\n now<br/>next</font></div>";
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                importer.Import(reader, new Root(importer, box));
            Assert.Equal("text-align:left", box.TextStyle);
            Assert.True(box.HasFont && box.FontBold);
            Assert.Equal("Tahoma", box.FontFace);
            Assert.Equal(9f, box.FontSize);
            Assert.Equal(255, box.FontColor.R);
            Assert.Equal("Hithere now\r\nnext", box.Text);
        }

        [Fact]
        public void VmlTextBox_BreaksOnlyWhereTheHtmlHasABreak()
        {
            Worksheet sheet = Sheet(out DocumentModel workbook);
            var importer = new SpreadsheetMLBaseImporter(workbook);
            var box = new VmlTextBox();
            const string xml = "<div><font face='Tahoma'>one<br/>two <b>three</b> four</font></div>";
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                importer.Import(reader, new Root(importer, box));
            Assert.Equal("one\r\ntwothreefour", box.Text);
        }

        class Root : DevExpress.Office.Destination
        {
            readonly SpreadsheetMLBaseImporter importer;
            readonly VmlTextBox box;
            public Root(SpreadsheetMLBaseImporter importer, VmlTextBox box) { this.importer = importer; this.box = box; }
            public override DevExpress.Office.Destination ProcessElement(string localName, XmlReader reader) => new VmlTextBoxHtmlContentDestination(importer, box);
        }

        [Fact]
        public void NumberFormatLocalizer_WritesPersianShortDatesYearFirst()
        {
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
                var context = new WorkbookDataContext(new DocumentModel());
                var localizer = new NumberFormatLocalizer();
                localizer.Initialize(context);
                localizer.SetCulture(new CultureInfo("fa-IR"), context);
                string shortDate = localizer.Localization.ShortDate.FormatCode;
                Assert.StartsWith("yy", shortDate);
                Assert.EndsWith("d", shortDate);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        [Fact]
        public void SmallHelpers_FormControlNamesFormatCacheAndSheetCopyRule()
        {
            Assert.Equal("Check_x0020_Box_x0020_1", FormControlHelper.GetVmlShapeName("Check Box 1"));
            Assert.Equal(1025, FormControlHelper.GetIdFromVmlId(FormControlHelper.GetVmlId(1025), -1));
            Assert.Equal(-1, FormControlHelper.GetIdFromVmlId("shape7", -1));

            var cache = new CellFormatIndexCache();
            Assert.False(cache.TryGetTargetFormatIndex(3, 4, out _));
            cache.Register(3, 4, 9);
            Assert.True(cache.TryGetTargetFormatIndex(3, 4, out int index));
            Assert.Equal(9, index);

            var helper = new UpdateSheetNameInFormulasAtBatchSheetCopyHelper(new SourceSheetDefinitionToTargetCache(), new HashSet<string> { "Rates" }, "Sales");
            Assert.False(helper.IsSheetWillBeExternalSheet("SALES"));
            Assert.False(helper.IsSheetWillBeExternalSheet("Rates"));
            Assert.True(helper.IsSheetWillBeExternalSheet("Costs"));
        }
    

        sealed class CopyArguments : ICopyEverythingArguments
        {
            public Worksheet SourceWorksheet { get; set; }
            public WorkbookDataContext SourceDataContext => SourceWorksheet.DataContext;
            public WorkbookDataContext TargetDataContext { get; set; }
            public bool IsEqualWorkbook => false;
            public bool IsTemporarySourceModel => false;
            public bool IsPlainTextSource => false;
            public bool IsCopyWorksheetOperation => false;
            public bool IsSheetWillBeExternalSheet(string name) { return false; }
        }

        sealed class PlainFormulaPart : IFormulaModificationPart
        {
            public PrepareTargetParsedExpressionVisitor Walker { get; set; }
            public PrepareTargetParsedExpressionVisitor WalkerDefinedName { get; } = new PrepareTargetParsedExpressionVisitor();
            public bool CutMode => false;
            public ParsedExpression ModifyFormulaExpressionCore(ParsedExpression copiedExpression, ReplaceThingsPRNVisitor walker) { return copiedExpression; }
        }

        sealed class SuffixResolver : DevExpress.SyvoRia.Services.IConflictNameResolveService
        {
            public string Resolve(string name, bool isConflictWithTable, DocumentModel workbook, IUsedNameSet usedNames) { return name + "_1"; }
        }

        [Fact]
        public void DefinedNameCopy_SheetNameMeetingTheTargetSheetsNameOfTheSameTextIsReusedOrRenamed()
        {
            Worksheet source = Sheet(out _);
            Worksheet target = Sheet(out DocumentModel targetWorkbook);
            targetWorkbook.AddService<DevExpress.SyvoRia.Services.IConflictNameResolveService>(new SuffixResolver());
            source.CreateDefinedName("Rate", new ParsedExpression { new ParsedThingRefErr() });
            source.CreateDefinedName("Tax", new ParsedExpression { new ParsedThingRefErr() });
            target.CreateDefinedName("Rate", new ParsedExpression());
            target.CreateDefinedName("Tax", new ParsedExpression { new ParsedThingRefErr() });
            var helper = new DefinedNameCopyHelperForWorksheet(new CopyArguments { SourceWorksheet = source, TargetDataContext = targetWorkbook.DataContext }, target,
                new PlainFormulaPart(), new DefinedNameValidationState(source, target), new ExternalReferencesHelperForCopy(new ExternalReferencesHelperArgsForCopy()));
            source.DefinedNames.TryGetItemByName("Rate", out DefinedNameBase rate);
            source.DefinedNames.TryGetItemByName("Tax", out DefinedNameBase tax);

            // Another formula under the same text is copied under a resolved name; the same formula reuses the target's name.
            Assert.Equal("Rate_1", helper.ProcessDefinedNameInExpressionsWithConflictResolve(rate, new CellPositionOffset(0, 0)));
            Assert.Equal("Tax", helper.ProcessDefinedNameInExpressionsWithConflictResolve(tax, new CellPositionOffset(0, 0)));
            Assert.Equal("Rate_1", helper.ProcessDefinedNameInExpressionsWithConflictResolve(rate, new CellPositionOffset(0, 0)));
            Assert.Equal(2, target.DefinedNames.Count);
            Assert.True(targetWorkbook.DefinedNames.TryGetItemByName("Rate_1", out DefinedNameBase copy));
            Assert.Single(copy.Expression);
        }

        [Fact]
        public void TileExporter_PrintsHeadingsAndOnePageBreakPerPage()
        {
            Worksheet sheet = Sheet(out DocumentModel workbook);
            sheet.PrintSetup.PrintHeadings = true;
            sheet.PrintSetup.Orientation = ModelPageOrientation.Landscape;
            sheet.Properties.Margins.Top = -300;
            var layout = new DevExpress.SyvoRia.TileLayout.WorksheetLayout(sheet);
            layout.PageInfo.ClientBounds = new System.Drawing.Rectangle(0, 0, 900, 600);
            layout.PageInfo.Size = new System.Drawing.Size(1000, 700);
            layout.PageInfo.HeadingSize = new System.Drawing.Size(40, 20);
            layout.GridColumns.All.Add(new DevExpress.SyvoRia.TileLayout.GridItem(0, 100));
            layout.GridColumns.All.Add(new DevExpress.SyvoRia.TileLayout.GridItem(1, 80));
            for (int i = 0; i < 2; i++)
            {
                var page = new DevExpress.SyvoRia.TileLayout.Page();
                page.Panes.Add(new DevExpress.SyvoRia.TileLayout.Print.Pane { Bounds = new System.Drawing.Rectangle(0, 0, 180, 300), BottomRight = new DevExpress.SyvoRia.TileLayout.LayoutPosition(1, 5) });
                layout.Pages.Add(page);
            }
            var ps = new DevExpress.XtraPrinting.PrintingSystemBase();
            var exporter = new DevExpress.SyvoRia.Printing.PrintingTileDocumentExporter(workbook, ps);
            var document = new DevExpress.SyvoRia.TileLayout.DocumentLayout { SheetLayouts = new DevExpress.SyvoRia.TileLayout.ISheetLayout[] { null, layout } };

            exporter.Export(document);
            Assert.Equal(new[] { true, true }, ps.PageBreaks.Select(b => b.Landscape));
            Assert.Equal(100, ps.PageSettings.Margins.Top);
            Assert.Equal(2, ps.Document.Bands.Count);
            var headings = ((DevExpress.XtraPrinting.PanelBrick)ps.Document.Bands[0].Bricks[0]).Bricks.Cast<DevExpress.XtraPrinting.TextBrick>();
            Assert.Equal(new[] { "A:0", "B:100" }, headings.Select(b => b.Text + ":" + b.Rect.X));

            workbook.Properties.UseR1C1ReferenceStyle = true;
            exporter.Export(document);
            Assert.Equal("1", ((DevExpress.XtraPrinting.TextBrick)((DevExpress.XtraPrinting.PanelBrick)ps.Document.Bands[2].Bricks[0]).Bricks[0]).Text);

            workbook.OperationCancelled = true;
            Assert.Throws<System.OperationCanceledException>(() => exporter.Export(document));
        }

        [Fact]
        public void TileExporter_PrintsAChartSheetThatIsTheFirstPrintedSheet()
        {
            Sheet(out DocumentModel workbook);
            var layout = new DevExpress.SyvoRia.TileLayout.ChartsheetLayout(new Chartsheet { Workbook = workbook });
            layout.PageInfo.ClientBounds = new System.Drawing.Rectangle(50, 40, 900, 600);
            layout.PageInfo.Size = new System.Drawing.Size(1000, 700);
            layout.Pages.Add(new DevExpress.SyvoRia.TileLayout.Page());
            var ps = new DevExpress.XtraPrinting.PrintingSystemBase();
            var exporter = new DevExpress.SyvoRia.Printing.PrintingTileDocumentExporter(workbook, ps);

            exporter.Export(new DevExpress.SyvoRia.TileLayout.DocumentLayout { SheetLayouts = new DevExpress.SyvoRia.TileLayout.ISheetLayout[] { null, layout } });
            Assert.Equal(new System.Drawing.RectangleF(0, 0, 900, 600), ps.Document.Bands[0].Bricks[0].Rect);
        }
    }
}
