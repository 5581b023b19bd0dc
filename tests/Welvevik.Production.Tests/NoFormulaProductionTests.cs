using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Production.Tests
{
    public partial class ProductionScreenTests
    {
        /// <summary> the quantity typed into the first row's quantity cell </summary>
        static void Few(Form form, decimal few) =>
            form.GetType().GetMethod("CallFewChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 0, few });

        [Fact]
        public void ProductionWithoutFormulaTakesTheRawMaterialsOfItsRows()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار بدون فرمول')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'نان')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'نان حجیم', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'کیلو')");
            int flour = Product(anbar, sub, uom, "R-2", "آرد نان", 10, 500);
            int bread = Product(anbar, sub, uom, "F-2", "نان باگت", 0, 0);
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");

            // three breads made of two of the flour, the rows typed in as they are used up
            var invoices = Open(new Invoice_TolidList(false));
            db.Answer = DialogResult.Yes;
            Press<InvoiceTolidNoFormulForm>(invoices, "barSubItem_New3", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Anbar").EditValue = anbar;
                Get<LookUpEdit>(form, "lookUpEdit_MainGroup").EditValue = main;
                Get<LookUpEdit>(form, "lookUpEdit_SubGroup").EditValue = sub;
                Get<LookUpEdit>(form, "lookUpEdit_Product").EditValue = bread;
                TypeCode(form, "R-2");
                Few(form, 2m);
                Get<TextEdit>(form, "textEdit_TedadTolidi").EditValue = 3;
                Dialog<InvoiceTolidAcceptForm>(() => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(),
                    accept => Get<SimpleButton>(accept, "simpleButton_Taeed").PerformClick());
            });
            db.Answer = DialogResult.OK;
            Assert.True(Column(invoices, "ProductName").Contains("نان باگت"), string.Join("\n", db.Messages));
            invoices.Close();
            Assert.Equal(8m, Exist(anbar, flour));
            Assert.Equal(3m, Exist(anbar, bread));
        }
        [Fact]
        public void BreakDownWithoutFormulaMustBePricedAtThePurchasePrice()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار تجزیه')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گوشت')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'لاشه', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'عدد لاشه')");
            int whole = Product(anbar, sub, uom, "W-3", "لاشه کامل", 2, 0);
            int leg = Product(anbar, sub, uom, "P-3", "ران", 0, 400);
            db.Sql("update Product set PurchasePrice = 1000 where ProductId = " + whole);
            // the stock at a date lists the goods (Model not '#*Not_Article*#') from their opening stock
            db.Sql("update Product set Model = '' where AnbarId = " + anbar + " update Product_Anbar set FirstExist = Exist where AnbarId = " + anbar);
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");

            // one carcass into legs: two legs (800) are not its purchase price, two and a half (1000) are
            var invoices = Open(new Invoice_TolidList(false));
            bool refused = false;
            db.Answer = DialogResult.Yes;
            Press<InvoiceTajziyehNoFormulForm>(invoices, "barButtonItem_NewTajziyehNoFormul", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Anbar").EditValue = anbar;
                Get<LookUpEdit>(form, "lookUpEdit_MainGroup").EditValue = main;
                Get<LookUpEdit>(form, "lookUpEdit_SubGroup").EditValue = sub;
                Get<LookUpEdit>(form, "lookUpEdit_Product").EditValue = whole;
                TypeCode(form, "P-3");
                Few(form, 2m);
                db.Messages.Clear();
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                refused = db.Messages.Exists(m => m.Contains("برابر نمی باشد"));
                Few(form, 2.5m);
                Dialog<InvoiceTajziyehAcceptForm>(() => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(),
                    accept => Get<SimpleButton>(accept, "simpleButton_Taeed").PerformClick());
            });
            db.Answer = DialogResult.OK;
            Assert.True(refused, "a break-down off the purchase price is refused");
            invoices.Close();
            Assert.Equal(1m, Exist(anbar, whole));
            Assert.Equal(2.5m, Exist(anbar, leg));

            // the stock ledger takes the carcass out and the legs in, and the stock at a date lists the same in its grid
            foreach (int product in new[] { whole, leg })
            {
                var kardex = new Welvevik.MODEL.DA.Product_AnbarDA().GetProductKardexTedadiDataSet(anbar, product, 0, true, DateTime.Today, DateTime.Today, 0).Tables["اطلاعات فاکتور"];
                Assert.Equal(Exist(anbar, product), Convert.ToDecimal(kardex.Rows[kardex.Rows.Count - 1]["Mandeh"]));
            }
            // the kardex's list view («نمایش لیستی») shows the legs' balance as an amount
            var kardexList = new ProductKardex_previewReportResultForm(0, 0, anbar, leg, 0, 0, true, DateTime.Today, DateTime.Today, 0, 0, "ران");
            kardexList.Show();
            var rows = Loaded(kardexList);
            Assert.Equal("2/5", rows.GetRowCellDisplayText(rows.DataRowCount - 1, rows.Columns["Mandeh"]));
            kardexList.Close();
            var atDate = new MandehRialiAnbarByAve_previewReportResultForm(0, anbar, "انبار تجزیه", "", DateTime.Today);
            atDate.Show();
            var view = Loaded(atDate);
            Assert.Equal(new[] { 1m, 2.5m }, Enumerable.Range(0, view.DataRowCount).Select(i => Convert.ToDecimal(view.GetRowCellValue(i, "Mandeh"))).OrderBy(m => m));
            atDate.Close();
        }

        [Fact]
        public void ProductionWithoutFormulaAddsNothingForAProductWithNoStockRowInItsWarehouse()
        {
            // a product moved to a warehouse that holds no stock row for it yet: its code adds no row
            // and does not throw
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار اول ۹۳')");
            int other = Id("insert into Anbar (AnbarName) values (N'انبار دوم ۹۳')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'لبنیات')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'ماست', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'سطل')");
            int yogurt = Product(anbar, sub, uom, "M-93", "ماست سطلی", 4, 100);
            db.Sql("update Product set AnbarId = " + other + " where ProductId = " + yogurt);
            string pc = Dns.GetHostName().Trim().ToLower();
            new Welvevik.MODEL.DA.MyPcDefaultDA().UpdateBool(pc, "DontShowSearchProduct", true);
            new Welvevik.MODEL.DA.MyPcDefaultDA().UpdateBool(pc, "UseBarcodeReader", false);
            var form = new InvoiceTolidNoFormulForm();
            try
            {
                form.Show();
                TypeCode(form, "M-93");
                Assert.Equal(0, Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").DataRowCount);
            }
            finally
            {
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            }
        }

        [Fact]
        public void BreakDownWithoutFormulaUnderTheSubServerKitSaysAnUnknownCodeIsNotFound()
        {
            // a code typed on a branch (SubServer kit) that matches nothing: said so, no row added
            string pc = Dns.GetHostName().Trim().ToLower();
            new Welvevik.MODEL.DA.MyPcDefaultDA().UpdateBool(pc, "DontShowSearchProduct", true);
            new Welvevik.MODEL.DA.MyPcDefaultDA().UpdateBool(pc, "UseBarcodeReader", false);
            string kit = SplashForm._Kit;
            SplashForm._Kit = " SubServer";
            var form = new InvoiceTajziyehNoFormulForm();
            try
            {
                form.Show();
                db.Messages.Clear();
                TypeCode(form, "NO-SUCH-91");
                Assert.Contains("کد یافت نشد", db.Messages);
                Assert.Equal(0, Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").DataRowCount);
            }
            finally
            {
                SplashForm._Kit = kit;
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            }
        }
    }
}
