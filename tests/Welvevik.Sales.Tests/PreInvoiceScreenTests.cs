using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Sales.Tests
{
    /// <summary> the pro-forma (InvoicePForm) opened from its list, PreInvoiceList </summary>
    [Collection("screens")]
    public class PreInvoiceScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public PreInvoiceScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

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
        /// menu job: a pro-forma made through InvoicePForm, opened by New's pro-forma item on its list, is saved with its item
        /// (an empty one is refused first); with the adjustment step on, a charge entered there is added to
        /// the saved total after the payment form; Edit opens a saved one with its item, saved again as it is; a received consignment's
        /// line put in the product's other unit takes that unit's discount into its totals
        /// </summary>
        [Fact]
        public void PreInvoiceIsSavedFromItsList()
        {
            int customer = db.Customer("C-P1");
            db.Sql("update Customer set SellTypeId = 1, Kharid = 1 where CustomerId = " + customer);
            // the company's opening voucher, saved for good: no form takes an earlier date
            db.Sql("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار پیش')");
            int uom = Id("insert into UOM (UOMName) values (N'کارتن')");
            int group = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'نوشیدنی', " + Id("insert into ProductMainGroup (ProductMainGroupName) values (N'غذایی')") + ")");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive) values (N'چای', 'P-1', " + uom + ", " + anbar + ", " + group + ", 2500, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");

            var list = Open(new PreInvoiceList(false, 'P', ' '));
            string empty = null;
            Press<InvoicePForm>(list, "barSubItem_New1", form =>
            {
                var save = Get<SimpleButton>(form, "simpleButton_Taeed");
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                db.Messages.Clear();
                save.PerformClick();
                empty = string.Join("|", db.Messages);
                TypeCode(form, "P-1");
                save.PerformClick();
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            Assert.Contains("سطری در فاکتور ثبت نشده", empty);
            Assert.True(1 == Convert.ToInt32(Scalar("select count(*) from PreInvoice")), string.Join("\n", db.Messages));
            Assert.Equal('P', Convert.ToChar(Scalar("select PreInvoiceType from PreInvoice")));
            Assert.Equal(customer, Convert.ToInt32(Scalar("select CustomerId from PreInvoice")));
            Assert.Equal(product, Convert.ToInt32(Scalar("select ProductId from PreInvoiceItem")));
            decimal total = Convert.ToDecimal(Scalar("select Few from PreInvoiceItem")) * 2500;
            Assert.Equal(total, Convert.ToDecimal(Scalar("select TotalPrice from PreInvoice")));
            Assert.Single(Column(list, "TotalPrice"));

            // adjustments 1 and 2 (first-start rows) are the overall discounts the payment form replaces; a charge comes after them
            db.Sql("if not exists (select * from AdjustmentType) insert into AdjustmentType (AdjustmentTypeId, AdjustmentTypeName) values (1, N'افزاینده'), (2, N'کاهنده')");
            db.Sql("insert into Adjustment (SarfaslId, AdjustmentName, AdjustmentTypeId) values (2, N'حمل', 1)");
            db.Sql("delete from Setup1 where Name = 'ShowAdjustmentFormAfterInvoiceP' insert into Setup1 (Name, BooleanValue) values ('ShowAdjustmentFormAfterInvoiceP', 1)");
            HomePageForm.TAG_CODE = "19";
            Press<InvoicePForm>(list, "barSubItem_New1", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                TypeCode(form, "P-1");
                Dialog<PreInvoiceMaliForm>(() => Dialog<PreInvoiceAdjustmentForm>(() => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(), adjustment =>
                {
                    Get<GridView>(adjustment, "gridView1").SetRowCellValue(2, "BaseValue", 300m);
                    Get<SimpleButton>(adjustment, "simpleButton_Taeed").PerformClick();
                }), payment => Get<SimpleButton>(payment, "simpleButton_Taeed").PerformClick());
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            Assert.Equal(total + 300, Convert.ToDecimal(Scalar("select max(TotalPrice) from PreInvoice")));
            Assert.Equal(300m, Convert.ToDecimal(Scalar("select Amount from PreInvoiceAdjustment")));

            db.Sql("delete from Setup1 where Name = 'ShowAdjustmentFormAfterInvoiceP'");
            Focus(list, "TotalPrice", Column(list, "TotalPrice")[0]);
            db.Messages.Clear();
            Press<InvoicePForm>(list, "barButtonItem_Edit", form =>
            {
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                // a saved edit closes the form itself
                db.Answer = DialogResult.Yes;
                if (form.Visible) form.Close();
                db.Answer = DialogResult.OK;
            });
            Assert.True(db.Messages.Contains("عملیات اصلاح با موفقیت انجام شد "), string.Join("\n", db.Messages));
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from PreInvoiceItem")));

            // a received consignment's line (InvoiceBForm, New's third item) put in the product's other unit takes that unit's discount into its totals
            int pack = Id("insert into UOM (UOMName) values (N'بسته')");
            db.Sql("insert into Pro_UOM (ProductId, ProductCode, SalePrice, PercentDiscount, ConvertionFactor, UOMId) values (" + product + ", 'P-1B', 3000, 10, 1, " + pack + ")");
            decimal subTotal = 0, discount = 0, beforeTax = 0;
            Press<InvoiceBForm>(list, "barSubItem_New3", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                TypeCode(form, "P-1");
                var view = Get<GridView>(form, "gridView1");
                view.FocusedRowHandle = 0;
                form.GetType().GetMethod("repositoryItemLookUpEdit_UOMName_EditValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { new LookUpEdit { EditValue = pack }, EventArgs.Empty });
                subTotal = Convert.ToDecimal(view.GetRowCellValue(0, "SubTotalPrice"));
                discount = Convert.ToDecimal(view.GetRowCellValue(0, "DiscountValue"));
                beforeTax = Convert.ToDecimal(view.GetRowCellValue(0, "TotalBeforMaliatAvarez"));
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            Assert.True(subTotal > 0, string.Join("\n", db.Messages));
            Assert.Equal(subTotal / 10, discount);
            Assert.Equal(subTotal - discount, beforeTax);
            list.Close();
        }

        /// <summary>
        /// the intermediary box ticked on a new pro-forma whose customer another user has since deleted offers an
        /// intermediary without an error; a new price typed on a line with two decimal points is refused, the line's price kept
        /// </summary>
        [Fact]
        public void DeletedCustomersIntermediaryAndATwoPointPriceRaiseNoError()
        {
            int customer = db.Customer("C-P89");
            db.Sql("update Customer set SellTypeId = 1, Kharid = 1 where CustomerId = " + customer);
            int broker = db.Customer("C-PV89");
            db.Sql("update Customer set Vaseteh = 1, Kharid = 1 where CustomerId = " + broker);
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار واسطه')");
            int uom = Id("insert into UOM (UOMName) values (N'بسته')");
            int group = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'خشکبار', " + Id("insert into ProductMainGroup (ProductMainGroupName) values (N'خوراکی')") + ")");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive) values (N'پسته', 'P-89', " + uom + ", " + anbar + ", " + group + ", 2500, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");

            var list = Open(new PreInvoiceList(false, 'P', ' '));
            Exception ticked = null, typed = null;
            object price = null, intermediary = null;
            Press<InvoicePForm>(list, "barSubItem_New1", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                TypeCode(form, "P-89");
                var view = Get<GridView>(form, "gridView1");
                view.FocusedRowHandle = 0;
                try
                {
                    form.GetType().GetMethod("RepositoryItemLookUpEdit_Price_ProcessNewValue", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { new LookUpEdit { Properties = { DataSource = new System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.InvoicePriceColumnDTO>() } }, new DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs("1.2.3") });
                }
                catch (TargetInvocationException e) { typed = e.InnerException; }
                price = view.GetRowCellValue(0, "Price");
                db.Sql("delete from Customer where CustomerId = " + customer);
                try { Get<CheckEdit>(form, "checkEdit_Vaseteh").Checked = true; }
                catch (Exception e) { ticked = e; }
                intermediary = Get<LookUpEdit>(form, "lookUpEdit_Vaseteh").EditValue;
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            list.Close();
            Assert.Null(typed);
            Assert.Equal(2500m, Convert.ToDecimal(price));
            Assert.Null(ticked);
            Assert.NotNull(intermediary);
        }

        /// <summary> the Other menu's settlement with no row focused (as on an empty list) does nothing </summary>
        [Fact]
        public void SettlementWithNoRowFocusedDoesNothing()
        {
            var list = Open(new PreInvoiceList(false, 'P', ' '));
            Get<GridView>(list, "gridView1").FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            Get<BarManager>(list, "barManager1").Items.Cast<BarItem>().Single(i => i.Caption == "تسویه حساب کالای امانی").PerformClick();
            list.Close();
        }

        /// <summary>
        /// a given consignment of two items settled from its list's Other menu: the sale is paid in the payment form (on credit,
        /// as the form offers it, so the day's totals count it), each product leaves the stock once (at the consignment),
        /// and the settled consignment is not offered again
        /// </summary>
        [Fact]
        public void GivenConsignmentIsSettledOnceThroughThePaymentForm()
        {
            int party = db.Customer("C-PA");
            db.Sql("update Customer set Col_Code_Bed = '103', Moien_Code_Bed = '87', Tafzili_Code_Bed = '0001' where CustomerId = " + party);
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'علی رضایی', '103870001', '103', '87', '0001')");
            int sale = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروش امانی', '40187', '401', '87', '')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار امانی')"), uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int group = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'امانی', " + Id("insert into ProductMainGroup (ProductMainGroupName) values (N'امانی')") + ")");
            var pre = new PreInvoiceDATA { CustomerId = party, UserId = 1, StatusId = 1, PreInvoiceType = 'A', PreInvoiceNumber = 1, PreInvoiceDate = DateTime.Today, TimeUser = "10:00:00", Description = "", SubTotalPrice = 5000, TotalPrice = 5000, TotalProduct = 2 };
            var products = new[] { 2, 3 }.Select(few =>
            {
                int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, Model, SalePrice, IsActive, SarfaslIdForForosh) values (N'امانی', 'PA-" + few + "', " + uom + ", " + anbar + ", " + group + ", '', 1000, 1, " + sale + ")");
                db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist) values (" + anbar + ", " + product + ", 10, 10)");
                pre.ThePreInvoiceItem.Add(new PreInvoiceItemDATA { AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "PA-" + few, Few = few, FewInUOM = 1, Price = 1000, SubTotalPrice = few * 1000, TotalPrice = few * 1000, Description = "", MaxReturnDate = DateTime.Today });
                return product;
            }).ToList();
            int consignment = new PreInvoiceDA().Insert(pre);
            try
            {
                var list = Open(new PreInvoiceList(false, 'P', ' '));
                var grid = Get<DevExpress.XtraGrid.GridControl>(list, "gridControl1");
                object shown = grid.DataSource;
                Action<Form> taeed = f => Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                Action<Action<PreInvoiceItemTasviyehForm>> settle = step =>
                {
                    Focus(list, "PreInvoiceId", consignment.ToString());
                    Dialog(Get<BarManager>(list, "barManager1").Items.Cast<BarItem>().Single(i => i.Caption == "تسویه حساب کالای امانی").PerformClick, step);
                };
                Dialog<InvoiceMaliForm>(() => settle(taeed), payment => Dialog<InvoiceAcceptForm>(() => taeed(payment), taeed));
                for (var until = DateTime.Now.AddSeconds(15); grid.DataSource == shown && DateTime.Now < until;) Application.DoEvents();
                bool offered = false;
                settle(f => { offered = true; f.Close(); });
                list.Close();
                Assert.Equal(5000m, Convert.ToDecimal(Scalar("select sum(FNaghd + FNesieh) from Invoice where PreInvoiceId = " + consignment)));
                Assert.Equal(new[] { 8m, 7m }, products.Select(p => Convert.ToDecimal(Scalar("select Exist from Product_Anbar where ProductId = " + p))));
                Assert.False(offered);
            }
            // the other test counts the pre-invoices
            finally { db.Sql("delete from PreInvoiceItem where PreInvoiceId = " + consignment + "\nGO\ndelete from PreInvoice where PreInvoiceId = " + consignment); }
        }

        /// <summary>
        /// the settlement's number dialog with its invoice number box emptied refuses the confirm without an
        /// error and stays open
        /// </summary>
        [Fact]
        public void SettlementRefusesAnEmptyInvoiceNumber()
        {
            var invoice = new InvoiceData { InvoiceType = 'F', CustomerId = db.Customer("C-P95"), InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today };
            Exception thrown = null;
            bool keptOpen = false;
            Dialog<PreInvoiceItemTasviyehForm>(() => new PreInvoiceItemTasviyehForm(invoice).ShowDialog(), f =>
            {
                Get<TextEdit>(f, "textEdit_InvoiceNumber").EditValue = "";
                try { Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick(); } catch (Exception e) { thrown = e; }
            }, f => { keptOpen = f.DialogResult != DialogResult.OK; Get<SimpleButton>(f, "simpleButton_Enseraf").PerformClick(); if (f.Visible) f.Close(); });
            Assert.Null(thrown);
            Assert.True(keptOpen);
        }
    }
}
