using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Sales.Tests
{
    /// <summary> the second quick-sale form (InvoiceS2Form): its grid's row buttons on the quick-sale rows </summary>
    [Collection("screens")]
    public class InvoiceS2ScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public InvoiceS2ScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        /// <summary> job: the form opens (its grid binds the row buttons) and a sale of two items, each code typed into the grid's new-item row, paid in cash is saved through its payment dialog;
        /// the last-sale bar then shows its amount with thousands' separators </summary>
        [Fact]
        public void QuickSaleIsSavedThroughThePaymentDialog()
        {
            int customer = db.Customer("C-S2");
            db.Sql("update Customer set SellTypeId = 1, Kharid = 1 where CustomerId = " + customer);
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'فروشگاه دوم')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'نبات', 'S2-1', " + uom + ", " + anbar + ", 700, 1)");
            int second = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'نخود', 'S2-2', " + uom + ", " + anbar + ", 300, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10), (" + anbar + ", " + second + ", 10)");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");

            string last = null;
            Dialog<InvoiceS2Form>(() => new InvoiceS2Form().ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                foreach (var code in new[] { "S2-1", "S2-2" })
                {
                    Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { new TextEdit { EditValue = code }, new KeyEventArgs(Keys.Return) });
                }
                Dialog<InvoiceS2MaliForm>(() => Get<SimpleButton>(form, "simpleButton_Continue").PerformClick(), pay =>
                {
                    Get<SimpleButton>(pay, "simpleButton_MandehToNaghd").PerformClick();
                    Get<SimpleButton>(pay, "simpleButton_ZakhirehForiNoPrint").PerformClick();
                });
                last = Get<DevExpress.XtraBars.BarEditItem>(form, "barEditItem_LastSpeedInvoiceTotalPrice").Editor.Text;
                form.Close();
            });
            try
            {
                string item = " from SpeedInvoiceItem i join SpeedInvoice s on s.SpeedInvoiceId = i.SpeedInvoiceId where s.CustomerId = " + customer;
                Assert.Equal(product + second, Convert.ToInt32(Scalar("select sum(ProductId)" + item + " having count(*) = 2")));
                Assert.Equal(Convert.ToDecimal(Scalar("select sum(Few * Price)" + item)), Convert.ToDecimal(Scalar("select FNaghd from SpeedInvoice where CustomerId = " + customer)));
                // the last-sale bar shows the sale's amount as an amount (N0, as InvoiceSForm's)
                Assert.Equal(Convert.ToDecimal(Scalar("select TotalPrice from SpeedInvoice where CustomerId = " + customer)).ToString("N0"), last);
            }
            finally
            {
                // the quick sale's test counts every quick invoice
                db.Sql("delete from SpeedInvoiceItem where SpeedInvoiceId in (select SpeedInvoiceId from SpeedInvoice where CustomerId = " + customer + ")\nGO\ndelete from SpeedInvoice where CustomerId = " + customer);
            }
        }

        /// <summary> with the SubServer kit a code that matches no product, product code or unit barcode says «کد یافت نشد»
        /// and adds no line (it went on to the insert with an empty product) </summary>
        [Fact]
        public void SubServerUnknownCodeAddsNoLine()
        {
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            db.Messages.Clear();
            int rows = -1;
            SplashForm._Kit = " SubServer";
            try
            {
                Dialog<InvoiceS2Form>(() => new InvoiceS2Form().ShowDialog(), form =>
                {
                    var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { new TextEdit { EditValue = "S2-NONE" }, new KeyEventArgs(Keys.Return) });
                    rows = view.DataRowCount;
                    form.Close();
                });
            }
            finally { SplashForm._Kit = ""; }
            Assert.Contains("کد یافت نشد", db.Messages);
            Assert.Equal(0, rows);
        }

        /// <summary> job: with the Tozin Sadr scale (its kit and this machine's switch) the form keeps the scale's panel, whose label
        /// for a weight below zero (the gauge shows only its size) holds its caption </summary>
        [Fact]
        public void ScalePanelHoldsTheNegativeWeightCaption()
        {
            db.Sql("insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'UsePosScaleTozinSadr', 1)");
            SplashForm._Kit = " PosScaleTozinSadr";
            string caption = null;
            try { Dialog<InvoiceS2Form>(() => new InvoiceS2Form().ShowDialog(), form => { caption = Get<LabelControl>(form, "labelControl_NegativeWeightOfTozinSadrScale").Text; form.Close(); }); }
            finally { SplashForm._Kit = ""; db.Sql("delete from MyPcDefault where Name = N'UsePosScaleTozinSadr'"); }
            Assert.Equal("وزن منفی", caption);
        }

        /// <summary> the last sale's bar and the restore-from menu show their items' captions, as the first-commit designers give them;
        /// the bar reads right to left as the form's other rows: its caption is its rightmost item </summary>
        [Fact]
        public void LastSaleBarAndRestoreMenuCaptionTheirItems()
        {
            string[] captions = null;
            string rightmost = null;
            Dialog<InvoiceS2Form>(() => new InvoiceS2Form().ShowDialog(), form =>
            {
                captions = Array.ConvertAll(new[] { "barStaticItem_LastSpeedInvoiceNumberLable", "barButtonItem_GetInvoiceItemFromProductOrder" }, name => Get<DevExpress.XtraBars.BarItem>(form, name).Caption);
                var bar = Get<Control>(form, "barDockControlTop").Controls.OfType<ToolStrip>().Single(s => s.Items.Cast<ToolStripItem>().Any(i => i.Text == captions[0]));
                rightmost = bar.Items.Cast<ToolStripItem>().OrderBy(i => i.Bounds.Right).Last().Text;
                form.Close();
            });
            Assert.Equal(new[] { "آخرین فاکتور ثبتی :", "فراخوانی اقلام از ثبت سفارشات" }, captions);
            Assert.Equal(captions[0], rightmost);
        }
    }
}
