using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the cake order's delivery: the rest of its price is paid at the counter on a sales invoice </summary>
    [Collection("screens")]
    public class CakePaymentTests
    {
        readonly Screens db;
        public CakePaymentTests(Screens db) { this.db = db; }

        /// <summary>
        /// a ready order, scanned by its barcode and weighed, is paid in cash and saved as a sales invoice that marks
        /// it delivered; a payment that does not add up to the price is refused and saves nothing
        /// </summary>
        [Fact]
        public void ReadyCakeOrderIsPaidOnASalesInvoiceAndDelivered()
        {
            int customer = db.Customer("C-K2");
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            db.Sql(@"insert into UOM (UOMName) values (N'کیلو')
insert into Anbar (AnbarName) values (N'قنادی')
insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروش کیک', '9010019', '901', '0019', '')
insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive, SarfaslIdForForosh) select N'کیک شکلاتی', 'K-2', max(UOMId), max(AnbarId), 500000, 1, (select SarfaslId from Sarfasl where SarfaslCode = '9010019') from UOM, Anbar
insert into Product_Anbar (AnbarId, ProductId, Exist) select AnbarId, ProductId, 10 from Product where ProductCode = 'K-2'");
            // a ready order (Status 2) picked up at the shop (TahvilType 0) of one cake of 2 kilos
            db.Sql("insert into SefareshCake (SefareshCakeNumber, CustomerId, SefareshDahandehName, SefareshDate, TahvilDate, Status, TahvilType, BeyanehNaghd, BeyanehCart) values (1, " + customer + ", N'علی رضایی', '" + DateTime.Today.ToString("yyyy/MM/dd") + "', '" + DateTime.Today.ToString("yyyy/MM/dd") + "', 2, 0, 0, 0)");
            int order = Count("select max(SefareshCakeId) from SefareshCake");
            db.Sql("insert into SefareshCakeItem (SefareshCakeId, AnbarId, ProductId, ProductCode, Few, Price, TotalPrice, TextOnCake) select " + order + ", AnbarId, ProductId, 'K-2', 2, 500000, 1000000, N'تولدت مبارک' from Product where ProductCode = 'K-2'");

            try
            {
                Exception failed = null;
                Dialog<CakeTahvilForm>(() => new CakeTahvilForm().ShowDialog(), form =>
                {
                    try
                    {
                        var barcode = Get<TextEdit>(form, "textEdit_SefareshBarcode");
                        barcode.EditValue = "CK0000" + order;
                        typeof(CakeTahvilForm).GetMethod("textEdit_SefareshBarcode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(form, new object[] { barcode, new KeyEventArgs(Keys.Return) });
                        Get<CheckEdit>(form, "checkEdit_PrintInvoice").Checked = false;
                        // weighed at delivery: 2 kilos at 500,000; half of it in cash does not pay it
                        Get<TextEdit>(form, "textEdit_Few").EditValue = 2m;
                        Get<TextEdit>(form, "textEdit_Naghd").EditValue = 500000m;
                        Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                    }
                    catch (Exception ex) { failed = ex; form.Close(); }
                }, form =>
                {
                    Get<SimpleButton>(form, "simpleButton_EnteghalToNaghd").PerformClick();
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                }, form => form.Close()); // the paid form has closed itself: this step runs only if it did not
                Assert.Null(failed);
                Assert.Contains(db.Messages, m => m.Contains("جمع مبالغ نقد ، نسیه و کارت با مبلغ قابل پرداخت برابر نمی باشد"));
                Assert.True(1 == Count("select count(*) from Invoice where InvoiceType = 'F' and CustomerId = " + customer), string.Join("\n", db.Messages));
                Assert.Equal(1000000, Count("select TotalPrice from Invoice where InvoiceType = 'F' and CustomerId = " + customer));
                Assert.Equal(1000000, Count("select FNaghd from Invoice where InvoiceType = 'F' and CustomerId = " + customer));
                // the order is delivered (Status 1) on that invoice
                Assert.Equal(1, Count("select Status from SefareshCake where SefareshCakeId = " + order));
                Assert.Equal(Count("select InvoiceId from Invoice where InvoiceType = 'F' and CustomerId = " + customer), Count("select InvoiceId from SefareshCake where SefareshCakeId = " + order));
            }
            finally
            {
                // the other cake tests list every order: this one leaves none behind
                db.Sql("delete from SefareshCakeItem where SefareshCakeId = " + order + "\ndelete from SefareshCake where SefareshCakeId = " + order);
            }
        }

        int Count(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con))
            {
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// a delivery fee typed at the counter stands once on the invoice, as its charge; the cake's line
        /// keeps the cake's price without it
        /// </summary>
        [Fact]
        public void DeliveryFeeIsNotCountedInTheCakeLine()
        {
            int customer = db.Customer("C-K3");
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            db.Sql(@"insert into UOM (UOMName) values (N'کیلو')
insert into Anbar (AnbarName) values (N'قنادی')
insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروش کیک خامه ای', '9010020', '901', '0020', '')
insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'کرایه حمل', '9030074', '903', '0074', '')
if not exists (select * from AdjustmentType) insert into AdjustmentType (AdjustmentTypeId, AdjustmentTypeName) values (1, N'افزاینده'), (2, N'کاهنده')
insert into Adjustment (SarfaslId, AdjustmentName, AdjustmentAliasName, AdjustmentTypeId, IsPercent, BaseValue) select SarfaslId, N'کرایه', N'کرایه', 1, 0, 0 from Sarfasl where SarfaslCode = '9030074'
insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive, SarfaslIdForForosh) select N'کیک خامه ای', 'K-3', max(UOMId), max(AnbarId), 500000, 1, (select SarfaslId from Sarfasl where SarfaslCode = '9010020') from UOM, Anbar
insert into Product_Anbar (AnbarId, ProductId, Exist) select AnbarId, ProductId, 10 from Product where ProductCode = 'K-3'");
            db.Sql("insert into SefareshCake (SefareshCakeNumber, CustomerId, SefareshDahandehName, SefareshDate, TahvilDate, Status, TahvilType, BeyanehNaghd, BeyanehCart) values (2, " + customer + ", N'مریم احمدی', '" + DateTime.Today.ToString("yyyy/MM/dd") + "', '" + DateTime.Today.ToString("yyyy/MM/dd") + "', 2, 0, 0, 0)");
            int order = Count("select max(SefareshCakeId) from SefareshCake");
            db.Sql("insert into SefareshCakeItem (SefareshCakeId, AnbarId, ProductId, ProductCode, Few, Price, TotalPrice, TextOnCake) select " + order + ", AnbarId, ProductId, 'K-3', 2, 500000, 1000000, N'تولدت مبارک' from Product where ProductCode = 'K-3'");

            try
            {
                Exception failed = null;
                Dialog<CakeTahvilForm>(() => new CakeTahvilForm().ShowDialog(), form =>
                {
                    try
                    {
                        var barcode = Get<TextEdit>(form, "textEdit_SefareshBarcode");
                        barcode.EditValue = "CK0000" + order;
                        typeof(CakeTahvilForm).GetMethod("textEdit_SefareshBarcode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(form, new object[] { barcode, new KeyEventArgs(Keys.Return) });
                        Get<CheckEdit>(form, "checkEdit_PrintInvoice").Checked = false;
                        // 2 kilos at 500,000 and a fee of 50,000, all paid in cash
                        Get<TextEdit>(form, "textEdit_Few").EditValue = 2m;
                        Get<TextEdit>(form, "textEdit_Kerayeh").EditValue = 50000m;
                        Get<SimpleButton>(form, "simpleButton_EnteghalToNaghd").PerformClick();
                        Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                    }
                    catch (Exception ex) { failed = ex; form.Close(); }
                }, form => form.Close()); // the paid form has closed itself: this step runs only if it did not
                Assert.Null(failed);
                int invoice = Count("select max(InvoiceId) from Invoice where InvoiceType = 'F' and CustomerId = " + customer);
                Assert.True(invoice > 0, string.Join("\n", db.Messages));
                Assert.Equal(1050000, Count("select TotalPrice from Invoice where InvoiceId = " + invoice));
                Assert.Equal(50000, Count("select TotalCharge from Invoice where InvoiceId = " + invoice));
                Assert.Equal(1000000, Count("select TotalPrice from InvoiceItem where InvoiceId = " + invoice));
            }
            finally
            {
                db.Sql("delete from SefareshCakeItem where SefareshCakeId = " + order + "\ndelete from SefareshCake where SefareshCakeId = " + order);
            }
        }
    }
}
