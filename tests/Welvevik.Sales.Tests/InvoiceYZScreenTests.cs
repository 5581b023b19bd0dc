using System;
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
    /// <summary> the waste invoice (InvoiceZForm) opened from the invoice list of menu 20 </summary>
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
        /// menu job: a waste invoice, opened from the invoice list with Edit, is saved with a smaller quantity and
        /// the warehouse gets the difference back
        /// </summary>
        [Fact]
        public void WasteInvoiceIsEditedFromTheInvoiceList()
        {
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار ضایعات')");
            int expense = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'هزینه ضایعات', '80191', '801', '91', '')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'شیشه', 'Z-1', " + uom + ", " + anbar + ", 1000, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            Func<decimal> exist = () => Convert.ToDecimal(Scalar("select Exist from Product_Anbar where ProductId = " + product));

            // three pieces written off today, charged to the waste expense
            var waste = new InvoiceData
            {
                UserId = HomePageForm.CurrentUser_Data.UserId, StatusId = 1, InvoiceType = 'Z', InvoiceNumber = 1, InvoiceDate = DateTime.Today,
                TasviehDate = DateTime.Today, TimeUser = "10:00:00", SubTotalPrice = 3000, TotalPrice = 3000, TotalProduct = 3
            };
            waste.InvoiceItem.Add(new InvoiceItemData { AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "Z-1", Few = 3, FewInUOM = 1, Arz = 1, Tool = 1, price = 1000, SubTotalPrice = 3000, TotalPrice = 3000, SarfaslIdForHazinehZayeat = expense, TimeWork = 1 });
            Assert.True(new InvoiceDA().Insert(waste, false, "", false) > 0, string.Join("\n", db.Messages));
            Assert.Equal(7m, exist());

            var list = Open(new InvoiceList(false, 'F', ' '));
            Focus(list, "InvoiceTypeTitle", "ضایعات");
            db.Messages.Clear();
            Press<InvoiceZForm>(list, "barButtonItem_Edit", form =>
            {
                var rows = Get<GridView>(form, "gridView1");
                rows.SetRowCellValue(0, "Few", 2m);
                rows.SetRowCellValue(0, "TotalPrice", 2000m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.True(db.Messages.Exists(m => m.Contains("ثبت فاکتور با موفقیت انجام شد")), string.Join("\n", db.Messages));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("select Few from InvoiceItem where ProductId = " + product)));
            Assert.Equal(8m, exist());
            list.Close();
        }
    }
}
