using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Stock.Tests
{
    /// <summary> the product and warehouse screens over the schema's database </summary>
    [Collection("screens")]
    public partial class StockScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public StockScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        /// <summary> a warehouse, and a product group with a unit, in which <see cref="Product"/> puts products </summary>
        (int anbar, int main, int sub, int uom) Warehouse(string name)
        {
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه " + name + "')");
            return (Id("insert into Anbar (AnbarName) values (N'" + name + "')"), main,
                Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه " + name + "', " + main + ")"),
                Id("insert into UOM (UOMName) values (N'عدد')"));
        }

        int Product(int anbar, int sub, int uom, string code, string name, decimal exist, bool active = true)
        {
            int product = Id("insert into Product (ProductName, ProductCode, Model, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) values (N'" + name + "', '" + code + "', N'', " + uom + ", " + anbar + ", " + sub + ", 100, " + (active ? 1 : 0) + ")");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", " + exist + ")");
            return product;
        }

        /// <summary> the warehouse focused, once the form has shown its stock </summary>
        static void FocusWarehouse(Form status, string name)
        {
            Focus(status, "AnbarName", name);
            var until = DateTime.Now.AddMilliseconds(500);
            while (DateTime.Now < until) Application.DoEvents();
        }

        static List<string> Rows(GridView view, string column) =>
            Enumerable.Range(0, view.DataRowCount).Select(i => view.GetRowCellDisplayText(i, view.Columns[column])).ToList();

        [Fact]
        public void StockStatusShowsTheStockOfTheFocusedWarehouse()
        {
            var north = Warehouse("انبار شمال");
            var south = Warehouse("انبار جنوب");
            Product(north.anbar, north.sub, north.uom, "S-1", "برنج", 7);
            Product(south.anbar, south.sub, south.uom, "S-2", "روغن", 3);

            // the main menu's "MojodiAnbarha" opens it with no arguments
            var status = Open(new StatusAnbarForm());
            var down = Get<GridView>(status, "gridView_Down");
            FocusWarehouse(status, "انبار شمال");
            Assert.Equal(new[] { "برنج" }, Rows(down, "ProductName"));
            Assert.Equal(7m, Convert.ToDecimal(down.GetRowCellValue(0, "Exist")));
            FocusWarehouse(status, "انبار جنوب");
            Assert.Equal(new[] { "روغن" }, Rows(down, "ProductName"));
            Assert.Equal(3m, Convert.ToDecimal(down.GetRowCellValue(0, "Exist")));
            status.Close();
        }

        [Fact]
        public void ProductsAreChosenFromTheWarehouseListOnceEachAndInactiveOnesAreRefused()
        {
            var w = Warehouse("انبار خرید");
            Product(w.anbar, w.sub, w.uom, "K-1", "شکر", 5);
            Product(w.anbar, w.sub, w.uom, "K-2", "نمک کهنه", 2, active: false);

            // the purchase invoice hands over its rows and reads them back after OK
            var items = new List<InvoiceKItemGrid_DapperDATA>();
            var choose = new SelectProductFromListForm(items);
            DialogResult result = DialogResult.None;
            Dialog<SelectProductFromListForm>(() => result = choose.ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Anbar").EditValue = w.anbar;
                Get<LookUpEdit>(form, "lookUpEdit_MainGroup").EditValue = w.main;
                Get<SimpleButton>(form, "simpleButton_RefreshList").PerformClick();
                var top = Get<GridView>(form, "gridView_Top");
                Assert.Equal(new[] { "شکر", "نمک کهنه" }, Rows(top, "ProductName"));
                var add = Get<GroupControl>(form, "groupControl_InvoiceItemTahvili").Controls.OfType<Button>().Single(b => b.Text == "درج (Enter)");

                top.FocusedRowHandle = 0;
                add.PerformClick();
                add.PerformClick();
                top.FocusedRowHandle = 1;
                add.PerformClick();
                Assert.Contains(db.Messages, m => m.Contains("غیر فعال"));
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            var chosen = Assert.Single(items);
            Assert.Equal("K-1", chosen.ProductCode);
            Assert.Equal(5m, chosen.Few);
        }

        [Fact]
        public void ProductGroupsAreKeptThroughTheirList()
        {
            db.Sql("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'لبنیات', N'7')");
            var list = Open(new ProductMainGroupList(false));
            Assert.Contains("لبنیات", Column(list, "ProductMainGroupName"));
            // the form keeps the code it proposes; a name already used is refused when answered Cancel
            db.SavedRound<ProductMainGroupForm>(list, "ProductMainGroupName", "textEdit_ProductMainGroupName", "لبنیات", "نوشیدنی", "نوشیدنی سرد");
        }

        /// <summary> products read from a barcode reader's text file into the list edit and saved keep their broker share </summary>
        [Fact]
        public void ProductsReadFromATextFileKeepTheirBrokerShareWhenSaved()
        {
            var w = Warehouse("انبار لیستی");
            int product = Product(w.anbar, w.sub, w.uom, "LT-1", "نخود", 4);
            db.Sql("update Product set PurchasePrice = 4000, SalePrice = 5000, PercentDiscount = 0, PluNo = 0, VasetehPercent = 7.5 where ProductId = " + product);
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllLines(file, new[] { "LT-1,1" });
            var form = new ProductListiEditForm();
            form.Show();
            Dialog<GetProductFromTextFileForm>(() => Get<SimpleButton>(form, "simpleButton_ReadFromExcelFile").PerformClick(), read =>
            {
                typeof(GetProductFromTextFileForm).GetMethod("ReadFile", Hidden).Invoke(read, new object[] { file });
                Get<SimpleButton>(read, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(new[] { "LT-1" }, Rows(Get<GridView>(form, "gridView1"), "ProductCode"));
            db.Answer = DialogResult.Yes;
            Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            db.Answer = DialogResult.OK;
            form.Close();
            System.IO.File.Delete(file);
            Assert.Equal(7.5m, Convert.ToDecimal(Scalar("select VasetehPercent from Product where ProductId = " + product)));
            Assert.Equal(5000m, Convert.ToDecimal(Scalar("select SalePrice from Product where ProductId = " + product)));
        }
    }
}
