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
    }
}
