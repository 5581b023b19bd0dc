using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;
using static Welvevik.Stock.Tests.Windows;

namespace Welvevik.Production.Tests
{
    /// <summary> the screens the production, order and cake lists open for their rows, and the cake delivery's receipts </summary>
    public partial class ProductionScreenTests
    {
        static void Confirm(Form form) => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();

        /// <summary> a cake order ready for delivery (status 2): a cake of two kilos and two trays lent with it, for its own customer </summary>
        (int order, int number, int customer, int cake) CakeOrder(string code)
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار " + code + "')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه " + code + "')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه " + code + "', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'کیلو')");
            int cake = Product(anbar, sub, uom, code + "-1", "کیک " + code, 5, 0), tray = Product(anbar, sub, uom, code + "-2", "سینی " + code, 5, 0);
            // the accounts the product and customer forms give them
            db.Sql("update Product set SarfaslIdForForosh = (select SarfaslId from Sarfasl where SarfaslCode = '9010001') where ProductId in (" + cake + ", " + tray + ")");
            int customer = db.Customer(code);
            db.Sql("update Customer set Col_Code_Bed = '103', Col_Code_Bes = '103' where CustomerId = " + customer);
            int number = Convert.ToInt32(Scalar("select isnull(max(SefareshCakeNumber), 0) + 1 from SefareshCake"));
            int order = Id("insert into SefareshCake (SefareshCakeNumber, CustomerId, SefareshDahandehName, SefareshDahandehTel, TahivilGirandehName, TahivilGirandehTel, SefareshDate, SefareshTime, TahvilDate, TahvilTime, TahvilAddress, Comment, SefareshCakeBarcode, BeyanehNaghd, BeyanehCart, Status, TahvilType, AmaniAnbarId, AmaniProductId, AmaniComment, AmaniFew, AmaniPrice, AmaniTotalPrice, UserId) values ("
                + number + ", " + customer + ", N'علی', '0912', N'رضا', '0935', getdate(), '10:00:00', getdate(), '18:00:00', N'تهران', N'', '" + code + "', 50000, 0, 2, 0, " + anbar + ", " + tray + ", N'سینی', 2, 30000, 60000, 1)");
            db.Sql("insert into SefareshCakeItem (SefareshCakeId, AnbarId, ProductId, ProductCode, Few, Price, TotalPrice, TextOnCake, Description, AlbumCakeCode) values (" + order + ", " + anbar + ", " + cake + ", '" + code + "-1', 2, 400000, 800000, N'تولدت مبارک', N'', 'A1')");
            return (order, number, customer, cake);
        }

        [Fact]
        public void ProductionOrderAndCakeListsOpenTheScreensOfTheirRows()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار درها')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه درها')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه درها', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int bread = Product(anbar, sub, uom, "DP-1", "نان درها", 0, 0);
            int formula = Id("insert into TolidFormula (TypeLine, AnbarId, ProductId, ProductCode, UOMId, Comment, UserId, Few) values ('T', " + anbar + ", " + bread + ", 'DP-1', " + uom + ", N'', 1, 1)");
            int voucher = Id("insert into Invoice_Tolid (InvoiceType, InvoiceDate, InvoiceTime, AnbarId, ProductId, ProductCode, UOMId, InvoiceNumber, Few, Price, Comment, UserId, TolidFormulaId) values ('T', getdate(), '10:00:00', "
                + anbar + ", " + bread + ", 'DP-1', " + uom + ", 9201, 3, 0, N'', 1, " + formula + ")");
            var vouchers = Open(new Invoice_TolidList(false));
            Focus(vouchers, "InvoiceNumber", "9201");
            Door<Invoice_Tolid_PreviewReport>(vouchers, "barButtonItem_Invoice_TolidPreview", f => Assert.Equal(voucher, Get<int>(f, "myInvoice_TolidId")));
            vouchers.Close();
            var formulas = Open(new TolidFormulaList(false, ""));
            Focus(formulas, "ProductName", "نان درها");
            Door<TolidFormula_PreviewReport>(formulas, "barButtonItem_TolidFormulaPreview", f => Assert.Equal(formula, Get<int>(f, "myTolidFormulaId")));
            formulas.Close();

            int customer = db.Customer("DP-C");
            int productOrder = Id("insert into ProductOrder (OrderNumber, OrderDate, CustomerId, OrderTime, OrderType, UserId) values (9202, getdate(), " + customer + ", '10:00:00', 'F', 1)");
            var orders = Open(new ProductOrderList('F', "", 0));
            Focus(orders, "OrderNumber", "9202");
            Door<ProductOrder_PreviewReport>(orders, "barButtonItem_ProductOrderPreview", f => Assert.Equal(productOrder, Get<ProductOrderDATA>(f, "myProductOrderPrint").ProductOrderId));
            Door<ProductOrderMazadKasri_PreviewReport>(orders, "barButtonItem_ProductOrderMazadKasriPreview", f => Assert.Equal(productOrder, Get<ProductOrderDATA>(f, "myProductOrder_DATA").ProductOrderId));
            orders.Close();

            var cake = CakeOrder("DC");
            var cakes = Open(new SefareshCakeList(false));
            Focus(cakes, "SefareshCakeNumber", cake.number.ToString());
            Door<CakeAmaniOdatForm>(cakes, "barButtonItem_AmaniOdat", f => Assert.Equal(cake.order, Get<SefareshCakeDATA>(f, "MySefareshCake").SefareshCakeId));
            Door<SefareshCakeA4_stiUserReportForm>(cakes, "barButtonItem_SefareshCakeA4Design", f => Assert.Equal("SefareshCake", Get<string>(f, "reportKey")));
            cakes.Close();
        }

        /// <summary> a production voucher deleted (by another user) while its print screen is open prints nothing instead of throwing </summary>
        [Fact]
        public void AVoucherDeletedWhileItsPrintIsOpenPrintsNothing()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار حذف')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه حذف')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه حذف', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int bread = Product(anbar, sub, uom, "DV-1", "نان حذف", 0, 0);
            int formula = Id("insert into TolidFormula (TypeLine, AnbarId, ProductId, ProductCode, UOMId, Comment, UserId, Few) values ('T', " + anbar + ", " + bread + ", 'DV-1', " + uom + ", N'', 1, 1)");
            int voucher = Id("insert into Invoice_Tolid (InvoiceType, InvoiceDate, InvoiceTime, AnbarId, ProductId, ProductCode, UOMId, InvoiceNumber, Few, Price, Comment, UserId, TolidFormulaId) values ('T', getdate(), '10:00:00', "
                + anbar + ", " + bread + ", 'DV-1', " + uom + ", 9203, 3, 0, N'', 1, " + formula + ")");
            using (var print = new Invoice_Tolid_PreviewReport(voucher))
            {
                print.Show();
                Get<CheckEdit>(print, "checkEdit_DirectPrint").Checked = false;
                db.Sql("delete from Invoice_Tolid where Invoice_TolidId = " + voucher);
                Confirm(print);
                print.Close();
            }
        }

        [Fact]
        public void TheTraysOfACakeOrderArePaidBackByAVoucherFromTheFundOfDeposits()
        {
            var cake = CakeOrder("AM");
            db.Sql("delete from Setup1 where Name = 'SarfaslSandoghOfBeyaneh'; insert into Setup1 (Name, IntegerValue) values ('SarfaslSandoghOfBeyaneh', (select SarfaslId from Sarfasl where SarfaslCode = '101'))");
            var cakes = Open(new SefareshCakeList(false));
            Focus(cakes, "SefareshCakeNumber", cake.number.ToString());
            Modals(() => Get<DevExpress.XtraBars.BarButtonItem>(cakes, "barButtonItem_AmaniOdat").PerformClick(), Confirm);
            cakes.Close();
            int voucher = Convert.ToInt32(Scalar("select AmaniOdatSanadId from SefareshCake where SefareshCakeId = " + cake.order));
            // the customer is debited, the fund credited, with the two trays' deposit
            Assert.Equal(60000m, Convert.ToDecimal(Scalar("select Bed from SanadDetail where SanadId = " + voucher + " and Col_Code = '103'")));
            Assert.Equal(60000m, Convert.ToDecimal(Scalar("select Bes from SanadDetail where SanadId = " + voucher + " and Col_Code = '101'")));
        }

        [Fact]
        public void ADeliveredCakeShowsItsCustomersAndDriversReceiptsWithTheOrder()
        {
            var cake = CakeOrder("TV");
            int driver = db.Customer("TV-D");
            db.Sql("update Customer set Vaseteh = 1 where CustomerId = " + driver);
            // an invoice may not be dated before the last permanent voucher; no copies set yet, so each receipt's screen is shown
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");
            db.Sql("delete from InvoicePrintSetup where Name in ('TahvilCakeToCustomerFewPrint', 'TahvilCakeToDriverFewPrint')");
            var delivery = new CakeTahvilForm();
            delivery.Show();
            Modals(() => Get<SimpleButton>(delivery, "simpleButton_SefareshList").PerformClick(), list =>
            {
                Loaded(list);
                Focus(list, "SefareshCakeNumber", cake.number.ToString());
                Confirm(list);
            });
            Get<CheckEdit>(delivery, "checkEdit_Peik").Checked = true;
            Modals(() => Get<SimpleButton>(delivery, "simpleButton_Peik").PerformClick(), couriers => couriers.Close());
            Get<LookUpEdit>(delivery, "lookUpEdit_Peik").EditValue = driver;
            Get<CheckEdit>(delivery, "checkEdit_PrintInvoice").Checked = true;
            Get<CheckEdit>(delivery, "checkEdit_PrintTahvilToDriver").Checked = true;
            Get<TextEdit>(delivery, "textEdit_Few").EditValue = "2";
            Get<TextEdit>(delivery, "textEdit_Naghd").EditValue = Get<TextEdit>(delivery, "textEdit_GhabelePardakht").EditValue;
            DataRow customerReceipt = null, driverReceipt = null;
            Modals(() => Confirm(delivery), receipt =>
            {
                customerReceipt = Get<DataSet>(receipt, "_myDs").Tables["اطلاعات سفارش کیک"].Rows[0];
                receipt.Close();
            }, receipt =>
            {
                driverReceipt = Get<DataSet>(receipt, "_myDs").Tables["اطلاعات سفارش کیک"].Rows[0];
                receipt.Close();
            });
            Assert.Equal(new object[] { cake.number, cake.number, "علی رضایی" }, new[] { customerReceipt["SefareshCakeNumber"], driverReceipt["SefareshCakeNumber"], driverReceipt["DriverName"] });
            // the sale the delivery saved: the two kilos, less the deposit paid
            Assert.Equal(750000m, Convert.ToDecimal(customerReceipt["Mandeh"]));
            Assert.Equal(1, Convert.ToInt32(Scalar("select Status from SefareshCake where SefareshCakeId = " + cake.order)));
        }

        /// <summary> issue 105: with the courier's fee taken from the customer's region, the courier box ticked after a rejected
        /// order (scanned once delivered) cleared the order shown leaves the fee as it was instead of throwing </summary>
        [Fact]
        public void CourierTickedAfterARejectedOrderKeepsTheFee()
        {
            var cake = CakeOrder("RJ");
            int driver = db.Customer("RJ-D");
            db.Sql("update Customer set Vaseteh = 1 where CustomerId = " + driver + "\ndelete from Setup1 where Name = 'HazinehPeikType'\ninsert into Setup1 (Name, IntegerValue) values ('HazinehPeikType', 1)");
            var delivery = new CakeTahvilForm();
            try
            {
                delivery.Show();
                Modals(() => Get<SimpleButton>(delivery, "simpleButton_SefareshList").PerformClick(), list =>
                {
                    Loaded(list);
                    Focus(list, "SefareshCakeNumber", cake.number.ToString());
                    Confirm(list);
                });
                db.Sql("update SefareshCake set Status = 1 where SefareshCakeId = " + cake.order);
                Get<TextEdit>(delivery, "textEdit_SefareshBarcode").EditValue = "CAKE00" + cake.order;
                delivery.GetType().GetMethod("textEdit_SefareshBarcode_KeyDown", Hidden).Invoke(delivery, new object[] { null, new KeyEventArgs(Keys.Return) });
                var fee = Get<TextEdit>(delivery, "textEdit_Kerayeh").EditValue;
                Get<CheckEdit>(delivery, "checkEdit_Peik").Checked = true;
                Assert.Equal(fee, Get<TextEdit>(delivery, "textEdit_Kerayeh").EditValue);
            }
            finally
            {
                db.Sql("delete from Setup1 where Name = 'HazinehPeikType'");
                delivery.Close();
            }
        }
    }
}
