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

namespace Welvevik.Sales.Tests
{
    /// <summary> the quick sale (InvoiceSForm) opened from its list, SpeedInvoiceSList </summary>
    [Collection("screens")]
    public class QuickSaleScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public QuickSaleScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        /// <summary> the product code typed into the grid's code cell, Enter pressed </summary>
        static void TypeCode(Form form, string code) =>
            form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { new TextEdit { EditValue = code }, new KeyEventArgs(Keys.Return) });

        /// <summary>
        /// menu job: a quick sale made through InvoiceSForm, opened by New on its list, is saved with its item and
        /// paid in cash, then deleted from the list into the deleted sales; an empty invoice and one without a party are refused first
        /// </summary>
        [Fact]
        public void QuickSaleIsSavedAndDeletedFromItsList()
        {
            int customer = db.Customer("C-S1");
            db.Sql("update Customer set SellTypeId = 1, Kharid = 1");
            int anbar = Id("insert into Anbar (AnbarName) values (N'فروشگاه')");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'قند', 'S-1', " + uom + ", " + anbar + ", 1000, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            // the code cell looks the code up directly (no search window on this machine)
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");

            var list = Open(new SpeedInvoiceSList(false));
            string empty = null, noParty = null;
            Press<InvoiceSForm>(list, "barButtonItem_New", form =>
            {
                var party = Get<LookUpEdit>(form, "lookUpEdit_Customer");
                var save = Get<SimpleButton>(form, "simpleButton_ZakhirehForiNoPrint");
                party.EditValue = customer;
                db.Messages.Clear();
                save.PerformClick();
                empty = string.Join("|", db.Messages);

                TypeCode(form, "S-1");
                party.EditValue = null;
                db.Messages.Clear();
                save.PerformClick();
                noParty = string.Join("|", db.Messages);

                party.EditValue = customer;
                // the whole bill is paid in cash
                Get<SimpleButton>(form, "simpleButton_MandehToNaghd").PerformClick();
                save.PerformClick();
                // a new invoice with no rows left closes when the user agrees
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            Assert.Contains("فاکتور خالی است", empty);
            Assert.Contains("طرف حسابی انتخاب نشده", noParty);

            Assert.True(1 == Convert.ToInt32(Scalar("select count(*) from SpeedInvoice")), string.Join("\n", db.Messages));
            Assert.Equal('S', Convert.ToChar(Scalar("select InvoiceType from SpeedInvoice")));
            Assert.Equal(customer, Convert.ToInt32(Scalar("select CustomerId from SpeedInvoice")));
            Assert.Equal(product, Convert.ToInt32(Scalar("select ProductId from SpeedInvoiceItem")));
            decimal few = Convert.ToDecimal(Scalar("select Few from SpeedInvoiceItem"));
            Assert.Equal(few * 1000, Convert.ToDecimal(Scalar("select TotalPrice from SpeedInvoice")));
            Assert.Equal(few * 1000, Convert.ToDecimal(Scalar("select FNaghd from SpeedInvoice")));
            // the list shows the saved invoice once the form has closed
            Assert.Single(Column(list, "TotalPrice"));
            int id = Convert.ToInt32(Scalar("select SpeedInvoiceId from SpeedInvoice"));
            // no mobile was asked for: the sale keeps no mobile row (SpeedInvoiceMobileForm lists each)
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from SpeedInvoiceMobile where SpeedInvoiceId = " + id)));
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.True(0 == Column(list, "TotalPrice").Count, string.Join("\n", db.Messages));
            Assert.Equal(few, Convert.ToDecimal(Scalar("select i.Few from SpeedInvoiceDeletedItem i join SpeedInvoiceDeleted d on d.SpeedInvoiceDeletedId = i.SpeedInvoiceDeletedId where d.SpeedInvoiceId = " + id)));
            list.Close();
        }

        /// <summary>
        /// on a SubServer kit, where no quick product definition is offered, a code that matches nothing
        /// is reported as not found instead of reaching the insert with an empty product (a null dereference)
        /// </summary>
        [Fact]
        public void UnknownCodeOnSubServerKitIsReportedNotFound()
        {
            int customer = db.Customer("C-S2");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            var list = Open(new SpeedInvoiceSList(false));
            string notFound = null;
            SplashForm._Kit = " SubServer";
            try
            {
                Press<InvoiceSForm>(list, "barButtonItem_New", form =>
                {
                    Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                    db.Messages.Clear();
                    TypeCode(form, "NO-SUCH-CODE");
                    notFound = string.Join("|", db.Messages);
                    db.Answer = DialogResult.Yes;
                    form.Close();
                    db.Answer = DialogResult.OK;
                });
            }
            finally { SplashForm._Kit = ""; list.Close(); }
            Assert.Contains("کد یافت نشد", notFound);
        }

        /// <summary>
        /// a quantity over the invoices' limit typed into a quick sale's line and refused by No at the
        /// limit's question (asked once) leaves the line's quantity as it was and sets the open cell back to it
        /// </summary>
        [Fact]
        public void QuickSaleLineRefusesAQuantityOverTheLimitAtNo()
        {
            int customer = db.Customer("C-S91");
            db.Sql("update Customer set SellTypeId = 1 where CustomerId = " + customer);
            int anbar = Id("insert into Anbar (AnbarName) values (N'فروشگاه 91')");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'قند', 'S-91', " + uom + ", " + anbar + ", 1000, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)\n" +
                "if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)\n" +
                "delete from Setup1 where Name in ('MaxFewInvoiceCheck', 'MaxFewInvoice')\ninsert into Setup1 (Name, BooleanValue) values ('MaxFewInvoiceCheck', 1)\ninsert into Setup1 (Name, DecimalValue) values ('MaxFewInvoice', 5)");
            var answer = XtraMessageBox.Answer;
            int asked = 0;
            var sale = new InvoiceSForm();
            try
            {
                sale.Show();
                Get<LookUpEdit>(sale, "lookUpEdit_Customer").EditValue = customer;
                TypeCode(sale, "S-91");
                var view = Get<GridView>(sale, "gridView1");
                view.FocusedRowHandle = 0;
                decimal before = Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                // No at the limit's question, Yes at any question after it
                XtraMessageBox.Answer = (text, caption, buttons) => text.Contains("حد مجاز") && asked++ == 0 ? DialogResult.No : DialogResult.Yes;
                var editor = new TextEdit { EditValue = "10" };
                sale.GetType().GetMethod("repositoryItemTextEdit_Few_EditValueChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(sale, new object[] { editor, EventArgs.Empty });
                XtraMessageBox.Answer = answer;
                Assert.Equal(1, asked);
                Assert.Equal(before, Convert.ToDecimal(view.GetRowCellValue(0, "Few")));
                Assert.Equal(before, Convert.ToDecimal(editor.EditValue));
            }
            finally
            {
                XtraMessageBox.Answer = answer;
                sale.Dispose();
                db.Sql("delete from Setup1 where Name in ('MaxFewInvoiceCheck', 'MaxFewInvoice')\ndelete from InvoiceItemAutoSave\ndelete from InvoiceAutoSave");
            }
        }
    }
}
