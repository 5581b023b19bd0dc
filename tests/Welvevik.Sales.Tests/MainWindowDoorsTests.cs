using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Sales.Tests
{
    /// <summary> the quick-sale and invoice screens the main window's items open, over records of their own </summary>
    [Collection("screens")]
    public class MainWindowDoorsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public MainWindowDoorsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        int Id(string insert) => db.Number(insert + " select scope_identity()");

        /// <summary> a day of its own (far from the other tests' invoices): A's sale paid in cash (5000), B's on credit (6000), A's restaurant sale (700) </summary>
        static readonly DateTime Day = new DateTime(2025, 3, 10);
        static int a, b, tea, coffee, anbar, uom;

        void Records()
        {
            if (a > 0) return;
            a = db.Customer("MS-1");
            b = db.Customer("MS-2");
            db.Sql("update Customer set FullName = N'بهرام نیک', OfficeMobile = '' where CustomerId = " + a + "\nupdate Customer set FullName = N'سارا امینی' where CustomerId = " + b);
            uom = Id("insert into UOM (UOMName) values (N'بسته')");
            anbar = Id("insert into Anbar (AnbarName) values (N'انبار فروشگاه')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'دمنوش', " + Id("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'نوشیدنی', '73')") + ")");
            tea = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, ProductSubGroupId, IsActive) values (N'چای سبز', 'MS-P1', " + uom + ", " + anbar + ", 1000, " + sub + ", 1)");
            coffee = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, ProductSubGroupId, IsActive) values (N'قهوه ترک', 'MS-P2', " + uom + ", " + anbar + ", 2000, " + sub + ", 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + tea + ", 50), (" + anbar + ", " + coffee + ", 50)");
            Action<char, int, int, string, int, int> invoice = (type, number, party, pay, total, product) => db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, UOMId, BaseUOMId, ProductCode, Few, FewInUOM, Price, SubTotalPrice, TotalPrice) values (" +
                Id("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, StatusId, TimeUser, SubTotalPrice, TotalPrice, TotalProduct, " + pay + ") values ('" + type + "', " + number + ", '" + Day.ToString("yyyy/MM/dd") + "', " + party + ", 1, 1, '10:00:00', " + total + ", " + total + ", 1, " + total + ")") +
                ", " + anbar + ", " + product + ", " + uom + ", " + uom + ", 'MS', 1, 1, " + total + ", " + total + ", " + total + ")");
            invoice('F', 9801, a, "FNaghd", 5000, tea);
            invoice('F', 9802, b, "FNesieh", 6000, coffee);
            invoice('R', 9803, a, "FNaghd", 700, coffee);
        }

        /// <summary>
        /// today's two quick sales to A, with the mobiles asked for (2 teas: 09121110001, a coffee: 09121110002), and the first
        /// edited to 3 teas as its form saves an edit (SpeedInvoiceDA.Update); they go again after the test (the quick-sale tests count them)
        /// </summary>
        int[] QuickSales()
        {
            Records();
            Func<int, int, string, int> sale = (product, few, mobile) =>
            {
                int id = Id("insert into SpeedInvoice (CustomerId, UserId, StatusId, StartDate, StartTime, InvoiceType, TotalProduct, SubTotalPrice, TotalPrice, FNaghd) values (" + a + ", 1, 1, '" + DateTime.Today.ToString("yyyy/MM/dd") + "', '11:00:00', 'S', " + few + ", " + few * 1000 + ", " + few * 1000 + ", " + few * 1000 + ")");
                db.Sql("insert into SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice) values (" + id + ", " + anbar + ", " + product + ", 'MS', " + uom + ", " + uom + ", 1, " + few + ", 1000, " + few * 1000 + ", " + few * 1000 + ")" +
                    "\nupdate SpeedInvoice set SpeedInvoiceMobileId = " + Id("insert into SpeedInvoiceMobile (SpeedInvoiceId, Mobile, FirstName, LastName) values (" + id + ", '" + mobile + "', N'مهمان', N'" + few + "')") + " where SpeedInvoiceId = " + id);
                return id;
            };
            int[] ids = { sale(tea, 2, "09121110001"), sale(coffee, 1, "09121110002") };
            var da = new SpeedInvoiceDA();
            var edited = da.GetById(ids[0]);
            var item = edited.theSpeedInvoiceItem[0];
            item.Few = 3;
            item.SubTotalPrice = item.TotalPrice = edited.SubTotalPrice = edited.TotalPrice = edited.FNaghd = 3000;
            edited.TotalProduct = 3;
            da.Update(edited, out int code);
            Assert.True(code == 0, string.Join("\n", db.Messages));
            return ids;
        }

        void Clean(int[] ids)
        {
            string mine = " where SpeedInvoiceId in (" + string.Join(",", ids) + ")";
            db.Sql("delete from SpeedInvoiceEditedDestItem where SpeedInvoiceEditedDestId in (select SpeedInvoiceEditedDestId from SpeedInvoiceEditedDest" + mine + ")\ndelete from SpeedInvoiceEditedDest" + mine +
                "\ndelete from SpeedInvoiceEditedSourceItem where SpeedInvoiceEditedSourceId in (select SpeedInvoiceEditedSourceId from SpeedInvoiceEditedSource" + mine + ")\ndelete from SpeedInvoiceEditedSource" + mine +
                "\ndelete from SpeedInvoiceMobile" + mine + "\ndelete from SpeedInvoiceItem" + mine + "\ndelete from SpeedInvoice" + mine);
        }

        /// <summary> a grid's rows as text, once it has them </summary>
        static List<string> Rows(Form form, string grid, int atLeast = 1)
        {
            var control = Get<GridControl>(form, grid);
            var until = DateTime.Now.AddSeconds(20);
            while (((control.DataSource as DataTable)?.Rows.Count ?? 0) < atLeast && DateTime.Now < until) Application.DoEvents();
            return ((DataTable)control.DataSource).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)).ToList();
        }

        /// <summary> the rows of the report previews a click shows (each a dialog: read and closed in turn) </summary>
        static List<string> Printed(Action click)
        {
            var rows = new List<string>();
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (var preview in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Namespace == "Stimulsoft.Report").ToList())
                {
                    rows.AddRange(preview.Controls.OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).SelectMany(p => p.Controls.OfType<DataGridView>())
                        .SelectMany(g => ((DataTable)g.DataSource).Rows.Cast<DataRow>()).Select(r => string.Join(",", r.ItemArray)));
                    preview.Close();
                }
            };
            timer.Start();
            try { click(); Pump(1000); timer.Stop(); timer.Interval = 1; timer.Start(); Pump(300); }
            finally { timer.Dispose(); }
            return rows;
        }

        /// <summary> each screen opens from its item and shows our records: the mobiles, the edited sale's two versions, the day's totals, the column report </summary>
        [Fact]
        public void QuickSaleAndInvoiceScreensOpenFromTheMainWindowWithTheirRows()
        {
            int[] ids = QuickSales();
            var home = new HomePageForm();
            try
            {
                var mobiles = Door(home, "barButtonItem_SpeedInvoiceMobileForm");
                var saved = Rows(mobiles, "gridControl1");
                mobiles.Close();
                Assert.Contains(saved, r => r.Contains("," + ids[1] + ",") && r.Contains(",09121110002,"));
                Assert.Contains(saved, r => r.Contains("," + ids[0] + ",") && r.Contains(",09121110001,"));
                // the edit of the first writes no blank mobile (none asked for) over its own
                Assert.DoesNotContain(saved, r => r.EndsWith(",,,"));

                foreach (var item in new[] { "barButtonItem_SpeedInvoiceSEditedList", "barButtonItem_SpeedInvoiceDEditedList" })
                {
                    var list = Door(home, item);
                    // the original (2 teas) above, the edited version (3 teas) of the focused one below
                    var original = Rows(list, "gridControl_Main").Single(r => r.Contains("," + ids[0] + ","));
                    Assert.Contains(",بهرام نیک,2.000000,", original);
                    var view = Get<GridView>(list, "gridView_Main");
                    view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).First(i => Convert.ToInt32(view.GetRowCellValue(i, "SpeedInvoiceId")) == ids[0]);
                    Assert.Contains(Rows(list, "gridControl_Dest"), r => r.Contains("," + ids[0] + ",") && r.Contains(",3.000000,") && r.Contains(",3000.000000,"));
                    // searched again by «مابین» yesterday and today and by «همه» (all dates; «مساوی»'s date set to another day), each option clicked where it shows in the date group, beside its boxes
                    var group = Get<GroupControl>(list, "groupControl_Date");
                    Get<DateEdit>(list, "dateEdit_Mosavi").EditValue = Day;
                    Get<DateEdit>(list, "dateEdit_Mabayn1").EditValue = DateTime.Today.AddDays(-1);
                    Get<DateEdit>(list, "dateEdit_Mabayn2").EditValue = DateTime.Today;
                    foreach (var (caption, boxes) in new[] { ("مابین", new[] { "dateEdit_Mabayn1", "dateEdit_Mabayn2" }), ("همه", new string[0]) })
                    {
                        var option = Get<RadioGroup>(list, "radioGroup_Date").Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<RadioButton>()).SingleOrDefault(o => o.Text == caption);
                        Assert.True(option != null, list.Name + " has no option " + caption);
                        var row = group.RectangleToClient(option.RectangleToScreen(option.ClientRectangle));
                        Assert.True(group.ClientRectangle.Contains(row) && boxes.Select(b => Get<DateEdit>(list, b).Bounds).All(box => Math.Abs(box.Top + box.Bottom - row.Top - row.Bottom) < row.Height), list.Name + ": " + caption + " at " + row);
                        option.PerformClick();
                        var shown = Get<GridControl>(list, "gridControl_Main").DataSource;
                        Get<SimpleButton>(list, "simpleButton_RefreshList").PerformClick();
                        for (var until = DateTime.Now.AddSeconds(20); Get<GridControl>(list, "gridControl_Main").DataSource == shown && DateTime.Now < until;) Application.DoEvents();
                        Assert.Contains(Rows(list, "gridControl_Main"), r => r.Contains("," + ids[0] + ","));
                    }
                    // each refresh replaced the detail level: one stays
                    Assert.Single(Get<GridControl>(list, "gridControl_Main").LevelTree.Nodes);
                    list.Close();
                }

                var minimal = Door(home, "barButtonItem_InvoiceS_MinimalForm");
                Assert.True(minimal.Visible && Get<LookUpEdit>(minimal, "lookUpEdit_Customer").Visible);
                minimal.Close();

                var totals = Door(home, "barButtonItem_InvoiceTajmieeForm");
                Get<DateEdit>(totals, "dateEdit_Mabayn1").EditValue = Get<DateEdit>(totals, "dateEdit_Mabayn2").EditValue = Day;
                Get<SimpleButton>(totals, "simpleButton_RefreshList").PerformClick();
                Rows(totals, "gridControl1");
                var day = ((DataTable)Get<GridControl>(totals, "gridControl1").DataSource).Rows.Cast<DataRow>().Single();
                totals.Close();
                // cash, credit and net of the day's sales (the shop's and the restaurant's)
                Assert.Equal(new[] { 5700m, 6000m, 11700m }, new[] { "SumFNaghd", "SumFNesieh", "SumTotalPrice" }.Select(c => Convert.ToDecimal(day[c])));

                foreach (var (item, edition, number, total) in new[] { ("barButtonItem_InvoiceSotooniReportForm", HomePageForm.TAG_CODE, ",9802,", "6000.000000"), ("barButtonItem_InvoiceSotooniReportForm_R", "22", ",9803,", "700.000000") })
                {
                    // the restaurant's item is in a kit with the restaurant (edition 22); the others leave its invoice type out
                    string kit = HomePageForm.TAG_CODE;
                    HomePageForm.TAG_CODE = edition;
                    List<string> rows = null;
                    Get<BarButtonItem>(home, item).Enabled = true;
                    try
                    {
                        Dialog<InvoiceSotooniReportForm>(Get<BarButtonItem>(home, item).PerformClick, form => Dialog<Welvevik.WinUI.Forms.PreviewReport.InvoiceSotooni_PreviewReport>(Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick, preview =>
                        {
                            rows = Printed(Get<SimpleButton>(preview, "simpleButton_Taeed").PerformClick);
                            preview.Close();
                            form.Close();
                        }));
                    }
                    finally { HomePageForm.TAG_CODE = kit; }
                    Assert.True(rows != null && rows.Any(r => r.Contains(number) && r.Contains(total)), item + "\n" + string.Join("\n", (rows ?? new List<string>()).Concat(db.Messages)));
                }
            }
            finally { Clean(ids); home.Dispose(); }
        }

        /// <summary> the saved mobiles are written to the text file the user names, each once </summary>
        [Fact]
        public void SavedMobilesAreWrittenToATextFile()
        {
            int[] ids = QuickSales();
            var home = new HomePageForm();
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MS-mobiles")).FullName;
            try
            {
                var mobiles = Door(home, "barButtonItem_SpeedInvoiceMobileForm");
                Dialog<DistinctMobileSaveForm>(Get<BarButtonItem>(mobiles, "barButtonItem_SaveMobileNumbersInTextFile").PerformClick, save =>
                {
                    Get<ButtonEdit>(save, "buttonEdit_FolderPath").EditValue = folder;
                    Get<TextEdit>(save, "textEdit_FileName").EditValue = "mobiles";
                    Get<SimpleButton>(save, "simpleButton_Taeed").PerformClick();
                });
                mobiles.Close();
            }
            finally { Clean(ids); home.Dispose(); }
            var lines = File.ReadAllLines(Path.Combine(folder, "mobiles.txt"));
            Assert.Equal(1, lines.Count(l => l == "09121110001"));
            Assert.Equal(1, lines.Count(l => l == "09121110002"));
        }

        /// <summary> an edited quick sale prints its original (2 teas) and its edited version (3 teas), and is deleted from the edited list </summary>
        [Fact]
        public void EditedQuickSalePrintsBothVersionsAndIsDeleted()
        {
            int[] ids = QuickSales();
            var home = new HomePageForm();
            try
            {
                var list = Door(home, "barButtonItem_SpeedInvoiceSEditedList");
                Rows(list, "gridControl_Main");
                var view = Get<GridView>(list, "gridView_Main");
                int row = Enumerable.Range(0, view.DataRowCount).First(i => Convert.ToInt32(view.GetRowCellValue(i, "SpeedInvoiceId")) == ids[0]);
                view.FocusedRowHandle = row;
                Func<string, Button> header = caption => Get<GroupControl>(list, "groupControl_Top").Controls.OfType<Button>().Single(x => x.Text == caption);
                db.Answer = DialogResult.Yes;
                var printed = Printed(header("چاپ فاکتور اصلی و ویرایش شده").PerformClick);
                Assert.True(printed.Any(r => r.Contains(",چای سبز,") && r.Contains(",2.000000,") && r.Contains(",2000.000000,")), string.Join("\n", printed.Concat(db.Messages)));
                Assert.Contains(printed, r => r.Contains(",چای سبز,") && r.Contains(",3.000000,") && r.Contains(",3000.000000,"));

                view.ClearSelection();
                view.SelectRow(row);
                var shown = Get<GridControl>(list, "gridControl_Main").DataSource;
                header("حذف").PerformClick();
                var until = DateTime.Now.AddSeconds(20);
                while (Get<GridControl>(list, "gridControl_Main").DataSource == shown && DateTime.Now < until) Application.DoEvents();
                Assert.DoesNotContain(Rows(list, "gridControl_Main", 0), r => r.Contains("," + ids[0] + ","));
                Assert.Equal(0, db.Number("select count(*) from SpeedInvoiceEditedSource where SpeedInvoiceId = " + ids[0]));
                list.Close();
            }
            finally { db.Answer = DialogResult.OK; Clean(ids); home.Dispose(); }
        }
    }
}
