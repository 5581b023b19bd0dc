using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Sales.Tests
{
    /// <summary> the waste invoice (InvoiceZForm) opened for editing as the product card (kardex) opens it </summary>
    [Collection("screens")]
    public class InvoiceYZScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public InvoiceYZScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        /// <summary>
        /// job: a waste invoice, opened from the product card's row, is saved with a smaller quantity and the
        /// warehouse gets the difference back
        /// </summary>
        [Fact]
        public void WasteInvoiceIsEditedFromTheProductCard()
        {
            // the books' opening voucher: a date may take invoices only after the last permanent voucher
            Scalar("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار ضایعات')");
            int expense = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'هزینه ضایعات', '80191', '801', '91', '')");
            // the waste voucher's credit side, as the invoice settings (InvoiceMali_UserControl) keep it
            var setting = new SoftwareSettingDA();
            setting.GetIdByName("SarfaslIdForZayeatBes");
            setting.UpdateId("SarfaslIdForZayeatBes", Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'کالای ضایع شده', '10691', '106', '91', '')"));
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'ظروف')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'شیشه ای', " + main + ")");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive, Model) values (N'شیشه', 'Z-1', " + uom + ", " + anbar + ", " + sub + ", 1000, 1, '')");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            int bowl = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive) values (N'کاسه', 'Z-2', " + uom + ", " + anbar + ", " + sub + ", 500, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + bowl + ", 5)");
            Func<decimal> exist = () => Convert.ToDecimal(Scalar("select Exist from Product_Anbar where ProductId = " + product));

            // three pieces written off today, charged to the waste expense
            var waste = new InvoiceData
            {
                UserId = HomePageForm.CurrentUser_Data.UserId, StatusId = 1, InvoiceType = 'Z', InvoiceNumber = 1, InvoiceDate = DateTime.Today,
                TasviehDate = DateTime.Today, TimeUser = "10:00:00", SubTotalPrice = 3000, TotalPrice = 3000, TotalProduct = 3
            };
            waste.InvoiceItem.Add(new InvoiceItemData { AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "Z-1", Few = 3, FewInUOM = 1, Arz = 1, Tool = 1, price = 1000, SubTotalPrice = 3000, TotalPrice = 3000, SarfaslIdForHazinehZayeat = expense, TimeWork = 1 });
            int id = new InvoiceDA().Insert(waste, false, "", false);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            Assert.Equal(7m, exist());

            db.Messages.Clear();
            Dialog<InvoiceZForm>(() => new InvoiceZForm(false, new InvoiceDA().GetInvoiceZSimpleById(id)).ShowDialog(), form =>
            {
                // a second product, found by name in the search popup and picked there, is written off too
                var name = Get<TextEdit>(form, "textEdit_ProductCodeInpopupContainerControlProductName");
                name.EditValue = "کاسه";
                form.GetType().GetMethod("textEdit_ProductCodeInpopupContainerControlProductName_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { name, new KeyEventArgs(Keys.Return) });
                var found = Get<GridView>(form, "gridView_PopupContainerEdit_ProductCode");
                for (var until = DateTime.Now.AddSeconds(10); found.RowCount == 0 && DateTime.Now < until;) Application.DoEvents();
                found.FocusedRowHandle = 0;
                var popup = Get<RepositoryItemPopupContainerEdit>(form, "repositoryItemPopupContainerEdit_ProductCode");
                popup.GetType().GetMethod("RaiseCloseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(popup, new object[] { popup, new CloseUpEventArgs(null, true) });
                var rows = Get<GridView>(form, "gridView1");
                rows.SetRowCellValue(0, "Few", 2m);
                rows.SetRowCellValue(0, "TotalPrice", 2000m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());
            Assert.True(db.Messages.Exists(m => m.Contains("ثبت فاکتور با موفقیت انجام شد")), string.Join("\n", db.Messages));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("select Few from InvoiceItem where ProductId = " + product)));
            Assert.Equal(8m, exist());
            // the picked product's line starts at its whole stock (the form's rule for waste): all 5 are written off
            Assert.Equal(0m, Convert.ToDecimal(Scalar("select Exist from Product_Anbar where ProductId = " + bowl)));
            // its voucher credits the invoice's value to the waste account, and the invoice list shows it
            Assert.Equal(Scalar("select TotalPrice from Invoice where InvoiceId = " + id), Scalar("select d.Bes from SanadDetail d join Invoice i on i.SanadId = d.SanadId where d.Col_Code = '106' and i.InvoiceId = " + id));
            var list = Open(new Welvevik.WinUI.List.InvoiceList(false, 'F', ' '));
            Assert.Contains(id.ToString(), Column(list, "InvoiceId"));
            list.Close();

            // a product picked by name in a new invoice's line lookup comes into the grid
            var blank = new InvoiceZForm(false);
            blank.Show();
            var lookup = Get<RepositoryItemGridLookUpEdit>(blank, "repositoryItemGridLookUpEdit_Product_AnbarId");
            var cell = new GridLookUpEdit();
            cell.Properties.DataSource = lookup.DataSource;
            cell.Properties.ValueMember = "Product_AnbarId";
            lookup.GetType().GetMethod("RaiseCloseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lookup, new object[] { cell,
                new CloseUpEventArgs(Convert.ToInt32(Scalar("select Product_AnbarId from Product_Anbar where ProductId = " + product)), true) });
            Assert.Equal(product, Convert.ToInt32(Get<GridView>(blank, "gridView1").GetRowCellValue(0, "ProductId")));
            // its header's and foot's captions each just right of their own box
            Assert.Equal("", Misplaced(blank));
            blank.Close();
        }

        /// <summary>
        /// on a SubServer kit, where no quick product definition is offered, a code typed in a new waste
        /// invoice that matches nothing is reported as not found and adds no line, instead of reaching the insert
        /// with an empty product
        /// </summary>
        [Fact]
        public void UnknownCodeOnSubServerKitIsReportedNotFoundInTheWasteInvoice()
        {
            string notFound = null;
            int lines = -1;
            var form = new InvoiceZForm(false);
            SplashForm._Kit = " SubServer";
            try
            {
                form.Show();
                // the code is typed into the grid's code cell (no search popup), read as a plain code
                foreach (var field in new[] { "DontShowSearchProduct", "UseBarCodeReader" })
                    typeof(InvoiceZForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, field == "DontShowSearchProduct");
                db.Messages.Clear();
                form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { new TextEdit { EditValue = "NOSUCH-Z" }, new KeyEventArgs(Keys.Return) });
                notFound = string.Join("|", db.Messages);
                lines = Get<GridView>(form, "gridView1").DataRowCount;
            }
            finally { SplashForm._Kit = ""; form.Close(); }
            Assert.Contains("کد یافت نشد", notFound);
            Assert.Equal(0, lines);
        }

        /// <summary>
        /// job: a Y sale invoice takes a scale's receipt: each line of an LSG receipt, and of a DIGI (MizanNet) one,
        /// whose memory number names a product with a warehouse row comes into the grid with the scale's weight;
        /// so does a Dibal receipt's line whose item code names it
        /// </summary>
        [Fact]
        public void ScaleReceiptLinesComeIntoTheYSaleInvoice()
        {
            int uom = Id("insert into UOM (UOMName) values (N'کیلو')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار ترازو')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'لبنیات')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'پنیر', " + main + ")");
            int cheese = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive, Model, PluNo, WeightUnit, Tarazoee) values (N'پنیر فله', '07301', " + uom + ", " + anbar + ", " + sub + ", 2000, 1, '', 7301, 0, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + cheese + ", 10)");
            int customer = Id("insert into Customer (CustomerCode, FullName, Kharid, Foroosh, IsActive, SellTypeId, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) values ('C-Y1', N'خریدار ترازو', 1, 1, 1, 1, '103', '95', '0001', '103', '95', '0001')");

            decimal[] few = null;
            int[] products = null;
            var form = new InvoiceYForm(false, false);
            try
            {
                form.Show();
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                db.Messages.Clear();
                form.GetType().GetMethod("InsertProductsInGridXFromSADR_LSGScaleRecieption", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { 0, new System.Collections.Generic.List<SADR_DetailDATA> { new SADR_DetailDATA { PluNo = 7301, Weight = 1.25m, Uprice = 2000 } } });
                var total = new MizanNetTotalDATA();
                total.TheMizanNetDetail.Add(new MizanNetDetailDATA { PluNo = 7301, Weight = 500, QTY = "0", Uprice = 2000 });
                form.GetType().GetMethod("InsertProductsInGridXFromDIGIMizanNetRecieption", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { 0, total });
                form.GetType().GetMethod("InsertProductsInGridXFromDIBALRecieption", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { 0, new System.Collections.Generic.List<DibalScaleSalesDATA> { new DibalScaleSalesDATA { ItemCode = 7301, Type = 'S', Amount = "500", UnitPrice = 2000 } } });
                var rows = Get<GridView>(form, "gridView1");
                few = new decimal[rows.DataRowCount];
                products = new int[rows.DataRowCount];
                for (int i = 0; i < rows.DataRowCount; i++)
                {
                    few[i] = Convert.ToDecimal(rows.GetRowCellValue(i, "Few"));
                    products[i] = Convert.ToInt32(rows.GetRowCellValue(i, "ProductId"));
                }
            }
            finally { form.Close(); }
            Assert.True(few.Length > 0, string.Join("\n", db.Messages));
            Assert.All(products, p => Assert.Equal(cheese, p));
            // the three receipts' weights, on one line or more as the form's merge setting has it
            Assert.Equal(2.25m, few.Sum());
        }
    }
}
