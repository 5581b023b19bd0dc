using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;
using static Welvevik.Stock.Tests.Windows;

namespace Welvevik.Stock.Tests
{
    /// <summary> the screens the product, stock count, transfer, kitchen and branch lists open for their rows </summary>
    public partial class StockScreenTests
    {
        /// <summary>
        /// the products list as the main menu opens it, the rows of <paramref name="codes"/> selected (the first focused); every
        /// product with the sale price and opening date the product form gives it, as the list reads them
        /// </summary>
        ProductsList Products(params string[] codes)
        {
            db.Sql("update Product set SalePrice = isnull(SalePrice, 0); update Product_Anbar set FirstDate = isnull(FirstDate, '2000-01-01')");
            var list = Open(new ProductsList(false, 'I', "ProductName", ""));
            var view = Loaded(list);
            Focus(list, "ProductCode", codes[0]);
            view.ClearSelection();
            for (int i = 0; i < view.DataRowCount; i++)
                if (codes.Contains(view.GetRowCellDisplayText(i, view.Columns["ProductCode"]))) view.SelectRow(i);
            return list;
        }

        decimal Number(string sql) => Convert.ToDecimal(Scalar(sql));

        /// <summary> the company's opening vouchers 1 and 2, which the opening stock is written into and the ledger starts from </summary>
        void OpeningVouchers()
        {
            foreach (int id in new[] { 1, 2 })
                db.Sql("if not exists (select * from Sanad where SanadId = " + id + ") begin set identity_insert Sanad on; insert into Sanad (SanadId, StatusId, SanadDate, VasetehId, sanadnumber2, SanadNumber1, UserId, Comment, End_Save, SaveFromInvoice, SaveFromAuto, SanadType, SanadTime) values ("
                    + id + ", 1, '2000-01-01', 0, 0, " + id + ", 1, N'سند افتتاحیه', 0, 0, 0, 0, '08:00:00'); set identity_insert Sanad off end");
        }

        [Fact]
        public void ListsOpenTheScreensOfTheirRows()
        {
            var w = Warehouse("انبار درها");
            int first = Product(w.anbar, w.sub, w.uom, "DR-1", "عدس", 5), second = Product(w.anbar, w.sub, w.uom, "DR-2", "لپه", 3);
            var products = Products("DR-1", "DR-2");
            Door<Product_PreviewReport>(products, "barButtonItem_SelectedProductPreview", f => Assert.Equal(new[] { first, second }, Get<List<int>>(f, "_ProductIdList").OrderBy(i => i)));
            Door<ProductMainSubGroupChangingForm>(products, "barButtonItem_MainSubGroupChanging", f => Assert.Equal("تغییر گروه اصلی و فرعی چند کالا", f.Text));
            Door<Product_PreviewReport>(products, "barButtonItem_ProductPreview", f => Assert.Null(Get<List<int>>(f, "_ProductIdList")));
            Door<ProductFewBoxKardex_PreviewReport>(products, "barButtonItem_FewBoxKardex", f => Assert.Equal(first, Get<LookUpEdit>(f, "lookUpEdit_Product").EditValue));
            Door<ProductGroupDefineInOtherAnbar>(products, "barButtonItem_GroupDefineInOtherAnbar", f =>
                Assert.DoesNotContain(w.anbar, ((DataTable)Get<LookUpEdit>(f, "lookUpEdit_Anbar").Properties.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["AnbarId"]))));
            Door<ProductAvvaledorehFewEditForm>(products, "barButtonItem_AvvaledorehFewEdit", f => Assert.Equal("انبار درها", Get<TextEdit>(f, "textEdit_AnbarName").Text));
            // these reload the list once closed
            Press<EditAvePurchasePriceForm>(products, "barButtonItem_EditAvePurchasePrice", f => { Assert.Equal(first, Get<LookUpEdit>(f, "lookUpEdit_Product").EditValue); f.Close(); });
            Focus(products, "ProductCode", "DR-1");
            Press<ChangeExistByKardexForm>(products, "barButtonItem_ChangeExistByKardex", f =>
            {
                Assert.Equal(new object[] { w.anbar, first }, new[] { Get<LookUpEdit>(f, "lookUpEdit_Anbar").EditValue, Get<LookUpEdit>(f, "lookUpEdit_Product").EditValue });
                f.Close();
            });
            Focus(products, "ProductCode", "DR-1");
            Press<EditProductForSubServerForm>(products, "barButtonItem_EditProductForSubServer", f => { Assert.Equal("DR-1", Get<TextEdit>(f, "textEdit_ProductCode").Text); f.Close(); });
            products.Close();

