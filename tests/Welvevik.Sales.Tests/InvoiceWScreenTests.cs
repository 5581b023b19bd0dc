using System;
using System.Drawing;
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

        /// <summary> the second code typed (a key, then Enter) goes into the empty row below the first, as the form moves there </summary>
        [Fact]
        public void ReturnTakesASecondItemBelowTheFirst()
        {
            int customer = db.Customer("C-W2");
            db.Sql("update Customer set SellTypeId = 1 where CustomerId = " + customer);
            int anbar = Id("insert into Anbar (AnbarName) values (N'فروشگاه')"), uom = Id("insert into UOM (UOMName) values (N'عدد')");
            foreach (var code in new[] { "W-2", "W-3" })
                db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'" + code + "', '" + code + "', " + uom + ", " + anbar + ", 2000, 1)") + ", 10)");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            db.Messages.Clear();
            db.Answer = DialogResult.Yes; // a code typed into a row that holds one is refused until the user answers Yes
            Dialog<InvoiceWForm>(() => new InvoiceWForm().ShowDialog(), form =>
            {
                foreach (var code in new[] { "W-2", "W-3" })
                {
                    var cell = new TextEdit { EditValue = code };
                    form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyPress", Hidden).Invoke(form, new object[] { cell, new KeyPressEventArgs(code[2]) });
                    form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(form, new object[] { cell, new KeyEventArgs(Keys.Return) });
                }
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Get<SimpleButton>(form, "simpleButton_MandehToNaghd").PerformClick();
                Get<SimpleButton>(form, "simpleButton_ZakhirehForiNoPrint").PerformClick();
                form.Close();
            });
            db.Answer = DialogResult.OK;
            int id = Convert.ToInt32(Scalar("select isnull(max(SpeedInvoiceId), 0) from SpeedInvoice where InvoiceType = 'W' and CustomerId = " + customer));
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(distinct ProductCode) from SpeedInvoiceItem where SpeedInvoiceId = " + id)));
            db.Sql("delete from SpeedInvoiceItem where SpeedInvoiceId = " + id + " delete from SpeedInvoiceAdjustment where SpeedInvoiceId = " + id + " delete from SpeedInvoice where SpeedInvoiceId = " + id);
        }

        /// <summary> an edited return that another user saved meanwhile is not taken as saved: the user is told and the form keeps the edit;
        /// one that another user deleted meanwhile is told as deleted </summary>
        [Fact]
        public void ReturnChangedOrDeletedElsewhereIsNotTakenAsSaved()
        {
            int customer = db.Customer("C-W3");
            db.Sql("update Customer set SellTypeId = 1 where CustomerId = " + customer);
            int anbar = Id("insert into Anbar (AnbarName) values (N'فروشگاه')"), uom = Id("insert into UOM (UOMName) values (N'عدد')");
            // a saved return is read back only with its product's group and subgroup
            int group = Id("insert into ProductSubGroup (ProductMainGroupId, ProductSubGroupName, ProductSubGroupCode) values (" + Id("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'گروه W', 'W4')") + ", N'زیرگروه W', 'W4')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive, ProductSubGroupId) values (N'W-4', 'W-4', " + uom + ", " + anbar + ", 2000, 1, " + group + ")");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            int id = 0, rowsKept = -1;
            string changed = null, deleted = null;
            db.Answer = DialogResult.Yes;
            Dialog<InvoiceWForm>(() => new InvoiceWForm().ShowDialog(), form =>
            {
                form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(form, new object[] { new TextEdit { EditValue = "W-4" }, new KeyEventArgs(Keys.Return) });
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Get<SimpleButton>(form, "simpleButton_MandehToNaghd").PerformClick();
                var save = Get<SimpleButton>(form, "simpleButton_ZakhirehForiNoPrint");
                save.PerformClick();
                id = Convert.ToInt32(Scalar("select isnull(max(SpeedInvoiceId), 0) from SpeedInvoice where InvoiceType = 'W' and CustomerId = " + customer));
                if (id == 0) { form.Close(); return; }
                // opened again for editing, as its button on the drafts' bar opens it; meanwhile another user saves it
                form.GetType().GetMethod("MyItem_ItemClick", Hidden).Invoke(form, new object[] { null, new DevExpress.XtraBars.ItemClickEventArgs(new DevExpress.XtraBars.BarButtonItem { Name = id.ToString() }, null) });
                db.Sql("update SpeedInvoice set Description = N'elsewhere' where SpeedInvoiceId = " + id);
                db.Messages.Clear();
                save.PerformClick();
                changed = string.Join("|", db.Messages);
                rowsKept = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").DataRowCount;
                // then another user deletes it
                db.Sql("delete from SpeedInvoiceItem where SpeedInvoiceId = " + id + " delete from SpeedInvoiceAdjustment where SpeedInvoiceId = " + id + " delete from SpeedInvoice where SpeedInvoiceId = " + id);
                db.Messages.Clear();
                save.PerformClick();
                deleted = string.Join("|", db.Messages);
                form.Close();
            });
            db.Answer = DialogResult.OK;
            db.Sql("delete from SpeedInvoiceItem where SpeedInvoiceId = " + id + " delete from SpeedInvoiceAdjustment where SpeedInvoiceId = " + id + " delete from SpeedInvoice where SpeedInvoiceId = " + id);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.True(changed.Contains("تغییر داده شده"), "changed elsewhere: " + changed);
            Assert.True(rowsKept > 0, "the edit stays on the form: " + rowsKept);
            Assert.True(deleted.Contains("حذف شده"), "deleted elsewhere: " + deleted);
        }

        /// <summary> a DIBAL gathering code too short for the receipt and scale numbers (12 characters, default window) is refused with a message, not an unhandled exception </summary>
        [Fact]
        public void ShortDibalGatheringCodeIsRefusedWithAMessage()
        {
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            Exception thrown = null;
            var shown = new System.Collections.Generic.List<string>();
            db.Answer = DialogResult.Yes;
            Dialog<InvoiceWForm>(() => new InvoiceWForm().ShowDialog(), form =>
            {
                string kit = SplashForm._Kit;
                try
                {
                    SplashForm._Kit = " dibal";
                    foreach (var f in new[] { "UseBarCodeReader", "UseDijiBarCode", "UseTajmiOfDIBAL" }) form.GetType().GetField(f, Hidden).SetValue(form, true);
                    form.GetType().GetField("VaznFlagCode", Hidden).SetValue(form, "21");
                    form.GetType().GetField("FewFlagCode", Hidden).SetValue(form, "22");
                    form.GetType().GetField("DIBALJamFlagCode", Hidden).SetValue(form, "25");
                    db.Messages.Clear();
                    form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(form, new object[] { new TextEdit { EditValue = "250000000012" }, new KeyEventArgs(Keys.Return) });
                    shown.AddRange(db.Messages);
                }
                catch (TargetInvocationException ex) { thrown = ex.InnerException; }
                finally { SplashForm._Kit = kit; form.Close(); }
            });
            db.Answer = DialogResult.OK;
            Assert.Null(thrown);
            Assert.NotEmpty(shown);
        }

        /// <summary> the record refresh (EndUpdateData) of a return with one line shows that line in the first mirrored item fields and leaves the second empty </summary>
        [Fact]
        public void RefreshOfAOneLineReturnShowsItsLine()
        {
            Exception thrown = null;
            object first = null, second = "";
            db.Answer = DialogResult.Yes;
            Dialog<InvoiceWForm>(() => new InvoiceWForm().ShowDialog(), form =>
            {
                try
                {
                    var invoice = (InvoiceWFactor)form.GetType().GetField("invoice", Hidden).GetValue(form);
                    invoice.InvoiceProduct.Add(new InvoiceWFactorProduct { ProductAnbar_Data = new Welvevik.MODEL.DATA.Product_AnbarDATA { TheProduct = new Welvevik.MODEL.DATA.ProductData { ProductName = "شکر" } }, Count = 2 });
                    form.EndUpdateData();
                    first = Get<TextEdit>(form, "seNameKala1").EditValue;
                    second = Get<TextEdit>(form, "seNameKala2").EditValue;
                }
                catch (Exception ex) { thrown = ex; }
                finally { form.Close(); }
            });
            db.Answer = DialogResult.OK;
            Assert.Null(thrown);
            Assert.Equal("شکر", first);
            Assert.Null(second);
        }

        /// <summary> the header spans the form above the financial panel: the party code box and its caption are inside it, the party name's caption clear of the code's button;
        /// the financial panel's buttons are in view as the form opens (the topmost control at each one's middle is the button), the two its layout hides are not shown </summary>
        [Fact]
        public void ReturnHeaderAndPaymentSideShowTheirControls()
        {
            Rectangle header = Rectangle.Empty, code = Rectangle.Empty, caption = Rectangle.Empty, name = Rectangle.Empty, button = Rectangle.Empty;
            var missed = new System.Collections.Generic.List<string>();
            db.Answer = DialogResult.Yes;
            // as a new user: no layout saved by an earlier run
            foreach (string saved in System.IO.Directory.GetFiles(SplashForm.mySaveLayoutPath, "MaliLayoutControlInInvoiceWForm*")) System.IO.File.Delete(saved);
            Dialog<InvoiceWForm>(() => new InvoiceWForm().ShowDialog(), form =>
            {
                foreach (var n in new[] { "MandehToNaghd", "EnteghalToNaghd", "MandehToNesiyeh", "EnteghalVajheNesiyeh", "NahveyeLandevan", "ZakhirehFori", "ZakhirehForiNoPrint", "DellOneRow", "DellAllRow", "PlusFewChange", "LessFewChange", "Calculatore" })
                {
                    var b = Get<Control>(form, "simpleButton_" + n);
                    var at = b.PointToScreen(new Point(b.Width / 2, b.Height / 2));
                    Control over = form;
                    for (Control next; (next = over.GetChildAtPoint(over.PointToClient(at), GetChildAtPointSkip.Invisible)) != null;) over = next;
                    if (over != b && over.Parent != b) missed.Add(n);
                }
                foreach (var n in new[] { "simpleButton1", "textEdit10" }) if (Get<Control>(form, n).Visible) missed.Add(n);
                header = Get<Control>(form, "textEdit_CustomerCode").Parent.ClientRectangle;
                code = Get<Control>(form, "textEdit_CustomerCode").Bounds;
                caption = Get<Control>(form, "labelControl_CustomerCode").Bounds;
                name = Get<Control>(form, "labelControl_Customer").Bounds;
                button = Get<Control>(form, "simpleButton_CustomerCode").Bounds;
                form.Close();
            });
            db.Answer = DialogResult.OK;
            Assert.True(header.Contains(code) && header.Contains(caption) && caption.Left >= code.Right, header + " " + code + " " + caption);
            Assert.False(name.IntersectsWith(button), name + " " + button);
            Assert.Empty(missed);
        }
    }
}
