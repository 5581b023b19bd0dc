using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Purchase.Tests
{
    /// <summary> purchases (invoice type K) and the screens of this area that read them </summary>
    [Collection("screens")]
    public class PurchaseTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public PurchaseTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        static object Scalar(string conStr, string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(conStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(db.ConStr, insert + " select scope_identity()"));
        decimal Stock(int product) => Convert.ToDecimal(Scalar(db.ConStr, "select Exist from Product_Anbar where ProductId = " + product));

        int anbar, uom, cash, seller, buying;

        int Product(string code)
        {
            int p = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, SarfaslIdForKharid) values (N'کالا " + code + "', '" + code + "', " + uom + ", " + anbar + ", 1000, " + buying + ")");
            Scalar(db.ConStr, "insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + p + ", 5)");
            return p;
        }

        void Setup(string tag)
        {
            // the company's opening voucher, saved for good: vouchers are taken only after the last such one
            Scalar(db.ConStr, "if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            uom = Id("insert into UOM (UOMName) values (N'عدد')");
            anbar = Id("insert into Anbar (AnbarName) values (N'انبار " + tag + "')");
            buying = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'خرید', '501" + tag + "', '501', '" + tag + "', '')");
            cash = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'صندوق', '101" + tag + "', '101', '" + tag + "', '')");
            Scalar(db.ConStr, "insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروشنده', '301" + tag + "0001', '301', '" + tag + "', '0001')");
            seller = Id("insert into Customer (CustomerCode, FullName, Kharid, Foroosh, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) values ('S-" + tag + "', N'فروشنده', 0, 1, 1, '', '', '', '301', '" + tag + "', '0001')");
        }

        /// <summary> a purchase of two products, paid in cash </summary>
        InvoiceData Purchase(int number, int first, int second)
        {
            var purchase = new InvoiceData
            {
                CustomerId = seller, UserId = 1, StatusId = 1, InvoiceType = 'K', InvoiceNumber = number,
                InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:00:00",
                CaschId = cash, FNaghd = 7000, SubTotalPrice = 7000, TotalPrice = 7000, TotalProduct = 7
            };
            purchase.InvoiceItem.Add(new InvoiceItemData { AnbarId = anbar, ProductId = first, UOMId = uom, BaseUOMId = uom, ProductCode = "A", Few = 3, FewInUOM = 1, price = 1000, SubTotalPrice = 3000, TotalPrice = 3000 });
            purchase.InvoiceItem.Add(new InvoiceItemData { AnbarId = anbar, ProductId = second, UOMId = uom, BaseUOMId = uom, ProductCode = "B", Few = 4, FewInUOM = 1, price = 1000, SubTotalPrice = 4000, TotalPrice = 4000 });
            return purchase;
        }

        [Fact]
        public void PurchaseOfTwoItemsRaisesStockAndShowsInTheDailyPurchaseTotals()
        {
            Setup("81");
            int first = Product("K-81-1"), second = Product("K-81-2");
            int id = new InvoiceDA().Insert(Purchase(1, first, second), false, "", false);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(8m, Stock(first));
            Assert.Equal(9m, Stock(second));

            var form = new InvoiceTajmieeForm();
            form.Show();
            var view = Get<GridView>(form, "gridView1");
            var grid = Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
            // the totals the button asks for: the grid gets a new table once they are read
            Action refresh = () =>
            {
                var until = DateTime.Now.AddSeconds(20);
                while (grid.DataSource == null && DateTime.Now < until) Application.DoEvents();
                object shown = grid.DataSource;
                Get<SimpleButton>(form, "simpleButton_RefreshList").PerformClick();
                while (grid.DataSource == shown && DateTime.Now < until) Application.DoEvents();
            };
            // purchases are the second kind of the combo
            Get<ComboBoxEdit>(form, "comboBoxEdit_InvoiceType").SelectedIndex = 1;
            refresh();
            Assert.Equal(1, view.DataRowCount);
            Assert.Equal(7000m, Convert.ToDecimal(view.GetRowCellValue(0, "SumTotalPrice")));
            Assert.Equal(7000m, Convert.ToDecimal(view.GetRowCellValue(0, "SumFNaghd")));

            // the day has no sales: with zero rows hidden the sales kind shows none
            Get<CheckEdit>(form, "checkEdit_DontshowZeroRow").Checked = true;
            Get<ComboBoxEdit>(form, "comboBoxEdit_InvoiceType").SelectedIndex = 0;
            refresh();
            Assert.Equal(0, view.DataRowCount);
            form.Close();
        }

        /// <summary>
        /// saved purchases and a purchase return set the product's average purchase price (the sale lines copy it):
        /// bought 10 at 18,000 and 10 at 20,000 it is 19,000; 10 at 20,000 returned, 18,000 (dated apart from today's totals)
        /// </summary>
        [Fact]
        public void PurchasesAndAReturnSetTheAveragePurchasePrice()
        {
            Setup("85");
            int product = Product("K-85");
            Scalar(db.ConStr, "update Product set SarfaslIdForBarKharid = " + buying + " where ProductId = " + product);
            Func<char, int, decimal, decimal> save = (type, number, price) =>
            {
                var invoice = new InvoiceData { CustomerId = seller, UserId = 1, StatusId = 1, InvoiceType = type, InvoiceNumber = number, InvoiceDate = DateTime.Today.AddDays(-3), TasviehDate = DateTime.Today.AddDays(-3), TimeUser = "10:00:00", CaschId = cash, FNaghd = 10 * price, SubTotalPrice = 10 * price, TotalPrice = 10 * price, TotalProduct = 10 };
                invoice.InvoiceItem.Add(new InvoiceItemData { AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "K-85", Few = 10, FewInUOM = 1, price = price, SubTotalPrice = 10 * price, TotalPrice = 10 * price });
                Assert.True(new InvoiceDA().Insert(invoice, false, "", false) > 0, string.Join("\n", db.Messages));
                return Convert.ToDecimal(Scalar(db.ConStr, "select AvePurchasePrice from Product where ProductId = " + product));
            };
            Assert.Equal(18000m, save('K', 85, 18000));
            Assert.Equal(19000m, save('K', 86, 20000));
            Assert.Equal(18000m, save('X', 85, 20000));
        }

        [Fact]
        public void ArchivedRestaurantQuickSalesAreListedAndRemoved()
        {
            int customer = db.Customer("C-83");
            int user = HomePageForm.CurrentUser_Data.UserId;
            foreach (var row in new[] { "501, 'D'", "502, 'S'" })
                Scalar(db.ConStr, "insert into OldSpeedInvoice (SpeedInvoiceId, InvoiceType, CustomerId, UserId, StatusId, StartDate, StartTime, SubTotalPrice, TotalPrice) values (" + row + ", " + customer + ", " + user + ", 1, '" + DateTime.Today.ToString("yyyy/MM/dd") + "', '12:00:00', 5000, 5000)");

            var list = Open(new Welvevik.WinUI.List.OldSpeedInvoiceDList(false));
            // the restaurant's archive only: the shop's quick sale is not listed
            Assert.Contains("501", Column(list, "SpeedInvoiceId"));
            Assert.DoesNotContain("502", Column(list, "SpeedInvoiceId"));

            Focus(list, "SpeedInvoiceId", "501");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.DoesNotContain("501", Column(list, "SpeedInvoiceId"));
            Assert.Equal(0, Convert.ToInt32(Scalar(db.ConStr, "select count(*) from OldSpeedInvoice where SpeedInvoiceId = 501")));
            list.Close();
        }
    }
}
