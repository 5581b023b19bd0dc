using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Production.Tests
{
    /// <summary> the production menu's screens: a formula saved through its form, an invoice made from it </summary>
    [Collection("screens")]
    public partial class ProductionScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public ProductionScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        decimal Exist(int anbar, int product) => Convert.ToDecimal(Scalar("select Exist from Product_Anbar where AnbarId = " + anbar + " and ProductId = " + product));

        int Product(int anbar, int sub, int uom, string code, string name, decimal exist, decimal avePrice)
        {
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) values (N'" + name + "', '" + code + "', " + uom + ", " + anbar + ", " + sub + ", " + avePrice + ", 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", " + exist + ")");
            return product;
        }

        /// <summary> the product code typed into the formula grid's code cell, Enter pressed </summary>
        static void TypeCode(Form form, string code) =>
            form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { new TextEdit { EditValue = code }, new KeyEventArgs(Keys.Return) });

        [Fact]
        public void FormulaSavedThroughItsFormIsProducedByAnInvoiceThatMovesStock()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار تولید')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'شیرینی')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'کیک', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int flour = Product(anbar, sub, uom, "R-1", "آرد", 10, 500);
            int cake = Product(anbar, sub, uom, "F-1", "کیک ساده", 0, 0);
            // an invoice may not be dated before the last permanent voucher, and the check needs one
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");
            // the code cell looks the code up directly (no search window on this machine)
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");

            var formulas = Open(new TolidFormulaList(false, ""));
            db.Answer = DialogResult.Yes;
            string byName = null;
            Press<TolidFormulaForm>(formulas, "barButtonItem_New", form =>
            {
                // the search window's name box, Enter pressed: the rows found for a part of the name
                Get<TextEdit>(form, "textEdit_ProductCodeInpopupContainerControlProductName").EditValue = "آر";
                var found = Get<DevExpress.XtraGrid.GridControl>(form, "gridControl_PopupContainerEdit_ProductCode");
                object before = found.DataSource;
                form.GetType().GetMethod("textEdit_ProductCodeInpopupContainerControlProductName_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                for (var until = DateTime.Now.AddSeconds(10); found.DataSource == before && DateTime.Now < until;) Application.DoEvents();
                var view = Get<GridView>(form, "gridView_PopupContainerEdit_ProductCode");
                byName = string.Join(",", Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellValue(i, "ProductCode")));
                Get<LookUpEdit>(form, "lookUpEdit_Anbar").EditValue = anbar;
                Get<LookUpEdit>(form, "lookUpEdit_MainGroup").EditValue = main;
                Get<LookUpEdit>(form, "lookUpEdit_SubGroup").EditValue = sub;
                Get<LookUpEdit>(form, "lookUpEdit_Product").EditValue = cake;
                TypeCode(form, "R-1");
                Get<GridView>(form, "gridView1").SetRowCellValue(0, "Few", 2m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            db.Answer = DialogResult.OK;
            Assert.Contains("R-1", byName);
            Assert.True(Column(formulas, "ProductName").Contains("کیک ساده"), string.Join("\n", db.Messages));
            formulas.Close();

            // three cakes take six of the flour; a hundred would take more than there is
            var invoices = Open(new Invoice_TolidList(false));
            bool refused = false;
            string cost = null;
            db.Answer = DialogResult.Yes;
            Press<InvoiceTolidFromFormulaForm>(invoices, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Product").EditValue = cake;
                Get<TextEdit>(form, "textEdit_TedadTolidi").EditValue = 100;
                db.Messages.Clear();
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                refused = db.Messages.Contains("موجودی کالا به حد کافی نیست");

                Get<TextEdit>(form, "textEdit_TedadTolidi").EditValue = 3;
                cost = Get<TextEdit>(form, "textEdit_TamamShodeh").Text + " " + Get<TextEdit>(form, "textEdit_TamamShodehKol").Text;
                Dialog<InvoiceTolidAcceptForm>(() => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(),
                    accept => Get<SimpleButton>(accept, "simpleButton_Taeed").PerformClick());
            });
            db.Answer = DialogResult.OK;
            // the cost of one cake (two of the flour at 500) and of the three
            Assert.Equal("1,000 3,000", cost);
            Assert.True(refused, "more than the stock is refused");
            Assert.True(Column(invoices, "ProductName").Contains("کیک ساده"), string.Join("\n", db.Messages));
            invoices.Close();
            Assert.Equal(4m, Exist(anbar, flour));
            Assert.Equal(3m, Exist(anbar, cake));
        }

        /// <summary> the dock panels of the branch order (its product menu) and of the production and print-house forms (their
        /// cost grids) sit in their forms </summary>
        [Fact]
        public void ProductionScreensHoldTheirDockPanels()
        {
            foreach (var (form, name) in new (Form, string)[] { (new BranchSefareshForm(), "xtraTabControl_Category"), (new InvoiceTolidFromFormulaForm(), "gridControl_Hazineh"), (new SefareshChapForm(), "gridControl_Hazineh") })
                using (form) Assert.True(form == Get<Control>(form, name).FindForm(), form.Name + "." + name);
        }

        /// <summary> the formulas' and the production invoices' screens as their lists' New opens them: each label, button, tick box and
        /// toolbar item has its caption, and each caption sits just right of its own box </summary>
        [Fact]
        public void ProductionScreensCaptionEachBoxBesideIt()
        {
            var shown = new List<string>();
            void Look<T>(Form list, string item) where T : Form => Dialog<T>(Get<BarItem>(list, item).PerformClick, form =>
            {
                shown.Add(form.Name + ": " + (form is InvoiceTolidNoFormulForm ? "" : Uncaptioned(form)) + " | " + Misplaced(form));
                form.Close();
            });
            db.Answer = DialogResult.Yes;
            var formulas = Open(new TolidFormulaList(false, ""));
            Look<TolidFormulaForm>(formulas, "barSubItem_New1");
            Look<TajziyehFormulaForm>(formulas, "barSubItem_New2");
            formulas.Close();
            var invoices = Open(new Invoice_TolidList(false));
            Look<InvoiceTolidFromFormulaForm>(invoices, "barSubItem_New1");
            Look<InvoiceTajziyehFromFormulaForm>(invoices, "barSubItem_New2");
            Look<InvoiceTolidNoFormulForm>(invoices, "barSubItem_New3");
            invoices.Close();
            db.Answer = DialogResult.OK;
            Assert.Equal(new[] { "TolidFormulaForm:  | ", "TajziyehFormulaForm:  | ", "InvoiceTolidFromFormulaForm:  | ", "InvoiceTajziyehFromFormulaForm:  | ", "InvoiceTolidNoFormulForm:  | " }, shown);
        }

        /// <summary> a formula opened for Edit and changed meanwhile by another user is refused at OK with its message, the form
        /// kept open (not printed and closed as if saved) </summary>
        [Fact]
        public void FormulaChangedMeanwhileIsRefusedAndItsFormKeptOpen()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار همزمان')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه همزمان')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه همزمان', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int bread = Product(anbar, sub, uom, "FC-1", "نان همزمان", 0, 0), flour = Product(anbar, sub, uom, "FC-2", "آرد همزمان", 10, 0);
            int formula = Id("insert into TolidFormula (TypeLine, AnbarId, ProductId, ProductCode, UOMId, Comment, UserId, Few) values ('T', " + anbar + ", " + bread + ", 'FC-1', " + uom + ", N'', 1, 1)");
            db.Sql("insert into TolidFormulaItem (TolidFormulaId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, Few, FewInUOM, Description) values (" + formula + ", " + anbar + ", " + flour + ", 'FC-2', " + uom + ", " + uom + ", 2, 2, N'')");
            var formulas = Open(new TolidFormulaList(false, ""));
            Focus(formulas, "ProductName", "نان همزمان");
            bool open = false;
            db.Answer = DialogResult.Yes;
            Press<TolidFormulaForm>(formulas, "barButtonItem_Edit", form =>
            {
                db.Sql("update TolidFormula set Comment = N'کاربر دیگر' where TolidFormulaId = " + formula);
                Get<CheckEdit>(form, "checkEdit_PrintInvoice").Checked = false;
                db.Messages.Clear();
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form =>
            {
                open = true;
                form.Close();
            });
            db.Answer = DialogResult.OK;
            formulas.Close();
            Assert.Contains(db.Messages, m => m.StartsWith("فرمول مورد نظر توسط کاربر دیگری تغییر داده شده است"));
            Assert.True(open, "the form closed as if the formula were saved");
        }

        [Fact]
        public void FormulaWithoutRowsIsRefused()
        {
            int formulas = Convert.ToInt32(Scalar("select count(*) from TolidFormula"));
            var form = new TolidFormulaForm();
            form.Show();
            db.Messages.Clear();
            Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            Assert.Contains("کاربر گرامی ، سطری در فرمول ثبت نشده است", db.Messages);
            Assert.True(form.Visible);
            Assert.Equal(formulas, Convert.ToInt32(Scalar("select count(*) from TolidFormula")));
            db.Answer = DialogResult.Yes;
            form.Close();
            db.Answer = DialogResult.OK;
        }

        /// <summary> a service (Model #*Not_Article*#) among a formula's materials keeps its stock when an invoice produces from the
        /// formula: each item is saved with its own product, not the produced one </summary>
        [Fact]
        public void ProductionFromFormulaMovesNoStockOfAServiceMaterial()
        {
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار خدمت')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه خدمت')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه خدمت', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int bread = Product(anbar, sub, uom, "SV-1", "نان خدمت", 0, 0), flour = Product(anbar, sub, uom, "SV-2", "آرد خدمت", 10, 500), baking = Product(anbar, sub, uom, "SV-3", "پخت خدمت", 0, 100);
            db.Sql("update Product set Model = N'#*Not_Article*#' where ProductId = " + baking);
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");
            int formula = Id("insert into TolidFormula (TypeLine, AnbarId, ProductId, ProductCode, UOMId, Comment, UserId, Few) values ('T', " + anbar + ", " + bread + ", 'SV-1', " + uom + ", N'', 1, 1)");
            foreach (var (product, code) in new[] { (flour, "SV-2"), (baking, "SV-3") })
                db.Sql("insert into TolidFormulaItem (TolidFormulaId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, Few, FewInUOM, Description) values (" + formula + ", " + anbar + ", " + product + ", '" + code + "', " + uom + ", " + uom + ", 2, 2, N'')");
            var invoices = Open(new Invoice_TolidList(false));
            db.Answer = DialogResult.Yes;
            Press<InvoiceTolidFromFormulaForm>(invoices, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Product").EditValue = bread;
                Get<CheckEdit>(form, "checkEdit_PrintInvoice").Checked = false;
                Dialog<InvoiceTolidAcceptForm>(() => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(),
                    accept => Get<SimpleButton>(accept, "simpleButton_Taeed").PerformClick());
            });
            db.Answer = DialogResult.OK;
            invoices.Close();
            Assert.Equal(8m, Exist(anbar, flour));
            Assert.Equal(0m, Exist(anbar, baking));
            Assert.Equal(1m, Exist(anbar, bread));
        }

        /// <summary> a lone "." typed as the break-down quantity (the key filter lets it through) is shown as a message instead of
        /// being thrown out of the box's change handler </summary>
        [Fact]
        public void BreakDownQuantityThatIsNoNumberIsShownNotThrown()
        {
            var form = new InvoiceTajziyehFromFormulaForm();
            form.Show();
            db.Messages.Clear();
            Get<TextEdit>(form, "textEdit_TedadTolidi").EditValue = ".";
            Assert.NotEmpty(db.Messages);
            db.Answer = DialogResult.Yes;
            form.Close();
            db.Answer = DialogResult.OK;
        }
    }
}
