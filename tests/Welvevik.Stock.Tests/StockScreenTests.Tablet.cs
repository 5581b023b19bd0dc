using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Stock.Tests
{
    /// <summary> a tablet's invoice taken into a sales invoice </summary>
    public partial class StockScreenTests
    {
        static void Taeed(Form dialog) => Get<SimpleButton>(dialog, "simpleButton_Taeed").PerformClick();

        [Fact]
        public void TabletInvoiceTakenIntoASaleTakesTheStockAndLeavesTheTablet()
        {
            var w = Warehouse("انبار تبلت");
            int product = Product(w.anbar, w.sub, w.uom, "TB-1", "شکلات", 10);
            db.Sql("update Product set SarfaslIdForForosh = (select SarfaslId from Sarfasl where SarfaslCode = '9010001'), SarfaslIdForKharid = (select SarfaslId from Sarfasl where SarfaslCode = '8010001') where ProductId = " + product);
            // the parties as CustomersForm saves them (a mobile, blank when none is typed)
            int customer = db.Customer("TB-1"), visitor = db.Customer("TB-2");
            db.Sql("update Customer set Kharid = 1, OfficeMobile = '' where CustomerId in (" + customer + ", " + visitor + ")");
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, End_Save, Comment) values (1, 0, '2000-01-01', 1, N'افتتاحیه')");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            db.Sql("insert into AndroidInvoice (AndroidInvoiceId, CustomerId, VisitorId, InvoiceId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNesieh, SubTotalPrice, TotalPrice, TotalProduct, Description, TasviehDate, EndComment, TimeUser, HasTasviehDate, CaschId, BankAccountIdForCart, TotalRow) values (901, " + customer + ", " + visitor + ", 901, 1, 1, 'F', 1, '" + today + "', 3000, 3000, 3000, 2, N'تبلت', '" + today + "', N'', N'10:00', 0, 0, 0, 1)");
            db.Sql("insert into AndroidInvoiceItem (InvoiceItemId, VasetehId, AnbarId, ProductId, BaseUOMId, UOMId, ProductCode, Few, FewInUOM, Price, SubTotalPrice, TotalPrice, Description, PurchasePrice, AvePurchasePrice, InvoiceId) values (901, 0, " + w.anbar + ", " + product + ", " + w.uom + ", " + w.uom + ", 'TB-1', 2, 1, 1500, 3000, 3000, N'', 100, 100, 901)");

            // the distribution edition shows the conversion; the sale form opened as InvoiceList's New opens it
            string kit = SplashForm._Kit;
            SplashForm._Kit = kit + "#PakhsheSard";
            var form = new InvoiceFForm(false, false);
            form.Show();
            Dialog<Welvevik.WinUI.List.AndroidInvoiceList>(() => Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_ConvertAndroidInvoiceToInvoice").PerformClick(), list =>
            {
                var until = DateTime.Now.AddSeconds(20);
                while (Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1").DataRowCount == 0 && DateTime.Now < until) Application.DoEvents();
                Get<SimpleButton>(list, "simpleButton_Taeed").PerformClick();
            });
            db.Answer = DialogResult.Yes;
            // the charges, the payment (confirmed) and the result window the save opens in turn
            Dialog<InvoiceAdjustmentForm>(() => Dialog<InvoiceMaliForm>(() => Dialog<InvoiceResultForm>(() => Taeed(form), result => result.Close()),
                payment => Dialog<InvoiceAcceptForm>(() => Taeed(payment), Taeed)), Taeed);
            db.Answer = DialogResult.OK;
            SplashForm._Kit = kit;
            form.Close();

            Assert.True(8m == Convert.ToDecimal(Scalar("select Exist from Product_Anbar where AnbarId = " + w.anbar + " and ProductId = " + product)), string.Join("\n", db.Messages));
            Assert.Equal(1, db.Number("select count(*) from Invoice where InvoiceType = 'F' and CustomerId = " + customer));
            Assert.Equal(0, db.Number("select count(*) from AndroidInvoice where AndroidInvoiceId = 901"));
        }
    }
}
