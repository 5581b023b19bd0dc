using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Lists.Tests
{
    /// <summary> a receipt recorded on a visitor's tablet, listed and taken in as a receipt voucher </summary>
    [Collection("screens")]
    public class TabletReceiptTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public TabletReceiptTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void TabletReceiptIsTakenInThroughTheReceiptForm()
        {
            // the opening voucher, permanent, which a new voucher's date is checked against
            var opening = new Welvevik.MODEL.DATA.SanadDATA { SanadNumber1 = 1, SanadDate = DateTime.Today.AddDays(-1), Comment = "سند افتتاحیه", StatusId = 1, UserId = 1, SanadTime = "08:00:00" };
            opening.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bed = 100, CommentLine = "", TypeLine = "" });
            opening.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "506", Moien_Code = "", Tafzili_Code = "", Bes = 100, CommentLine = "", TypeLine = "" });
            if (db.Number("select count(*) from Sanad") == 0) db.Sql("update Sanad set End_Save = 1 where SanadId = " + new Welvevik.MODEL.DA.SanadDA().Insert(opening));
            int customer = db.Customer("TR-1"), visitor = db.Customer("TR-2");
            db.Sql("insert into AndroidGetFromCustomer (AndroidGetFromCustomerId, GetFromCustomerId, VisitorId, GetFromCustomerDate, GetFromCustomerTime, CustomerId, StatusId, TotalLandevani, FNaghd, FCart, BankAccountIdForCart, FCheck, Discount, Comment) values (71, 71, " + visitor + ", '" + DateTime.Today.ToString("yyyy-MM-dd") + "', N'10:00', " + customer + ", 1, 400000, 350000, 0, 0, 0, 50000, N'وصول تبلت')");
            var list = Open(new AndroidGetFromCustomerList(false));
            Assert.Contains("وصول تبلت", Column(list, "Comment"));
            list.Close();

            Func<int> vouchers = () => db.Number("select count(*) from Sanad where SaveFromAuto = 1");
            int before = vouchers();
            var form = new AutoMaliForm(true);
            form.Show();
            Application.DoEvents();
            var taeed = Get<SimpleButton>(form, "simpleButton_Taeed");
            db.Answer = DialogResult.Yes;
            // nothing taken in yet: no party, refused
            taeed.PerformClick();
            Assert.Equal(before, vouchers());

            Dialog<AndroidGetFromCustomerList>(() => Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_GetFromAndroid").PerformClick(), picked =>
            {
                var until = DateTime.Now.AddSeconds(20);
                while (Get<DevExpress.XtraGrid.Views.Grid.GridView>(picked, "gridView1").DataRowCount == 0 && DateTime.Now < until) Application.DoEvents();
                Focus(picked, "Comment", "وصول تبلت");
                Get<SimpleButton>(picked, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(customer, Convert.ToInt32(Get<LookUpEdit>(form, "lookUpEdit_FromSarfasl").EditValue));
            Dialog<AutoMaliAcceptForm>(() => taeed.PerformClick(), accept =>
                Dialog<SabtSanadForm>(() => Get<SimpleButton>(accept, "simpleButton_Taeed").PerformClick(), sabt => sabt.Close()));
            db.Answer = DialogResult.OK;
            form.Close();

            Assert.True(vouchers() == before + 1, string.Join("\n", db.Messages));
            int sanad = db.Number("select max(SanadId) from Sanad where SaveFromAuto = 1");
            Assert.Equal(350000, db.Number("select sum(Bed) from SanadDetail where SanadId = " + sanad + " and Col_Code = '101'"));
            Assert.Equal(0, db.Number("select count(*) from AndroidGetFromCustomer where GetFromCustomerId = 71"));
        }

        /// <summary> a tablet receipt's cheques listed with the name of their bank </summary>
        [Fact]
        public void TabletReceiptChequesAreListedWithTheirBank()
        {
            int customer = db.Customer("TR-3"), visitor = db.Customer("TR-4");
            int bank = db.Number("insert into Banks (BankName) values (N'بانک تبلت') select scope_identity()");
            db.Sql("insert into AndroidGetFromCustomer (AndroidGetFromCustomerId, GetFromCustomerId, VisitorId, GetFromCustomerDate, GetFromCustomerTime, CustomerId, StatusId, TotalLandevani, FNaghd, FCart, BankAccountIdForCart, FCheck, Discount, Comment) values (72, 72, " + visitor + ", '" + DateTime.Today.ToString("yyyy-MM-dd") + "', N'11:00', " + customer + ", 1, 90000, 0, 0, 0, 90000, 0, N'چک تبلت')");
            db.Sql("insert into AndroidGetFromCustomerCheck (CheckNumber, Price, GetFromCustomerId, BankId) values (N'720001', 90000, 72, " + bank + ")");
            var cheques = new Welvevik.MODEL.DA.AndroidGetFromCustomerCheckDA().FindCheckList(72);
            Assert.Equal("720001", Assert.Single(cheques).CheckNumber);
            Assert.Equal("بانک تبلت", cheques[0].BankName);
        }
    }
}
