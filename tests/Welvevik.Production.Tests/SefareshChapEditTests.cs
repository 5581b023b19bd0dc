using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Production.Tests
{
    /// <summary> the printing house's orders (SefareshChapList) </summary>
    [Collection("screens")]
    public class SefareshChapEditTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public SefareshChapEditTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        /// <summary> an order whose product is made of two raw materials opens for editing with them, and saves with them </summary>
        [Fact]
        public void AnOrderEditedKeepsItsRawMaterials()
        {
            db.Sql("insert into Banks (BankName) values (N'ملت چاپ')\n" +
                   "insert into BankAccounts (BankId, BranchName, BranchNumber, CustomerId, AccountNumber, Jari_Hasaneh, IsActive, Pos_Connected, Col_Code, Moien_Code, Tafzili_Code) select max(BankId), N'مرکزی', '1', 0, 'SC-1', 1, 1, '1', '102', '', '' from Banks");
            Edited("sc");
        }

        /// <summary> a quantity over the invoices' limit given to an order's row (the + key's quantity) and refused by No at the limit's question (asked once) leaves the row's quantity as it was </summary>
        [Fact]
        public void AnOrderRowRefusesAQuantityOverTheLimitAtNo()
        {
            int anbar = db.Number("insert into Anbar (AnbarName) values (N'انبار چاپ') select scope_identity()");
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'کاغذ چاپ', " + db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'مواد چاپ') select scope_identity()") + ") select scope_identity()");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)\n" +
                   "insert into UOM (UOMName) values (N'برگ چاپ')\n" +
                   "insert into Product (ProductName, ProductCode, Model, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) values (N'چاپ sf-1', 'sf-1', N'', N'', 0, (select max(UOMId) from UOM), " + anbar + ", " + sub + ", 100, 1)\n" +
                   "insert into Product_Anbar (AnbarId, ProductId, Exist) select " + anbar + ", ProductId, 10 from Product where ProductCode = 'sf-1'\n" +
                   "delete from Setup1 where Name in ('MaxFewInvoiceCheck', 'MaxFewInvoice')\ninsert into Setup1 (Name, BooleanValue) values ('MaxFewInvoiceCheck', 1)\ninsert into Setup1 (Name, DecimalValue) values ('MaxFewInvoice', 5)");
            var list = Open(new SefareshChapList(true));
            var answer = XtraMessageBox.Answer;
            int asked = 0;
            decimal before = 0, few = 0;
            db.Answer = DialogResult.Yes;
            try
            {
                Press<SefareshChapForm>(list, "barButtonItem_New", form =>
                {
                    Get<LookUpEdit>(form, "lookUpEdit_Anbar").EditValue = anbar;
                    form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(form, new object[] { new TextEdit { EditValue = "sf-1" }, new KeyEventArgs(Keys.Return) });
                    var view = Get<GridView>(form, "gridView1");
                    before = System.Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                    // No at the limit's question, Yes at any question after it
                    XtraMessageBox.Answer = (text, caption, buttons) => text.Contains("حد مجاز") && asked++ == 0 ? DialogResult.No : DialogResult.Yes;
                    form.GetType().GetMethod("CallFewChanged", Hidden, null, new[] { typeof(int), typeof(decimal) }, null).Invoke(form, new object[] { 0, 10m });
                    XtraMessageBox.Answer = answer;
                    few = System.Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                    form.Close();
                });
            }
            finally
            {
                XtraMessageBox.Answer = answer;
                db.Answer = DialogResult.OK;
                list.Close();
                db.Sql("delete from Setup1 where Name in ('MaxFewInvoiceCheck', 'MaxFewInvoice')");
            }
            Assert.Equal(1, asked);
            Assert.Equal(before, few);
        }

        /// <summary> in a company with no card-terminal bank account an order without a card deposit opens for editing with its rows </summary>
        [Fact]
        public void AnOrderEditsWithNoCardTerminalAccount()
        {
            db.Sql("update BankAccounts set Pos_Connected = 0 where AccountNumber = 'SC-1'");
            try { Edited("sd"); }
            finally { db.Sql("update BankAccounts set Pos_Connected = 1 where AccountNumber = 'SC-1'"); }
        }

        /// <summary> in a company whose chart holds no cash heading an order made without a cash deposit opens for editing with its rows </summary>
        [Fact]
        public void AnOrderEditsWithNoCashHeading()
        {
            // the voucher lines other tests posted on the cash heading are held on the bank heading meanwhile
            string lines = string.Join(", ", db.Texts("select SanadDetailId from SanadDetail where Col_Code = '101' and Moien_Code = '' and Tafzili_Code = ''").Concat(new[] { "0" }));
            db.Sql("update SanadDetail set Col_Code = '102' where SanadDetailId in (" + lines + ")\nupdate Sarfasl set Col_Code = '991' where SarfaslCode = '101'");
            try { Edited("se"); }
            finally { db.Sql("update Sarfasl set Col_Code = '101' where SarfaslCode = '101'\nupdate SanadDetail set Col_Code = '101' where SanadDetailId in (" + lines + ")"); }
        }

        /// <summary> an order of a product made of the raw materials <paramref name="code"/>-1 and -2, made through New, opened with Edit and saved </summary>
        void Edited(string code)
        {
            int customer = db.Customer(code.ToUpper() + "-1");
            int anbar = db.Number("insert into Anbar (AnbarName) values (N'انبار چاپ') select scope_identity()");
            int main = db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'مواد چاپ') select scope_identity()");
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'کاغذ چاپ', " + main + ") select scope_identity()");
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')\n" +
                   "if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)\n" +
                   "insert into UOM (UOMName) values (N'برگ چاپ')\n" +
                   "insert into Product (ProductName, ProductCode, Model, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) select N'چاپ ' + c, c, N'', N'', 0, (select max(UOMId) from UOM), " + anbar + ", " + sub + ", p, 1 from (values ('" + code + "-1', 100), ('" + code + "-2', 250), ('" + code + "-card', 0)) v(c, p)\n" +
                   "insert into Product_Anbar (AnbarId, ProductId, Exist) select " + anbar + ", ProductId, 10 from Product where ProductCode like '" + code + "-%'");
            var list = Open(new SefareshChapList(true));
            db.Answer = DialogResult.Yes;
            string bars = null, cost = null;
            Press<SefareshChapForm>(list, "barButtonItem_New", form =>
            {
                bars = string.Join(" | ", form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Select(i => i.Text));
                Get<MemoEdit>(form, "memoEdit_Description").EditValue = code + "-کارت ویزیت";
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Get<CheckEdit>(form, "checkEdit_HasProductTolidi").Checked = true;
                Get<LookUpEdit>(form, "lookUpEdit_Anbar").EditValue = anbar;
                Get<LookUpEdit>(form, "lookUpEdit_MainGroup").EditValue = main;
                Get<LookUpEdit>(form, "lookUpEdit_SubGroup").EditValue = sub;
                Get<LookUpEdit>(form, "lookUpEdit_Product").EditValue = db.Number("select ProductId from Product where ProductCode = '" + code + "-card'");
                foreach (string raw in new[] { code + "-1", code + "-2" })
                    form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(form, new object[] { new TextEdit { EditValue = raw }, new KeyEventArgs(Keys.Return) });
                Get<SimpleButton>(form, "simpleButton_CalculateTamamShodeh").PerformClick();
                cost = Get<TextEdit>(form, "textEdit_TamamShodehKol").Text;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            string lines = "select count(*) from Invoice_TolidItem i join SefareshChap s on s.Invoice_TolidId = i.Invoice_TolidId where s.Description = N'" + code + "-کارت ویزیت'";
            Assert.True(db.Number(lines) == 2, string.Join("\n", db.Messages));
            // the base form's bars show the order's title and the user's name (its designer part hid them), the total cost an amount
            Assert.Contains("ثبت برگ سفارش", bars);
            Assert.Contains("نام کاربر : admin", bars);
            Assert.Equal("3,500", cost);
            db.Messages.Clear();
            Focus(list, "Description", code + "-کارت ویزیت");
            int shown = 0;
            Press<SefareshChapForm>(list, "barButtonItem_Edit", form =>
            {
                shown = Get<GridView>(form, "gridView1").DataRowCount;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            db.Answer = DialogResult.OK;
            list.Close();
            Assert.Equal(2, shown);
            Assert.True(db.Messages.Exists(m => m.Contains("اصلاح شد")), string.Join("\n", db.Messages));
            Assert.Equal(2, db.Number(lines));
        }
    }
}
