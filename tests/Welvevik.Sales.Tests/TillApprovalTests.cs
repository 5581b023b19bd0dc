using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Sales.Tests
{
    /// <summary> the till approval (TaeedeSandoghForm) of the quick sales their cashier has saved </summary>
    [Collection("screens")]
    public class TillApprovalTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public TillApprovalTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        /// <summary>
        /// a quick sale paid in cash and a return of part of it, saved by their cashier through the quick-sale list's Other
        /// (SaveSeparateByDateForm, its button clicked), are approved as the main window's till approval opens TaeedeSandoghForm:
        /// the sale becomes a sale invoice whose voucher takes the cash, the return one whose voucher pays it out as a sale
        /// return, the quick sales move into their archive, and the stock moves once, by the sale less the return
        /// </summary>
        [Fact]
        public void QuickSaleSavedByItsCashierIsApprovedAndArchived()
        {
            Scalar("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            int sales = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروش', '6010093', '601', '0093', '')");
            Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'خریدار', '103930001', '103', '93', '0001')");
            int customer = Id("insert into Customer (CustomerCode, FullName, Kharid, Foroosh, IsActive, SellTypeId, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) values ('C-T1', N'خریدار', 1, 1, 1, 1, '103', '93', '0001', '103', '93', '0001')");
            int uom = Id("insert into UOM (UOMName) values (N'بسته')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'صندوق 93')");
            int group = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'خشکبار', " + Id("insert into ProductMainGroup (ProductMainGroupName) values (N'خوراکی 93')") + ")");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive) values (N'پسته', 'T-93', " + uom + ", " + anbar + ", " + group + ", 4000, 1)");
            // every product sold at this till has its sales account and the sale-return account the product form gives (the other tests' too: their saved sales are approved with them)
            Scalar("update Product set SarfaslIdForForosh = " + sales + ", SarfaslIdForBarForosh = (select SarfaslId from Sarfasl where SarfaslCode = '9020001') where SarfaslIdForForosh is null");
            Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 8)");
            // the cashier, with the rights to the quick-sale list's Other and to save his sales
            int cashier = Id("insert into Users (UserName, UserPassword, SuperVisor, IsActive) values (N'صندوقدار', N'', 0, 1)");
            // two sold, and one of them brought back (the quick-sale return, W)
            int sale = 0;
            foreach (var (type, few) in new[] { ('S', 2), ('W', 1) })
            {
                int id = Id("insert into SpeedInvoice (CustomerId, UserId, StatusId, StartDate, StartTime, InvoiceType, TotalProduct, SubTotalPrice, TotalPrice, FNaghd) values (" + customer + ", " + cashier + ", 1, '" + DateTime.Today.ToString("yyyy/MM/dd") + "', '10:00:00', '" + type + "', " + few + ", " + few * 4000 + ", " + few * 4000 + ", " + few * 4000 + ")");
                Scalar("insert into SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice) values (" + id + ", " + anbar + ", " + product + ", 'T-93', " + uom + ", " + uom + ", 1, " + few + ", 4000, " + few * 4000 + ", " + few * 4000 + ")");
                if (type == 'S') sale = id;
            }

            // the cashier saves his day's sales (his own only: he is no supervisor)
            var manager = HomePageForm.CurrentUser_Data;
            HomePageForm.CurrentUser_Data = new UserDATA { UserId = cashier, UserName = "صندوقدار", SayerForiInvoice = true, SaveForiInvoiceFromUser = true };
            var list = Open(new SpeedInvoiceSList(false));
            var save = Get<BarManager>(list, "barManager1").Items.Cast<BarItem>().Single(i => i.Caption == "ذخیره فاکتور توسط فروشنده");
            Assert.Equal(BarItemVisibility.Always, save.Visibility);
            db.Answer = DialogResult.Yes;
            Dialog<SaveSeparateByDateForm>(() => save.PerformClick(), form =>
            {
                var days = Get<GridView>(form, "gridView1");
                for (var until = DateTime.Now.AddSeconds(20); days.DataRowCount == 0 && DateTime.Now < until;) Application.DoEvents();
                // the day's "ذخیره صندوق" button clicked with the mouse
                var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", Hidden).GetValue(Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1"));
                var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "ذخیره صندوق").Index, 0, false);
                Click(grid, new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                form.Close();
            });
            list.Close();
            HomePageForm.CurrentUser_Data = manager;
            Assert.True(Convert.ToBoolean(Scalar("select SaveFlag from SpeedInvoice where SpeedInvoiceId = " + sale)), string.Join("\n", db.Messages));

            // the manager approves the cashier's till
            Dialog<TaeedeSandoghForm>(() => new TaeedeSandoghForm('S', 0, "").ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_User").EditValue = cashier;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            db.Answer = DialogResult.OK;
            string messages = string.Join("\n", db.Messages);
            int invoice = Convert.ToInt32(Scalar("select isnull(max(InvoiceId), 0) from Invoice where InvoiceType = 'S' and CustomerId = " + customer));
            Assert.True(invoice > 0, messages);
            Assert.Equal(8000m, Convert.ToDecimal(Scalar("select FNaghd from Invoice where InvoiceId = " + invoice)));
            // the cash box (101) is debited with the cash taken
            Assert.Equal(8000m, Convert.ToDecimal(Scalar("select sum(d.Bed) from SanadDetail d join Invoice i on i.SanadId = d.SanadId where d.Col_Code = '101' and i.InvoiceId = " + invoice)));
            // the return is posted as a sale return: the cash box pays it out, the sale-return account (902) is debited
            int back = Convert.ToInt32(Scalar("select isnull(max(InvoiceId), 0) from Invoice where InvoiceType = 'W' and CustomerId = " + customer));
            Assert.Equal(4000m, Convert.ToDecimal(Scalar("select sum(d.Bes) from SanadDetail d join Invoice i on i.SanadId = d.SanadId where d.Col_Code = '101' and i.InvoiceId = " + back)));
            Assert.Equal(4000m, Convert.ToDecimal(Scalar("select sum(d.Bed) from SanadDetail d join Invoice i on i.SanadId = d.SanadId where d.Col_Code = '902' and i.InvoiceId = " + back)));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from SpeedInvoice where SpeedInvoiceId = " + sale)));
            Assert.Equal("S", Scalar("select InvoiceType from OldSpeedInvoice where SpeedInvoiceId = " + sale));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("select i.Few from OldSpeedInvoiceItem i join OldSpeedInvoice o on o.OldSpeedInvoiceId = i.OldSpeedInvoiceId where o.SpeedInvoiceId = " + sale)));
            // the approved sale takes its stock and the return brings its back, once each, on the stock ledger too
            Assert.Equal(7m, Convert.ToDecimal(Scalar("select Exist from Product_Anbar where ProductId = " + product)));
            Assert.Equal(-1m, Convert.ToDecimal(Scalar("select isnull(sum(Varedeh) - sum(Sadereh), 0) from ProductKardexAll where ProductId = " + product)));
        }

        /// <summary>
        /// a product sold past its stock is broken down at the till's approval (AutoTajziyeh) out of a product whose
        /// breakdown formula yields two of it a run: three sold with none in stock take two runs, not six
        /// </summary>
        [Fact]
        public void TillApprovalBreaksDownTheRunsTheShortfallNeeds()
        {
            Scalar("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            int sales = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروش', '6010094', '601', '0094', '')");
            Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'خریدار', '103940001', '103', '94', '0001')");
            int customer = Id("insert into Customer (CustomerCode, FullName, Kharid, Foroosh, IsActive, SellTypeId, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) values ('C-T2', N'خریدار', 1, 1, 1, 1, '103', '94', '0001', '103', '94', '0001')");
            int uom = Id("insert into UOM (UOMName) values (N'عدد 94')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'صندوق 94')");
            int group = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'شکلات', " + Id("insert into ProductMainGroup (ProductMainGroupName) values (N'خوراکی 94')") + ")");
            Func<string, string, int> product = (name, code) => Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, PurchasePrice, IsActive, SarfaslIdForForosh, SarfaslIdForBarForosh) values (N'" + name + "', '" + code + "', "
                + uom + ", " + anbar + ", " + group + ", 4000, 1000, 1, " + sales + ", (select SarfaslId from Sarfasl where SarfaslCode = '9020001'))");
            int bar = product("شکلات", "T-94"), box = product("جعبه شکلات", "T-94B");
            Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + bar + ", 0)\ninsert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + box + ", 10)");
            // a box breaks down into two bars
            int formula = Id("insert into TolidFormula (TypeLine, AnbarId, ProductId, ProductCode, UOMId, UserId, Few) values ('J', " + anbar + ", " + box + ", 'T-94B', " + uom + ", 1, 1)");
            Scalar("insert into TolidFormulaItem (AnbarId, ProductId, ProductCode, TolidFormulaId, UOMId, BaseUOMId, Few, FewInUOM, Description) values (" + anbar + ", " + bar + ", 'T-94', " + formula + ", " + uom + ", " + uom + ", 2, 1, N'')");
            int cashier = Id("insert into Users (UserName, UserPassword, SuperVisor, IsActive) values (N'صندوقدار 94', N'', 0, 1)");
            int sale = Id("insert into SpeedInvoice (CustomerId, UserId, StatusId, StartDate, StartTime, InvoiceType, TotalProduct, SubTotalPrice, TotalPrice, FNaghd, SaveFlag) values (" + customer + ", " + cashier + ", 1, '" + DateTime.Today.ToString("yyyy/MM/dd") + "', '10:00:00', 'S', 3, 12000, 12000, 12000, 1)");
            Scalar("insert into SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice) values (" + sale + ", " + anbar + ", " + bar + ", 'T-94', " + uom + ", " + uom + ", 1, 3, 4000, 12000, 12000)");
            var settings = new Welvevik.MODEL.DA.SoftwareSettingDA();
            settings.GetBoolByName("AutoTajziyeh");
            settings.UpdateBool("AutoTajziyeh", true);
            SplashForm._Kit = " tolid";
            try
            {
                db.Answer = DialogResult.Yes;
                Dialog<TaeedeSandoghForm>(() => new TaeedeSandoghForm('S', 0, "").ShowDialog(), form =>
                {
                    Get<LookUpEdit>(form, "lookUpEdit_User").EditValue = cashier;
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                    form.Close();
                });
            }
            finally
            {
                db.Answer = DialogResult.OK;
                SplashForm._Kit = "";
                settings.UpdateBool("AutoTajziyeh", false);
            }
            Assert.True(2m == Convert.ToDecimal(Scalar("select isnull(sum(Few), 0) from Invoice_Tolid where InvoiceType = 'J' and ProductId = " + box)), string.Join("\n", db.Messages));
            // the two runs' four bars less the three sold
            Assert.Equal(1m, Convert.ToDecimal(Scalar("select Exist from Product_Anbar where ProductId = " + bar)));
        }

        /// <summary>
        /// the till approval opened for a day (as TaeedSeparateByDateForm opens it) with all users chosen shows that day's
        /// total only, as the approval of all users on that day takes that day's quick sales only
        /// </summary>
        [Fact]
        public void TillApprovalOfAllUsersOnADayTotalsThatDayOnly()
        {
            string day = DateTime.Today.AddDays(-2000).ToString("yyyy/MM/dd"), dayBefore = DateTime.Today.AddDays(-2001).ToString("yyyy/MM/dd");
            int cashier = Id("insert into Users (UserName, UserPassword, SuperVisor, IsActive) values (N'صندوقدار 95', N'', 0, 1)");
            foreach (var (date, price) in new[] { (day, 3000), (dayBefore, 5000) })
                Scalar("insert into SpeedInvoice (UserId, StatusId, StartDate, StartTime, InvoiceType, TotalProduct, SubTotalPrice, TotalPrice, FNaghd) values (" + cashier + ", 1, '" + date + "', '10:00:00', 'S', 1, " + price + ", " + price + ", " + price + ")");
            decimal dayTotal = Convert.ToDecimal(Scalar("select sum(SubTotalPrice) from SpeedInvoice where StatusId = 1 and InvoiceType = 'S' and StartDate = '" + day + "'"));
            decimal shown = -1;
            try
            {
                Dialog<TaeedeSandoghForm>(() => new TaeedeSandoghForm('S', 0, day).ShowDialog(), form =>
                {
                    Get<LookUpEdit>(form, "lookUpEdit_User").EditValue = 0;
                    shown = Convert.ToDecimal(Get<TextEdit>(form, "textEdit_TotalPrice").EditValue);
                    form.Close();
                });
            }
            finally { Scalar("delete from SpeedInvoice where UserId = " + cashier); }
            Assert.Equal(dayTotal, shown);
        }
    }
}