            int count = Id("insert into AnbarGardani (SabtDate, UserId, Description, TaeedShodeh) values (getdate(), 1, N'', 0)");
            db.Sql("insert into AnbarGardaniItem (AnbarGardaniId, AnbarId, ProductId, ProductCode, Exist, Shomaresh) values (" + count + ", " + w.anbar + ", " + first + ", 'DR-1', 5, 4)");
            var counts = Open(new AnbarGardaniList(false));
            Focus(counts, "AnbarGardaniId", count.ToString());
            Door<ProductsNotExistInSelectedAnbargardaniRowsForm>(counts, "barButtonItem_ProductsNotExistInSelectedRows", f => Assert.Equal(w.anbar, Get<int>(f, "AnbarId")));
            Door<SaveInvoiceItemToTextFileForm>(counts, "barButtonItem_SaveItemsToTextFile", f => Assert.Equal(count, Get<Welvevik.MODEL.DATA.AnbarGardaniDATA>(f, "_MyAnbarGardani").AnbarGardaniId));
            counts.Close();

            int slip = Id("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, UserId) values ('H', 9101, getdate(), 1)");
            db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, Few) values (" + slip + ", " + w.anbar + ", " + first + ", 1); insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, UserId) values ('G', 9101, getdate(), 1)");
            var slips = Open(new HavalehAnbarList(false, 0));
            Focus(slips, "InvoiceNumber", "9101");
            Door<HavalehBayneAnbarha_PreviewReport>(slips, "barButtonItem_HavalehPreview", f => Assert.Equal(new[] { slip }, Get<List<int>>(f, "myInvoiceIdList")));
            slips.Close();

            db.Sql("insert into Kitchen (KitchenName, FewPrint, PrinterName, PaperName) values (N'آشپزخانه درها', 1, N'', N'')");
            var kitchens = Open(new KitchenList(false));
            Focus(kitchens, "KitchenName", "آشپزخانه درها");
            Door<ProductToKitchenForRePrintingForm>(kitchens, "barButtonItem_ProductToKitchenForRePrinting", f => Assert.Contains("آشپزخانه درها", f.Text));
            Door<Kitchen_stiUserReportForm>(kitchens, "barButtonItem_KitchenPrintDesign", f => Assert.Equal("PrintForKitchen", Get<string>(f, "reportKey")));
            Door<KitchenEdited_stiUserReportForm>(kitchens, "barButtonItem_KitchenEditedPrintDesign", f => Assert.Equal("PrintForKitchenEdited", Get<string>(f, "reportKey")));
            kitchens.Close();

            db.Sql("insert into Branches (BranchSerial, BranchName, IsActive) values (N'DR-SHOBE', N'شعبه درها', 1)");
            var branches = Open(new BranchesList(false));
            Focus(branches, "BranchName", "شعبه درها");
            Door<MoveBranchInvoicesIntoNewDatabaseForm>(branches, "barButtonItem_MoveBranchInvoicesIntoNewDatabase", f =>
                Assert.Equal(new object[] { "شعبه درها", Welvevik.Screens.Tests.Screens.Name }, new[] { Get<TextEdit>(f, "textEdit_BranchName").EditValue, Get<TextEdit>(f, "textEdit_CurrentDbName").EditValue }));
            branches.Close();
        }

        [Fact]
        public void BranchOfflineInvoicesAreMovedIntoItsOfflineDatabase()
        {
            // the branch's offline database named through its form ("..." and OK), then made with the company's tables
            db.Sql("insert into Branches (BranchSerial, BranchName, IsActive, CustomerId) values (N'9901', N'شعبه آفلاین', 1, " + db.Customer("OF-C") + ")");
            var branches = Open(new BranchesList(false));
            Focus(branches, "BranchName", "شعبه آفلاین");
            string offline = null, dir = Path.GetDirectoryName(GetType().Assembly.Location);
            Press<BranchesForm>(branches, "barButtonItem_Edit", f =>
            {
                Get<SimpleButton>(f, "simpleButton_CreateBranchOfflineDatabaseName").PerformClick();
                offline = Convert.ToString(Get<TextEdit>(f, "textEdit_BranchOfflineDatabaseName").EditValue);
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            }, f => f.Close());
            Assert.StartsWith("BranchOfflineVelmeRia_9901_", offline);
            while (!Directory.Exists(Path.Combine(dir, "013_Welvevik"))) dir = Path.GetDirectoryName(dir);
            Welvevik.Tests.Database.Run(Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;", "IF DB_ID('" + offline + "') IS NOT NULL DROP DATABASE [" + offline + "]\nGO\nCREATE DATABASE [" + offline + "]");
            Welvevik.Tests.Database.Run(Welvevik.Tests.Database.Server + "Initial Catalog=" + offline + ";", File.ReadAllText(Path.Combine(dir, "013_Welvevik", "Database", "02_tables.sql")));
            var w = Warehouse("انبار شعبه آفلاین");
            foreach (int n in new[] { 1, 2 })
            {
                int invoice = Id("insert into InvoiceOfBranchOffline (BranchSerial, InvoiceNumber, InvoiceDate, TotalPrice) values (N'9901', " + n + ", getdate(), 300)");
                db.Sql("insert into InvoiceItemOfBranchOffline (InvoiceOfBranchOfflineId, ProductSubGroupId, ProductCode, Few, BaseUOMId, UOMId, TotalPrice) values ("
                    + invoice + ", " + w.sub + ", 'OF-" + n + "1', 1, " + w.uom + ", " + w.uom + ", 100), (" + invoice + ", " + w.sub + ", 'OF-" + n + "2', 2, " + w.uom + ", " + w.uom + ", 200)");
            }
            Focus(branches, "BranchName", "شعبه آفلاین");
            Modals(() => Get<BarButtonItem>(branches, "barButtonItem_MoveBranchInvoicesIntoNewDatabase").PerformClick(), f =>
            {
                Assert.Equal(offline, Get<TextEdit>(f, "textEdit_BranchOfflineDbName").EditValue);
                Get<SimpleButton>(f, "simpleButton_DoWork").PerformClick();
                f.Close();
            });
            branches.Close();
            // each invoice with its two items in the offline database, none left in this one
            Assert.Equal(new[] { 2m, 4m, 0m, 0m }, new[] {
                Number("select count(*) from [" + offline + "].dbo.InvoiceOfBranchOffline where BranchSerial = N'9901'"),
                Number("select count(*) from [" + offline + "].dbo.InvoiceItemOfBranchOffline i join [" + offline + "].dbo.InvoiceOfBranchOffline h on h.InvoiceOfBranchOfflineId = i.InvoiceOfBranchOfflineId"
                    + " where h.BranchSerial = N'9901' and i.ProductCode like 'OF-' + cast(h.InvoiceNumber as nvarchar(9)) + '_'"),
                Number("select count(*) from InvoiceOfBranchOffline where BranchSerial = N'9901'"), Number("select count(*) from InvoiceItemOfBranchOffline where ProductCode like 'OF-__'") });
            Welvevik.Tests.Database.Run(Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;", "DROP DATABASE [" + offline + "]");
        }

        /// <summary> the branch's mover run again (a new invoice since) copies the branches, units and groups only once,
        /// with no "already filled" error, and moves the new invoice </summary>
        [Fact]
        public void BranchOfflineInvoicesMovedAgainCopyTheBaseInformationOnce()
        {
            string offline = "BranchOfflineVelmeRia_9902_again", dir = Path.GetDirectoryName(GetType().Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "013_Welvevik"))) dir = Path.GetDirectoryName(dir);
            Welvevik.Tests.Database.Run(Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;", "IF DB_ID('" + offline + "') IS NOT NULL DROP DATABASE [" + offline + "]\nGO\nCREATE DATABASE [" + offline + "]");
            Welvevik.Tests.Database.Run(Welvevik.Tests.Database.Server + "Initial Catalog=" + offline + ";", File.ReadAllText(Path.Combine(dir, "013_Welvevik", "Database", "02_tables.sql")));
            db.Sql("insert into Branches (BranchSerial, BranchName, IsActive, BranchOfflineDatabaseName) values (N'9902', N'شعبه دوباره', 1, N'" + offline + "')");
            Warehouse("انبار شعبه دوباره");
            db.Messages.Clear();
            foreach (int n in new[] { 1, 2 })
            {
                db.Sql("insert into InvoiceOfBranchOffline (BranchSerial, InvoiceNumber, InvoiceDate, TotalPrice) values (N'9902', " + n + ", getdate(), 100)");
                var move = new MoveBranchInvoicesIntoNewDatabaseForm(new Welvevik.MODEL.DATA.BranchesDATA { BranchSerial = "9902", BranchName = "شعبه دوباره", BranchOfflineDatabaseName = offline }, Welvevik.Screens.Tests.Screens.Name);
                move.Show();
                Get<SimpleButton>(move, "simpleButton_DoWork").PerformClick();
                move.Close();
            }
            Assert.DoesNotContain(db.Messages, m => m.Contains("قبلا مقداردهی شده است"));
            Assert.Equal(new[] { Number("select count(*) from Branches"), Number("select count(*) from UOM"), Number("select count(*) from ProductSubGroup"), 2m }, new[] {
                Number("select count(*) from [" + offline + "].dbo.Branches"), Number("select count(*) from [" + offline + "].dbo.UOM"),
                Number("select count(*) from [" + offline + "].dbo.ProductSubGroup"), Number("select count(*) from [" + offline + "].dbo.InvoiceOfBranchOffline where BranchSerial = N'9902'") });
            Welvevik.Tests.Database.Run(Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;", "DROP DATABASE [" + offline + "]");
        }

        [Fact]
        public void OpeningStockIsWrittenOnlyOnceConfirmedWithTheOpeningVouchers()
        {
            var w = Warehouse("انبار اول دوره");
            int product = Product(w.anbar, w.sub, w.uom, "AV-1", "نخود", 5);
            db.Sql("update Product_Anbar set FirstExist = 5 where ProductId = " + product);
            OpeningVouchers();
            var products = Products("AV-1");
            Modals(() => Get<BarButtonItem>(products, "barButtonItem_AvvaledorehFewEdit").PerformClick(), f =>
            {
                Get<TextEdit>(f, "textEdit_NewFirstExist").Text = "8";
                Get<TextEdit>(f, "textEdit_NewAvePrice").Text = "120";
                // not confirmed: the dialog stays, nothing written
                db.Answer = DialogResult.No;
                Taeed(f);
                Assert.True(f.Visible);
                Assert.Equal(5m, Number("select FirstExist from Product_Anbar where ProductId = " + product));
                db.Answer = DialogResult.Yes;
                Taeed(f);
            });
            db.Answer = DialogResult.OK;
            products.Close();
            Assert.Equal(new[] { 8m, 8m, 120m }, new[] { Number("select FirstExist from Product_Anbar where ProductId = " + product), Number("select Exist from Product_Anbar where ProductId = " + product),
                Number("select FirstPurchasePrice from Product where ProductId = " + product) });
            // the stock's value moved into the opening vouchers, balanced
            Assert.Equal(Number("select sum(Bed) from SanadDetail where SanadId = 1"), Number("select sum(Bes) from SanadDetail where SanadId = 1"));
            Assert.True(Number("select sum(Bed) from SanadDetail where SanadId = 1 and Col_Code = '106'") >= 960m);
        }

        [Fact]
        public void SelectedProductsTakeTheNewGroupTogether()
        {
            var w = Warehouse("انبار گروه");
            int first = Product(w.anbar, w.sub, w.uom, "GR-1", "ماش", 1), second = Product(w.anbar, w.sub, w.uom, "GR-2", "جو", 1);
            int newSub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه تازه', " + w.main + ")");
            var products = Products("GR-1", "GR-2");
            Modals(() => Get<BarButtonItem>(products, "barButtonItem_MainSubGroupChanging").PerformClick(), f =>
            {
                Get<LookUpEdit>(f, "lookUpEdit_SubGroup").EditValue = newSub;
                Taeed(f);
            });
            products.Close();
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from Product where ProductSubGroupId = " + newSub + " and ProductId in (" + first + ", " + second + ")")));
        }

        [Fact]
        public void ProductsPickedFromAWarehouseAreDefinedInTheOneChosenWithNoStock()
        {
            var from = Warehouse("انبار معرف");
            var to = Warehouse("انبار معرفی شده");
            int first = Product(from.anbar, from.sub, from.uom, "DF-1", "بادام", 4), second = Product(from.anbar, from.sub, from.uom, "DF-2", "گردو", 2);
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + to.anbar + ", " + second + ", 7)");
            var products = Products("DF-1");
            Modals(() => Get<BarButtonItem>(products, "barButtonItem_GroupDefineInOtherAnbar").PerformClick(), f =>
            {
                Get<LookUpEdit>(f, "lookUpEdit_Anbar").EditValue = to.anbar;
                Taeed(f);
            }, picker =>
            {
                // the picker lists the first warehouse's products only
                Loaded(picker).SelectAll();
                Assert.Equal(new[] { "DF-1", "DF-2" }, Column(picker, "ProductCode").OrderBy(c => c));
                Taeed(picker);
            });
            products.Close();
            // the one already there keeps its stock
            Assert.Equal(new[] { 0m, 7m }, new[] { first, second }.Select(p => Number("select Exist from Product_Anbar where AnbarId = " + to.anbar + " and ProductId = " + p)));
        }

        [Fact]
        public void BranchSalePriceIsSavedOnlyOnceConfirmed()
        {
            var w = Warehouse("انبار شعبه");
            int product = Product(w.anbar, w.sub, w.uom, "SP-1", "کشمش", 1);
            var products = Products("SP-1");
            db.Answer = DialogResult.Yes;
            Modals(() => Get<BarButtonItem>(products, "barButtonItem_EditProductForSubServer").PerformClick(), f =>
            {
                Get<TextEdit>(f, "textEdit_SalePrice").EditValue = 175m;
                Taeed(f);
            });
            db.Answer = DialogResult.OK;
            products.Close();
            Assert.Equal(175m, Number("select SalePrice from Product where ProductId = " + product));
        }

        [Fact]
        public void StockAndAveragePriceAreRebuiltForTheSubGroup()
        {
            var w = Warehouse("انبار کاردکس");
            int first = Product(w.anbar, w.sub, w.uom, "KX-1", "زرشک", 99), second = Product(w.anbar, w.sub, w.uom, "KX-2", "زعفران", 99);
            db.Sql("update Product_Anbar set FirstExist = 6 where AnbarId = " + w.anbar + "; update Product set FirstPurchasePrice = 80, AvePurchasePrice = 999 where ProductSubGroupId = " + w.sub);
            OpeningVouchers();
            var products = Products("KX-1");
            // both run on a worker and close once done
            Modals(() => Get<BarButtonItem>(products, "barButtonItem_ChangeExistByKardex").PerformClick(), f =>
            {
                Get<RadioGroup>(f, "radioGroup_GroupCondition").SelectedIndex = 1;
                Get<LookUpEdit>(f, "lookUpEdit_SubGroup").EditValue = w.sub;
                Taeed(f);
            });
            Modals(() => Get<BarButtonItem>(products, "barButtonItem_EditAvePurchasePrice").PerformClick(), f =>
            {
                Get<RadioGroup>(f, "radioGroup_ProductType").SelectedIndex = 1;
                Get<LookUpEdit>(f, "lookUpEdit_SubGroup").EditValue = w.sub;
                Taeed(f);
            });
            products.Close();
            // no movement since the opening: the opening stock and price
            Assert.Equal(new[] { 6m, 6m, 80m, 80m }, new[] { first, second }.Select(p => Number("select Exist from Product_Anbar where ProductId = " + p))
                .Concat(new[] { first, second }.Select(p => Number("select AvePurchasePrice from Product where ProductId = " + p))));
        }

        [Fact]
        public void ProductsTheSelectedCountsMissedStartANewCountAndACountIsWrittenToAFile()
        {
            var w = Warehouse("انبار شمارش دوم");
            int counted = Product(w.anbar, w.sub, w.uom, "CM-1", "آرد سفید", 5), missed = Product(w.anbar, w.sub, w.uom, "CM-2", "آرد سبوس", 3);
            int count = Id("insert into AnbarGardani (SabtDate, UserId, Description, TaeedShodeh) values (getdate(), 1, N'', 0)");
            db.Sql("insert into AnbarGardaniItem (AnbarGardaniId, AnbarId, ProductId, ProductCode, Exist, Shomaresh) values (" + count + ", " + w.anbar + ", " + counted + ", 'CM-1', 5, 4)");
            var counts = Open(new AnbarGardaniList(false));
            Focus(counts, "AnbarGardaniId", count.ToString());
            db.Answer = DialogResult.Yes;
            Modals(() => Get<BarButtonItem>(counts, "barButtonItem_ProductsNotExistInSelectedRows").PerformClick(), f =>
            {
                Loaded(f);
                Assert.Equal(new[] { "CM-2" }, Column(f, "ProductCode"));
                Taeed(f);
            }, form =>
            {
                Get<GridView>(form, "gridView1").SetRowCellValue(0, "Shomaresh", 9m);
                Taeed(form);
                form.Close();
            });
            Assert.Equal(9m, Number("select Shomaresh from AnbarGardaniItem where ProductId = " + missed));

            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "count-file-" + count)).FullName;
            Focus(counts, "AnbarGardaniId", count.ToString());
            Modals(() => Get<BarButtonItem>(counts, "barButtonItem_SaveItemsToTextFile").PerformClick(), f =>
            {
                Get<TextEdit>(f, "textEdit_FilePath").EditValue = dir;
                Get<TextEdit>(f, "textEdit_FileName").EditValue = "count";
                Taeed(f);
            });
            db.Answer = DialogResult.OK;
            counts.Close();
            Assert.Equal("CM-1,4", File.ReadAllText(Path.Combine(dir, "count.txt")).Trim().TrimStart('\uFEFF'));
        }

        [Fact]
        public void ProductsChosenForAKitchenArePrintedThereAgain()
        {
            var w = Warehouse("انبار آشپزخانه");
            int first = Product(w.anbar, w.sub, w.uom, "KT-1", "کباب", 1), second = Product(w.anbar, w.sub, w.uom, "KT-2", "جوجه", 1);
            int kitchen = Id("insert into Kitchen (KitchenName, FewPrint, PrinterName, PaperName) values (N'آشپزخانه گرم', 1, N'', N'')");
            var kitchens = Open(new KitchenList(false));
            Focus(kitchens, "KitchenName", "آشپزخانه گرم");
            db.Answer = DialogResult.Yes;
            Modals(() => Get<BarButtonItem>(kitchens, "barButtonItem_ProductToKitchenForRePrinting").PerformClick(), f =>
            {
                var view = Loaded(f);
                for (int i = 0; i < view.DataRowCount; i++)
                    if (new[] { "KT-1", "KT-2" }.Contains(view.GetRowCellDisplayText(i, view.Columns["ProductCode"]))) view.SetRowCellValue(i, "Selected", true);
                Taeed(f);
            });
            db.Answer = DialogResult.OK;
            kitchens.Close();
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from Kitchen_Product where KitchenId = " + kitchen + " and ProductId in (" + first + ", " + second + ")")));
        }
    }
}
