using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Sales.Tests
{
    /// <summary> the sales return (InvoiceWForm), opened as the quick sale's return button opens it </summary>
    [Collection("screens")]
    public class InvoiceWScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public InvoiceWScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        /// <summary> a return typed by product code is saved as a 'W' invoice paid in cash; without a party it is refused </summary>
        [Fact]
        public void ReturnIsSavedWithItsItem()
        {
            int customer = db.Customer("C-W1");
            db.Sql("update Customer set SellTypeId = 1");
            int anbar = Id("insert into Anbar (AnbarName) values (N'فروشگاه')");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'شکر', 'W-1', " + uom + ", " + anbar + ", 2000, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            int before = Convert.ToInt32(Scalar("select count(*) from SpeedInvoice where InvoiceType = 'W'"));

            string noParty = null;
            Dialog<InvoiceWForm>(() => new InvoiceWForm().ShowDialog(), form =>
            {
                form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { new TextEdit { EditValue = "W-1" }, new KeyEventArgs(Keys.Return) });
                var party = Get<LookUpEdit>(form, "lookUpEdit_Customer");
                var save = Get<SimpleButton>(form, "simpleButton_ZakhirehForiNoPrint");
                party.EditValue = null;
                db.Messages.Clear();
                save.PerformClick();
                noParty = string.Join("|", db.Messages);

                party.EditValue = customer;
                Get<SimpleButton>(form, "simpleButton_MandehToNaghd").PerformClick();
                save.PerformClick();
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            Assert.Contains("طرف حسابی انتخاب نشده", noParty);

            Assert.True(before + 1 == Convert.ToInt32(Scalar("select count(*) from SpeedInvoice where InvoiceType = 'W'")), string.Join("\n", db.Messages));
            int id = Convert.ToInt32(Scalar("select max(SpeedInvoiceId) from SpeedInvoice where InvoiceType = 'W'"));
            Assert.Equal(customer, Convert.ToInt32(Scalar("select CustomerId from SpeedInvoice where SpeedInvoiceId = " + id)));
            Assert.Equal(product, Convert.ToInt32(Scalar("select ProductId from SpeedInvoiceItem where SpeedInvoiceId = " + id)));
            decimal few = Convert.ToDecimal(Scalar("select Few from SpeedInvoiceItem where SpeedInvoiceId = " + id));
            Assert.Equal(few * 2000, Convert.ToDecimal(Scalar("select TotalPrice from SpeedInvoice where SpeedInvoiceId = " + id)));
            Assert.Equal(few * 2000, Convert.ToDecimal(Scalar("select FNaghd from SpeedInvoice where SpeedInvoiceId = " + id)));
            // the other screen tests of this database count every quick invoice: the return goes again
            db.Sql("delete from SpeedInvoiceItem where SpeedInvoiceId = " + id + " delete from SpeedInvoiceAdjustment where SpeedInvoiceId = " + id + " delete from SpeedInvoice where SpeedInvoiceId = " + id);
        }
    }
}
