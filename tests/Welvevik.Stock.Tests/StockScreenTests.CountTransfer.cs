using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Stock.Tests
{
    /// <summary> the stock count and the transfer between warehouses, through the lists that open their forms </summary>
    public partial class StockScreenTests
    {
        /// <summary> the product code typed into the form's code cell, Enter pressed (the code is looked up directly) </summary>
        void TypeCode(Form form, string code)
        {
            var view = Get<GridView>(form, "gridView1");
            view.AddNewRow();
            form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { new TextEdit { EditValue = code }, new KeyEventArgs(Keys.Return) });
        }

        /// <summary> the code cells look codes up directly (no search window on this machine) </summary>
        void NoSearchWindow() => db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");

        [Fact]
        public void StockCountIsSavedThroughItsListAndFormAndChecksItsRows()
        {
            var w = Warehouse("انبار شمارش");
            int product = Product(w.anbar, w.sub, w.uom, "C-1", "چای", 4);
            NoSearchWindow();
            int counts = Convert.ToInt32(Scalar("select count(*) from AnbarGardani"));

            var list = Open(new AnbarGardaniList(false));
            db.Answer = DialogResult.Yes;
            Press<AnbarGardaniForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Anbar").EditValue = w.anbar;
                Get<SimpleButton>(form, "simpleButton_Continue").PerformClick();
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("کالایی ثبت نشده است"));

                var view = Get<GridView>(form, "gridView1");
                TypeCode(form, "C-1");
                // the mobile-device load opened and cancelled: the typed row stays
                Dialog<AnbargardaniFromAndroidForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_LoadFromAndroidAnbargardani").PerformClick(), android => android.Close());
                Assert.Equal(1, view.DataRowCount);
                view.SetRowCellValue(0, "Shomaresh", -1m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("نمی تواند منفی باشد"));
                view.SetRowCellValue(0, "Shomaresh", 6m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("ذخیره اطلاعات در جدول انبارگردانی انجام شد"));
                form.Close();
            });
            db.Answer = DialogResult.OK;
            Assert.True(counts + 1 == Convert.ToInt32(Scalar("select count(*) from AnbarGardani")), string.Join("\n", db.Messages));
            Assert.Equal(6m, Convert.ToDecimal(Scalar("select Shomaresh from AnbarGardaniItem where ProductId = " + product)));
            list.Close();
        }

        [Fact]
        public void TransferBetweenWarehousesMovesTheStockAndRefusesTheSameWarehouseAndTooMuch()
        {
            var from = Warehouse("انبار مبدا");
            var to = Warehouse("انبار مقصد");
            int product = Product(from.anbar, from.sub, from.uom, "T-1", "قند", 10);
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + to.anbar + ", " + product + ", 1)");
            NoSearchWindow();
            // a transfer may not be dated before the last permanent voucher, and the check needs one
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");

            var list = Open(new HavalehAnbarList(false, 0));
            db.Answer = DialogResult.Yes;
            Press<HavaleBayneAnabarhaForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_FromAnbar").EditValue = from.anbar;
                Get<LookUpEdit>(form, "lookUpEdit_ToAnbar").EditValue = from.anbar;
                Get<SimpleButton>(form, "simpleButton_Continue").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("نباید ، یکی باشند"));
                Get<LookUpEdit>(form, "lookUpEdit_ToAnbar").EditValue = to.anbar;
                Get<SimpleButton>(form, "simpleButton_Continue").PerformClick();

                var view = Get<GridView>(form, "gridView1");
                TypeCode(form, "T-1");
                view.SetRowCellValue(0, "Few", 50m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("موجودی کالا به حد کافی نیست"));
                // the row short of stock was taken off the slip
                TypeCode(form, "T-1");
                view.SetRowCellValue(0, "Few", 4m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("با موفقیت"));
                form.Close();
            });
            db.Answer = DialogResult.OK;
            Assert.True(6m == Convert.ToDecimal(Scalar("select Exist from Product_Anbar where AnbarId = " + from.anbar + " and ProductId = " + product)), string.Join("\n", db.Messages));
            Assert.Equal(5m, Convert.ToDecimal(Scalar("select Exist from Product_Anbar where AnbarId = " + to.anbar + " and ProductId = " + product)));
            list.Close();
        }

        [Fact]
        public void SlipToACostCentreTakesTheStockThroughItsList()
        {
            var w = Warehouse("انبار مصرف");
            int product = Product(w.anbar, w.sub, w.uom, "MH-1", "کاغذ", 10);
            // the product list reads every product's prices and limits, as the product form saves them
            db.Sql("update Product set SalePrice = isnull(SalePrice, 0), PurchasePrice = case when ProductId = " + product + " then 100 else isnull(PurchasePrice, 0) end");
            db.Sql("update Product_Anbar set FirstExist = isnull(FirstExist, 0), FirstExist2 = isnull(FirstExist2, 0), Exist2 = isnull(Exist2, 0), ReorderPoint = isnull(ReorderPoint, 0), MinValue = isnull(MinValue, 0), MaxValue = isnull(MaxValue, 0), FirstDate = isnull(FirstDate, '2000-01-01')");
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");
            // a cost centre, the intermediate equity account the slip's voucher goes through and the related expense account
            int centre = Id("insert into ExpenseCenter (ExpenseCenterName, CustomerId) values (N'اداری', " + db.Customer("MH-1") + ")");
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, Eccense_GroupId, GroupsId, CanDelete, Mandeh) values (N'واسطه مرکز هزینه', '509', '509', '', '', 3, 5, 1, 0)");
            int expense = Convert.ToInt32(Scalar("select SarfaslId from Sarfasl where SarfaslCode = '601'"));
            db.Sql("if not exists (select * from Setup1 where Name = 'HazinehMortabetExpence') insert into Setup1 (Name, IntegerValue) values ('HazinehMortabetExpence', " + expense + ")");

            int number = Convert.ToInt32(Scalar("select isnull(max(InvoiceNumber), 0) + 1 from Invoice where InvoiceType in ('H', 'M')"));
            var list = Open(new HavalehAnbarMarkazHazinehList(false));
            db.Answer = DialogResult.Yes;
            Press<HavalehMHazinehForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_FromAnbar").EditValue = w.anbar;
                Get<LookUpEdit>(form, "lookUpEdit_ToAnbar").EditValue = centre;
                // the form numbers the slip after the last cost-centre slip, but a transfer between warehouses may hold that number: a free one is typed
                Get<TextEdit>(form, "textEdit_InvoiceNumber").EditValue = number;
                Get<SimpleButton>(form, "simpleButton_Continue").PerformClick();
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("کالایی جهت حواله ثبت نشده است"));
                // a key in the code cell opens the warehouse's products, the product is picked there
                Dialog<ProductsList>(() => form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, new KeyPressEventArgs('M') }), products =>
                {
                    var until = DateTime.Now.AddSeconds(20);
                    while (Get<GridView>(products, "gridView1").Columns.Count == 0 && DateTime.Now < until) Application.DoEvents();
                    Focus(products, "ProductCode", "MH-1");
                    Get<SimpleButton>(products, "simpleButton_Taeed").PerformClick();
                });
                Get<GridView>(form, "gridView1").SetRowCellValue(0, "Few", 4m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("با موفقیت"));
                form.Close();
            });
            db.Answer = DialogResult.OK;
            Assert.True(6m == Convert.ToDecimal(Scalar("select Exist from Product_Anbar where AnbarId = " + w.anbar + " and ProductId = " + product)), string.Join("\n", db.Messages));
            Assert.Contains(number.ToString(), Column(list, "InvoiceNumber"));

            Focus(list, "InvoiceNumber", number.ToString());
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.DoesNotContain(number.ToString(), Column(list, "InvoiceNumber"));
            list.Close();
        }

        [Fact]
        public void TransferConfirmedAgainAfterARefusedRowSavesItsCountOnce()
        {
            var from = Warehouse("انبار مبدا دوباره");
            var to = Warehouse("انبار مقصد دوباره");
            int first = Product(from.anbar, from.sub, from.uom, "TT-1", "نمک", 10);
            int second = Product(from.anbar, from.sub, from.uom, "TT-2", "شکر", 10);
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + to.anbar + ", " + first + ", 0), (" + to.anbar + ", " + second + ", 0)");
            NoSearchWindow();
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");

            var list = Open(new HavalehAnbarList(false, 0));
            db.Answer = DialogResult.Yes;
            Press<HavaleBayneAnabarhaForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_FromAnbar").EditValue = from.anbar;
                Get<LookUpEdit>(form, "lookUpEdit_ToAnbar").EditValue = to.anbar;
                Get<SimpleButton>(form, "simpleButton_Continue").PerformClick();

                var view = Get<GridView>(form, "gridView1");
                TypeCode(form, "TT-1");
                view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                TypeCode(form, "TT-2");
                view.SetRowCellValue(0, "Few", 4m);
                view.SetRowCellValue(1, "Few", 0m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("را اصلاح فرمایید"));
                view.SetRowCellValue(1, "Few", 1m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("با موفقیت"));
                form.Close();
            });
            db.Answer = DialogResult.OK;
            // the slip's total count is its rows' 4 and 1, not the refused attempt's 4 again
            Assert.True(5m == Convert.ToDecimal(Scalar("select TotalProduct from Invoice where InvoiceType = 'H' and InvoiceId = (select max(InvoiceId) from Invoice where InvoiceType = 'H')")), string.Join("\n", db.Messages));
            list.Close();
        }

        [Fact]
        public void TransferOffersToDefineInTheSourceWarehouseAProductNotYetThere()
        {
            var from = Warehouse("انبار مبدا خالی");
            var to = Warehouse("انبار مقصد پر");
            int product = Product(to.anbar, to.sub, to.uom, "TD-1", "عدس", 3);
            NoSearchWindow();

            var list = Open(new HavalehAnbarList(false, 0));
            db.Answer = DialogResult.Yes;
            Press<HavaleBayneAnabarhaForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_FromAnbar").EditValue = from.anbar;
                Get<LookUpEdit>(form, "lookUpEdit_ToAnbar").EditValue = to.anbar;
                Get<SimpleButton>(form, "simpleButton_Continue").PerformClick();
                TypeCode(form, "TD-1");
                form.Close();
            });
            db.Answer = DialogResult.OK;
            Assert.True(1 == Convert.ToInt32(Scalar("select count(*) from Product_Anbar where AnbarId = " + from.anbar + " and ProductId = " + product)), string.Join("\n", db.Messages));
            list.Close();
        }
    }
}
