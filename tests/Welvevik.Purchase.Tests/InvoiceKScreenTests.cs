using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Purchase.Tests
{
    /// <summary> the purchase invoice screen (InvoiceKForm) </summary>
    [Collection("screens")]
    public class InvoiceKScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public InvoiceKScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        /// <summary>
        /// a purchase typed into the screen by product code and confirmed by a user who buys on credit
        /// only: refused while it has no row, then saved with its stock, the debt to the seller and the
        /// product's new purchase and sale prices
        /// </summary>
        [Fact]
        public void PurchaseTypedIntoTheScreenIsSavedOnCredit()
        {
            Scalar("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار 92')");
            int buying = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'خرید', '50192', '501', '92', '')");
            Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروشنده', '301920001', '301', '92', '0001')");
            int seller = Id("insert into Customer (CustomerCode, FullName, Kharid, Foroosh, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) values ('S-92', N'فروشنده', 0, 1, 1, '', '', '', '301', '92', '0001')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه K-92')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه K-92', " + main + ")");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, Model, PurchasePrice, SalePrice, IsActive, SarfaslIdForKharid) values (N'برنج', 'K-92', " + uom + ", " + anbar + ", " + sub + ", '', 800, 1000, 1, " + buying + ")");
            Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 5)");
            // the code cell looks the code up directly (no search window on this machine)
            Scalar("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            decimal debtBefore = new CustomerDA().RetMandehHesab(seller);

            // (numbered and dated apart from the other purchase tests: theirs count today's purchases)
            HomePageForm.CurrentUser_Data.KharidJustNesieh = true;
            HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad = 2;
            var form = new InvoiceKForm(false, false);
            try
            {
                form.Show();
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = seller;
                Get<TextEdit>(form, "textEdit_InvoiceNumber").EditValue = 92;
                Get<DateEdit>(form, "dateEdit_InvoiceDate").EditValue = DateTime.Today.AddDays(-2);
                var taeed = Get<SimpleButton>(form, "simpleButton_Taeed");
                db.Messages.Clear();
                taeed.PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("سطری در فاکتور ثبت نشده"));

                // the code typed into the code cell, Enter pressed; 2 bought at 900, to be sold at 1200
                Action<string, object[]> call = (name, args) => form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
                call("repositoryItemTextEdit_ProductCode_KeyDown", new object[] { new TextEdit { EditValue = "K-92" }, new KeyEventArgs(Keys.Return) });
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                Assert.Equal(1, view.DataRowCount);
                call("CallFewChanged", new object[] { 0, 2m });
                call("CallPriceChanged", new object[] { 0, 900m });
                // the line's amount is shown with its thousands apart, as the screen formats its decimal cells
                Assert.Equal("1,800", view.GetRowCellDisplayText(0, "TotalPrice"));
                view.SetRowCellValue(0, "PhiForoshInKharidInvoice", 1200m);
                Dialog<InvoiceResultForm>(() => taeed.PerformClick(), result => result.Close());
            }
            finally
            {
                HomePageForm.CurrentUser_Data.KharidJustNesieh = false;
                HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad = 0;
                form.Close();
            }

            string messages = string.Join("\n", db.Messages);
            int id = Convert.ToInt32(Scalar("select max(InvoiceId) from Invoice where InvoiceType = 'K' and CustomerId = " + seller));
            Assert.True(id > 0, messages);
            // all of it on credit: the invoice's total with its tax and levy
            decimal total = Convert.ToDecimal(Scalar("select TotalPrice + SumMaliat + SumAvarez from Invoice where InvoiceId = " + id));
            Assert.True(total > 0, messages);
            Assert.Equal(total, Convert.ToDecimal(Scalar("select FNesieh from Invoice where InvoiceId = " + id)));
            Assert.Equal(product, Convert.ToInt32(Scalar("select ProductId from InvoiceItem where InvoiceId = " + id)));
            Assert.Equal(7m, Convert.ToDecimal(Scalar("select Exist from Product_Anbar where ProductId = " + product)));
            // the product's last purchase price and the sale price the invoice gave it
            Assert.Equal(900m, Convert.ToDecimal(Scalar("select PurchasePrice from Product where ProductId = " + product)));
            Assert.Equal(1200m, Convert.ToDecimal(Scalar("select SalePrice from Product where ProductId = " + product)));
            // the whole purchase is owed to the seller
            Assert.Equal(total, Math.Abs(new CustomerDA().RetMandehHesab(seller) - debtBefore));
        }

        /// <summary>
        /// Enter after a quantity typed into a purchase line goes on to its price: the columns stand where the
        /// screen places them (the multi-word search after them) and the unit, which takes no focus, is passed over
        /// </summary>
        [Fact]
        public void EnterAfterTheQuantityGoesToThePrice()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار 48')");
            Scalar("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'K-48', 'K-48', " + Id("insert into UOM (UOMName) values (N'عدد')") + ", " + anbar + ", 1000, 1)\n" +
                   "insert into Product_Anbar (AnbarId, ProductId, Exist) select " + anbar + ", ProductId, 5 from Product where ProductCode = 'K-48'");
            Scalar("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            string next = null;
            Dialog<InvoiceKForm>(() => new InvoiceKForm(false, false).ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = db.Customer("K-48");
                form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(form, new object[] { new TextEdit { EditValue = "K-48" }, new KeyEventArgs(Keys.Return) });
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns["Few"];
                view.ShowEditor();
                var rows = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", Hidden).GetValue(Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1"));
                rows.EditingControl.Text = "2";
                Post(rows.EditingControl, 0x100, 13, System.Drawing.Point.Empty); // Enter, taken by the dialog's own message loop
            }, form =>
            {
                next = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedColumn.FieldName;
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            Assert.Equal("Price", next);
        }

        /// <summary>
        /// a serial already used (blocked) is refused on a purchase while another serial sits on a purchase
        /// return: the return's serial does not let it through
        /// </summary>
        [Fact]
        public void ABlockedSerialIsRefusedBesideAPurchaseReturnsSerial()
        {
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار 89')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'K-89', 'K-89', " + uom + ", " + anbar + ", 1000, 1)");
            Scalar("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 5)");
            Scalar("insert into Product_Serial (ProductId, ProductSerial, AnbarId, IsBlock, IsActive) values (" + product + ", 'SN-89-1', " + anbar + ", 1, 1)");
            // another serial of the product on a purchase return
            int back = Id("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, StatusId, TimeUser, SubTotalPrice, TotalPrice, TotalProduct) values ('X', 89, '" + DateTime.Today.ToString("yyyy/MM/dd") + "', " + db.Customer("K-89") + ", 1, 1, '10:00:00', 1000, 1000, 1)");
            int item = Id("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice) values (" + back + ", " + anbar + ", " + product + ", 'K-89', " + uom + ", " + uom + ", 1, 1, 1000, 1000, 1000)");
            int serial = Id("insert into Product_Serial (ProductId, ProductSerial, AnbarId, IsBlock, IsActive) values (" + product + ", 'SN-89-2', " + anbar + ", 1, 1)");
            Scalar("insert into Product_Serial_Invoice (Product_SerialId, InvoiceItemId, InvoiceId) values (" + serial + ", " + item + ", " + back + ")");

            var form = new InvoiceKForm(false, false);
            int rows;
            try
            {
                form.Show();
                db.Messages.Clear();
                form.GetType().GetMethod("RepositoryItemTextEdit_SearchByProductSerial_KeyDown", Hidden).Invoke(form, new object[] { new TextEdit { EditValue = "SN-89-1" }, new KeyEventArgs(Keys.Return) });
                rows = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").DataRowCount;
            }
            finally
            {
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            }
            Assert.Equal(0, rows);
            Assert.Contains(db.Messages, m => m.Contains("ثبت این سریال جهت فاکتور خرید معتبر نمی باشد"));
        }

        /// <summary> a line's list of serials is no column of the purchase grid </summary>
        [Fact]
        public void TheLinesSerialListIsNoColumn()
        {
            var form = new InvoiceKForm(false, false);
            form.Show();
            var column = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").Columns["TheProduct_SerialList"];
            db.Answer = DialogResult.Yes;
            form.Close();
            db.Answer = DialogResult.OK;
            Assert.Null(column);
        }

        /// <summary> a purchase is started from the invoice list's New (the menu has no purchase item of its own) </summary>
        [Fact]
        public void PurchaseIsStartedFromTheInvoiceList()
        {
            var list = Open(new Welvevik.WinUI.List.InvoiceList(false, 'F', ' '));
            bool opened = false;
            db.Answer = DialogResult.Yes; // the form asks before it closes
            Press<InvoiceKForm>(list, "barSubItem_New2", form => { opened = true; form.Close(); });
            db.Answer = DialogResult.OK;
            list.Close();
            Assert.True(opened, string.Join("\n", db.Messages));
        }
    }
}
