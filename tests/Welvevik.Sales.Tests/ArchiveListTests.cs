using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Sales.Tests
{
    /// <summary> the menu's archive of quick sales (OldSpeedInvoiceSList) </summary>
    [Collection("screens")]
    public class ArchiveListTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public ArchiveListTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        /// <summary> menu job 23: the shop's archive lists its own sales (not the restaurant's) with their items, and deletes one </summary>
        [Fact]
        public void ArchivedSaleIsListedWithItsItemsAndDeleted()
        {
            int customer = db.Customer("A-1");
            db.Sql("insert into UOM (UOMName) values (N'کیلو')");
            db.Sql("insert into Anbar (AnbarName) values (N'بایگانی')");
            db.Sql("insert into ProductMainGroup (ProductMainGroupName) values (N'خوراکی')");
            db.Sql("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) select N'شیرینی', max(ProductMainGroupId) from ProductMainGroup");
            db.Sql("insert into Product (ProductName, ProductCode, UOMId, ProductSubGroupId) select N'نبات', 'A-1', max(UOMId), (select max(ProductSubGroupId) from ProductSubGroup) from UOM");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) select (select max(AnbarId) from Anbar), max(ProductId), 5 from Product");
            // a shop sale and a restaurant one (type D: the restaurant's archive lists it)
            foreach (var kind in new[] { "4712, 'D'", "4711, 'S'" })
                db.Sql("insert into OldSpeedInvoice (SpeedInvoiceId, InvoiceType, CustomerId, UserId, StatusId, StartDate, StartTime, TotalProduct, TotalPrice, FNaghd) values (" + kind + ", " + customer + ", " + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId + ", 1, '2024-03-01', '10:00:00', 2, 3000, 3000)");
            db.Sql("insert into OldSpeedInvoiceItem (OldSpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, Few, Price, TotalPrice) select (select max(OldSpeedInvoiceId) from OldSpeedInvoice), (select max(AnbarId) from Anbar), max(ProductId), 'A-1', (select max(UOMId) from UOM), 2, 1500, 3000 from Product");

            var list = Open(new OldSpeedInvoiceSList(false));
            Assert.DoesNotContain("4712", Column(list, "SpeedInvoiceId"));
            Focus(list, "SpeedInvoiceId", "4711");
            var items = Get<GridView>(list, "gridView_Down");
            Assert.Equal(1, items.DataRowCount);
            Assert.Equal("نبات", items.GetRowCellDisplayText(0, items.Columns["ProductName"]));

            db.Answer = DialogResult.OK;
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.DoesNotContain("4711", Column(list, "SpeedInvoiceId"));
            list.Close();
        }
    }
}
