using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Production.Tests
{
    /// <summary> the orders of the production menu and the bill: each saved through its list and form </summary>
    [Collection("screens")]
    public class OrderScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public OrderScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        int Id(string insert) => Convert.ToInt32(Scalar(insert + " select scope_identity()"));

        /// <summary> a store (the first one, as the branch orders want) and a product in it with stock and a sale price </summary>
        int Product(string code, string name)
        {
            int anbar = Convert.ToInt32(Scalar("if not exists (select * from Anbar) insert into Anbar (AnbarName) values (N'انبار مرکزی') select min(AnbarId) from Anbar"));
            int main = Id("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه " + code + "')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه " + code + "', " + main + ")");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, PurchasePrice, IsActive) values (N'" + name + "', '" + code + "', " + uom + ", " + anbar + ", " + sub + ", 1000, 800, 1)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 50)");
            // no date before the last permanent voucher; the code cell looks codes up directly
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadDate, End_Save, Comment) values ('2000-01-01', 1, N'افتتاحیه')");
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            return product;
        }

        /// <summary> the product code typed into the grid's code cell, Enter pressed </summary>
        static void TypeCode(Form form, string code) =>
            form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { new TextEdit { EditValue = code }, new KeyEventArgs(Keys.Return) });

        /// <summary> a count typed into the first row's count cell </summary>
        static void TypeFew(Form form, decimal few)
        {
            Get<GridView>(form, "gridView1").FocusedRowHandle = 0;
            form.GetType().GetMethod("repositoryItemTextEdit_Few_EditValueChanged", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { new TextEdit { EditValue = few.ToString(System.Globalization.CultureInfo.InvariantCulture) }, EventArgs.Empty });
        }

        static void Taeed(Form form) => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();

        /// <summary> the dialog's step, then the dialog closed; a failure in the step is thrown again once it has closed </summary>
        Action<T> Step<T>(Action<T> step) where T : Form => form =>
        {
            try { step(form); }
            catch (Exception e) { failure = e; }
            // a new document's form stays open for the next one: it is closed as a user closes it
            db.Answer = DialogResult.Yes;
            if (form.Visible) form.Close();
        };

        Exception failure;

        void Check()
        {
            if (failure != null) throw new Exception("in the dialog", failure);
        }

        [Fact]
        public void ProductOrderSavedThroughItsListIsPickedForAnInvoice()
        {
            int product = Product("PO-1", "کالای سفارش");
            int customer = db.Customer("C-PO");
            db.Sql("update Customer set Kharid = 1, SellTypeId = 1 where CustomerId = " + customer);
            int orders = Convert.ToInt32(Scalar("select count(*) from ProductOrder"));

            var list = Open(new ProductOrderList('F', "", 0));
            db.Answer = DialogResult.Yes;
            Press(list, "barButtonItem_New", Step<ProductOrderForm>(form =>
            {
                // no rows, then no customer: nothing is saved
                db.Messages.Clear();
                Taeed(form);
                Assert.Contains("کاربر گرامی ، سطری در فاکتور ثبت نشده است", db.Messages);
                TypeCode(form, "PO-1");
                TypeFew(form, 3);
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = null;
                Taeed(form);
                Assert.Contains("لطفا یک طرف حساب انتخاب نمایید", db.Messages);
                Assert.Equal(orders, Convert.ToInt32(Scalar("select count(*) from ProductOrder")));

                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Dialog<ProductOrderResultForm>(() => Taeed(form), result => result.Close());
            }));
            db.Answer = DialogResult.OK;
            Check();
            Assert.True(3m == Convert.ToDecimal(Scalar("select Few from ProductOrderItem where ProductId = " + product)), string.Join("\n", db.Messages));
            Assert.Contains("علی رضایی", Column(list, "FullName"));
            list.Close();

            // a sales invoice picks the customer's order: its customer and its rows as the invoice's rows
            var picker = Open(new ProductOrderList('F', "F", customer));
            Focus(picker, "FullName", "علی رضایی");
            Taeed(picker);
            Assert.Equal(customer, picker.ProductOrderCustomerId);
            Assert.Equal(3m, Assert.Single(picker.TheInvoiceFItemGridByDapper).Few);
            picker.Close();

            // opened for Edit, the order shows its row; its count changed is saved
            list = Open(new ProductOrderList('F', "", 0));
            Focus(list, "OrderNumber", Convert.ToString(Scalar("select OrderNumber from ProductOrder o join ProductOrderItem i on i.ProductOrderId = o.ProductOrderId where ProductId = " + product)));
            // its total listed as an amount (the customer buys at the products' own prices, 3 x 1,000)
            Assert.Equal("3,000", Get<GridView>(list, "gridView1").GetFocusedRowCellDisplayText("TotalPrice"));
            db.Answer = DialogResult.Yes;
            Press(list, "barButtonItem_Edit", Step<ProductOrderForm>(form =>
            {
                Assert.Single((System.Collections.IEnumerable)Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource);
                TypeFew(form, 4);
                Taeed(form);
            }));
            db.Answer = DialogResult.OK;
            Check();
            Assert.True(4m == Convert.ToDecimal(Scalar("select Few from ProductOrderItem where ProductId = " + product)), string.Join("\n", db.Messages));
            list.Close();
        }

        [Fact]
        public void BranchOrderSavedThroughItsList()
        {
            int product = Product("BS-1", "کالای شعبه");
            // the order goes out under this branch's serial, which must name a branch
            db.Sql("if not exists (select * from Branches where BranchSerial = N'SHOBE-1') insert into Branches (BranchSerial, BranchName) values (N'SHOBE-1', N'شعبه یک')");
            SplashForm._Serial = "SHOBE-1";
            int orders = Convert.ToInt32(Scalar("select count(*) from BranchSefaresh"));

            var list = Open(new BranchSefareshList(false));
            db.Answer = DialogResult.Yes;
            Press(list, "barButtonItem_New", Step<BranchSefareshForm>(form =>
            {
                // the order's date emptied and left shows its date again, and the order is saved
                var date = Get<DateEdit>(form, "dateEdit_BranchSefareshDate");
                date.Controls.OfType<TextBox>().First().Focus();
                date.Controls.OfType<TextBox>().First().Text = "";
                Get<TextEdit>(form, "textEdit_Description").Controls.OfType<TextBox>().First().Focus();
                Assert.Equal(DateEdit.ToShamsi(DateTime.Today), date.Text);
                db.Messages.Clear();
                Taeed(form);
                Assert.Contains("کاربر گرامی ، سطری در فاکتور ثبت نشده است", db.Messages);
                Assert.Equal(orders, Convert.ToInt32(Scalar("select count(*) from BranchSefaresh")));

                TypeCode(form, "BS-1");
                TypeFew(form, 4);
                Dialog<BranchSefareshResultForm>(() => Taeed(form), result => result.Close());
            }));
            db.Answer = DialogResult.OK;
            Check();
            Assert.True(orders + 1 == Convert.ToInt32(Scalar("select count(*) from BranchSefaresh")), string.Join("\n", db.Messages));
            Assert.Equal(4m, Convert.ToDecimal(Scalar("select Few from BranchSefareshItem where ProductId = " + product)));
            list.Close();
        }

        /// <summary> back to defaults with the orders shown as a list deletes the list's saved layout </summary>
        [Fact]
        public void BranchOrdersBackToDefaultsInListModeDeletesTheListLayout()
        {
            var list = Open(new BranchSefareshList(false));
            Get<CheckEdit>(list, "checkEdit_ShowListi").Checked = true;
            Get<SimpleButton>(list, "simpleButton_RefreshList").PerformClick();
            Loaded(list);
            Get<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem_SaveLayout").PerformClick();
            string file = (string)typeof(BranchSefareshList).GetField("SavedGridViewListiLayoutFileName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
            Assert.True(System.IO.File.Exists(file), file);
            db.Answer = DialogResult.Yes;
            Get<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem_RestoreToDefault").PerformClick();
            db.Answer = DialogResult.OK;
            if (list.Visible) list.Close();
            Assert.False(System.IO.File.Exists(file), file);
        }

        /// <summary> a branch order's stock (50) less only the open quick sales (StatusId 1: 3), not an approved one (5), in its list's three queries </summary>
        [Fact]
        public void BranchOrderStockLessOnlyOpenQuickSales()
        {
            int product = Product("BS-4", "کالای موجودی شعبه");
            db.Sql("if not exists (select * from Branches where BranchSerial = N'SHOBE-1') insert into Branches (BranchSerial, BranchName) values (N'SHOBE-1', N'شعبه یک')");
            string row = Convert.ToString(Scalar("select cast(a.AnbarId as nvarchar(9)) + ', ' + cast(p.ProductId as nvarchar(9)) + ', ' + cast(p.UOMId as nvarchar(9)) from Product_Anbar a join Product p on p.ProductId = a.ProductId where p.ProductId = " + product));
            int order = Id("insert into BranchSefaresh (BranchSerial, BranchSefareshNumber) values (N'SHOBE-1', 7104)");
            db.Sql("insert into BranchSefareshItem (BranchSefareshId, AnbarId, ProductId, UOMId, BaseUOMId, Few, FewInUOM) select " + order + ", " + row + ", UOMId, 1, 1 from Product where ProductId = " + product);
            foreach (var (status, few) in new[] { (1, 3), (2, 5) })
                db.Sql("insert into SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, UOMId, Few, FewInUOM) values (" + Id("insert into SpeedInvoice (InvoiceType, StatusId) values ('S', " + status + ")") + ", " + row + ", " + few + ", 1)");
            var da = new Welvevik.MODEL.DA.BranchSefareshDA();
            string where = " where dbo.BranchSefaresh.BranchSefareshId = " + order;
            Assert.Equal(new[] { 47m, 47m, 47m }, new[] { da.FindDataSetDownBranchSefareshDapperDTO(order).Single().RealExist,
                Convert.ToDecimal(da.FindDataSetDTO(where).Tables["اطلاعات اقلام سفارش"].Rows[0]["RealExist"]),
                Convert.ToDecimal(da.FindDataSetDTOListi(where).Tables["اطلاعات سفارش"].Rows[0]["RealExist"]) });
        }

        /// <summary> the branch orders' joint preview counts the store's stock (50) less only the open quick sales
        /// (StatusId 1: 3), not a closed one (5) </summary>
        [Fact]
        public void BranchOrdersJointPreviewStockLessOnlyOpenQuickSales()
        {
            int product = Product("BS-5", "کالای تجمیعی شعبه");
            db.Sql("if not exists (select * from Branches where BranchSerial = N'SHOBE-1') insert into Branches (BranchSerial, BranchName) values (N'SHOBE-1', N'شعبه یک')");
            string row = Convert.ToString(Scalar("select cast(a.AnbarId as nvarchar(9)) + ', ' + cast(p.ProductId as nvarchar(9)) from Product_Anbar a join Product p on p.ProductId = a.ProductId where p.ProductId = " + product));
            int order = Id("insert into BranchSefaresh (BranchSerial, BranchSefareshNumber) values (N'SHOBE-1', 7105)");
            db.Sql("insert into BranchSefareshItem (BranchSefareshId, AnbarId, ProductId, UOMId, BaseUOMId, Few, FewInUOM) select " + order + ", " + row + ", UOMId, UOMId, 1, 1 from Product where ProductId = " + product);
            foreach (var (status, few) in new[] { (1, 3), (2, 5) })
                db.Sql("insert into SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, UOMId, Few, FewInUOM) select " + Id("insert into SpeedInvoice (InvoiceType, StatusId) values ('S', " + status + ")") + ", " + row + ", UOMId, " + few + ", 1 from Product where ProductId = " + product);
            var preview = new Welvevik.WinUI.Forms.PreviewReport.BranchSefareshTajmiee_PreviewReport(" WHERE (dbo.BranchSefaresh.BranchSefareshId IN (" + order + ")) ");
            var data = (System.Data.DataSet)preview.GetType().GetMethod("GetGridDtos", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(preview, new object[] { " WHERE (dbo.BranchSefaresh.BranchSefareshId IN (" + order + ")) " });
            Assert.Equal(47m, Convert.ToDecimal(data.Tables["اطلاعات موجودی اقلام در سفارش شعبات"].Rows[0]["RealExist"]));
            preview.Close();
        }

        /// <summary> a new branch order shows the new-item row below its rows, where a click puts the code typed (its line
        /// added), its code search the room for its matches, and its description box the caption beside it </summary>
        [Fact]
        public void BranchOrderTakesACodeTypedInItsNewItemRow()
        {
            Product("BS-3", "کالای سطر جدید");
            var list = Open(new BranchSefareshList(false));
            db.Answer = DialogResult.Yes;
            Press(list, "barButtonItem_New", Step<BranchSefareshForm>(form =>
            {
                Assert.Equal("توضیحات :", Get<Control>(form, "labelControl_Description").Text);
                var grid = Get<Control>(form, "gridControl1");
                var at = grid.PointToScreen(new Point(grid.Width / 2, grid.Height - 8));
                Control over = grid;
                for (Control next; (next = over.GetChildAtPoint(over.PointToClient(at), GetChildAtPointSkip.Invisible)) != null;) over = next;
                Click(over, over.PointToClient(at));
                var view = Get<GridView>(form, "gridView1");
                Assert.True(view.IsNewItemRow(view.FocusedRowHandle), "the click fell on " + over.Name);
                TypeCode(form, "BS-3");
                Assert.Equal("BS-3", view.GetRowCellValue(0, "ProductCode"));
                // the code search (where the search window is on) has room for its matches below its search box
                Assert.True(Get<Control>(form, "gridControl_PopupContainerEdit_ProductCode").Height > 100);
            }));
            db.Answer = DialogResult.OK;
            Check();
            list.Close();
        }

        /// <summary> this computer's one menu category: one button, the product BS-2 (made once) </summary>
        void Menu()
        {
            if (Convert.ToInt32(Scalar("select count(*) from Product where ProductCode = 'BS-2'")) > 0) return;
            int product = Product("BS-2", "کالای منو");
            string pc = Dns.GetHostName().Trim().ToLower();
            db.Sql(@"insert into PPC_ProductMenuCategory (CategoryName, CategoryOrder, IsActive) values (N'شعبه', 1, 1)
insert into PcCategory (PPC_ProductMenuCategoryId, PcName) select max(PPC_ProductMenuCategoryId), N'" + pc + @"' from PPC_ProductMenuCategory
insert into Rest_ProductMenu (PPC_ProductMenuCategoryId, Shenaseh, IsActive, TabName, TabOrder, BackColorR, BackColorG, BackColorB) select max(PPC_ProductMenuCategoryId), 1, 1, N'کالا', 1, 255, 255, 255 from PPC_ProductMenuCategory
insert into PCShenaseh (Shenaseh, PcName) values (1, N'" + pc + @"')
insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + @"', 'UseMenuInRestInvoice', 1)
insert into Rest_ProductMenuItem (Rest_ProductMenuId, ButtonNo, Product_AnbarID, ProductMinName, ProductCode, IsActive) select max(Rest_ProductMenuId), 1, (select Product_AnbarId from Product_Anbar where ProductId = " + product + @"), N'کالای منو', 'BS-2', 1 from Rest_ProductMenu
insert into Setup1 (Name, IntegerValue, StringValue) values ('FontSizeInRestMenu', 10, null), ('FontNameInRestMenu', null, 'Tahoma'), ('ButtonWitdhInRestMenu', 120, null), ('HeightButtonInRestMenu', 60, null), ('FewColInRestMenu', 4, null)");
        }

        /// <summary> a new branch order shows the buttons of this computer's one menu category; a button clicked adds its product's row </summary>
        [Fact]
        public void BranchOrderMenuButtonAddsItsProduct()
        {
            Menu();
            var list = Open(new BranchSefareshList(false));
            db.Answer = DialogResult.Yes;
            Press(list, "barButtonItem_New", Step<BranchSefareshForm>(form =>
            {
                Click(Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl_Sarbarg").TabPages[0].Controls.OfType<SimpleButton>().Single());
                Assert.Equal("BS-2", Get<GridView>(form, "gridView1").GetRowCellValue(0, "ProductCode"));
            }));
            db.Answer = DialogResult.OK;
            Check();
            list.Close();
        }

        /// <summary> the restaurant quick sale's product menu, auto-hidden in its designer and made Visible, is shown docked,
        /// a whole button wide; its button clicked adds its product's row </summary>
        [Fact]
        public void QuickSaleMenuIsDockedAndItsButtonAddsItsProduct()
        {
            Menu();
            var list = Open(new SpeedInvoiceDList(false));
            db.Answer = DialogResult.Yes;
            Press(list, "barButtonItem_New", Step<InvoiceDForm>(form =>
            {
                var panel = Get<Control>(form, "dockPanel_ProductMenu");
                var button = Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl_Sarbarg").TabPages[0].Controls.OfType<SimpleButton>().Single();
                var shown = Rectangle.Intersect(panel.Parent.ClientRectangle, panel.Bounds);
                Assert.True(panel.Visible && shown.Width >= button.Width, "menu shown " + shown + " in " + panel.Parent.Name);
                Click(button);
                Assert.Equal("BS-2", Get<GridView>(form, "gridView1").GetRowCellValue(0, "ProductCode"));
                // a new quick sale with rows refuses to close: its row deleted first (the toolbar's F4)
                Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_DelOneRow").PerformClick();
            }));
            db.Answer = DialogResult.OK;
            Check();
            list.Close();
        }

        /// <summary> a menu whose column count is not set (FewColInRestMenu 0) lays out all its buttons on the restaurant
        /// quick sale, without a division by zero </summary>
        [Fact]
        public void QuickSaleMenuWithoutColumnCountShowsAllItsButtons()
        {
            Menu();
            db.Sql("insert into Rest_ProductMenuItem (Rest_ProductMenuId, ButtonNo, Product_AnbarID, ProductMinName, ProductCode, IsActive) select Rest_ProductMenuId, 2, Product_AnbarID, N'کالای دوم', 'BS-2', 1 from Rest_ProductMenuItem where ButtonNo = 1\nupdate Setup1 set IntegerValue = 0 where Name = 'FewColInRestMenu'");
            try
            {
                var list = Open(new SpeedInvoiceDList(false));
                db.Answer = DialogResult.Yes;
                int buttons = 0;
                Press(list, "barButtonItem_New", Step<InvoiceDForm>(form => buttons = Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl_Sarbarg").TabPages[0].Controls.OfType<SimpleButton>().Count()));
                db.Answer = DialogResult.OK;
                Check();
                list.Close();
                Assert.Equal(2, buttons);
            }
            finally { db.Sql("delete from Rest_ProductMenuItem where ButtonNo = 2\nupdate Setup1 set IntegerValue = 4 where Name = 'FewColInRestMenu'"); }
        }

        /// <summary> on a computer whose product menu is off the bill's menu is hidden, and its folded strip with it </summary>
        [Fact]
        public void MenuSwitchedOffHidesItsStrip()
        {
            Menu();
            db.Sql("update MyPcDefault set BooleanValue = 0 where Name = 'UseMenuInRestInvoice'");
            try
            {
                var list = Open(new GhabzList(false));
                db.Answer = DialogResult.Yes;
                Press(list, "barButtonItem_New", Step<GhabzForm>(form => Assert.False(Get<Control>(form, "dockPanel_ProductMenu").Parent.Visible, "the menu's strip is shown")));
                db.Answer = DialogResult.OK;
                Check();
                list.Close();
            }
            finally { db.Sql("update MyPcDefault set BooleanValue = 1 where Name = 'UseMenuInRestInvoice'"); }
        }

        /// <summary> the bill's menu stored folded opens, its strip clicked, within the strip, its button on view; the button adds its product </summary>
        [Fact]
        public void FoldedMenuOpensWholeAndItsButtonAddsItsProduct()
        {
            Menu();
            db.Sql("if exists (select * from MyPcDefault where Name = 'dockPanel_ProductMenuVisibility') update MyPcDefault set StringValue = 'AutoHide' where Name = 'dockPanel_ProductMenuVisibility' else insert into MyPcDefault (PcName, Name, StringValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', 'dockPanel_ProductMenuVisibility', 'AutoHide')");
            try
            {
                var list = Open(new GhabzList(false));
                db.Answer = DialogResult.Yes;
                Press(list, "barButtonItem_New", Step<GhabzForm>(form =>
                {
                    var panel = Get<Control>(form, "dockPanel_ProductMenu");
                    var strip = panel.Parent;
                    Click(strip);
                    var button = Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl_Sarbarg").TabPages[0].Controls.OfType<SimpleButton>().Single();
                    Assert.True(panel.Visible && strip.ClientRectangle.Contains(panel.Bounds) && strip.RectangleToScreen(strip.ClientRectangle).Contains(button.RectangleToScreen(button.ClientRectangle)), "menu at " + panel.Bounds + " in " + strip.Bounds);
                    Click(button);
                    Assert.Equal("BS-2", Get<GridView>(form, "gridView1").GetRowCellValue(0, "ProductCode"));
                }));
                db.Answer = DialogResult.OK;
                Check();
                list.Close();
            }
            finally { db.Sql("update MyPcDefault set StringValue = 'Visible' where Name = 'dockPanel_ProductMenuVisibility'"); }
        }

        [Fact]
        public void BillSavedThroughItsList()
        {
            int product = Product("GH-1", "کالای قبض");
            long bills = Convert.ToInt64(Scalar("select count(*) from Ghabz"));

            var list = Open(new GhabzList(false));
            db.Answer = DialogResult.Yes;
            Press(list, "barButtonItem_New", Step<GhabzForm>(form =>
            {
                TypeCode(form, "GH-1");
                // a row whose count is not above zero is refused
                TypeFew(form, 0);
                db.Messages.Clear();
                Taeed(form);
                Assert.Contains(db.Messages, m => m.Contains("تعداد در ردیف 1 را اصلاح فرمایید"));
                Assert.Equal(bills, Convert.ToInt64(Scalar("select count(*) from Ghabz")));

                TypeFew(form, 2);
                Taeed(form);
            }));
            db.Answer = DialogResult.OK;
            Check();
            Assert.True(bills + 1 == Convert.ToInt64(Scalar("select count(*) from Ghabz")), string.Join("\n", db.Messages));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("select Few from GhabzItem where ProductId = " + product)));

            // the bill edited, a count changed, is saved with its new total
            Focus(list, "GhabzId", Convert.ToString(Scalar("select GhabzId from GhabzItem where ProductId = " + product)));
            db.Answer = DialogResult.Yes;
            Press(list, "barButtonItem_Edit", Step<GhabzForm>(form => { TypeFew(form, 3); db.Messages.Clear(); Taeed(form); }));
            db.Answer = DialogResult.OK;
            Check();
            Assert.True(3000m == Convert.ToDecimal(Scalar("select g.TotalPrice from Ghabz g join GhabzItem i on i.GhabzId = g.GhabzId where ProductId = " + product)), string.Join("\n", db.Messages));
            list.Close();
        }

        /// <summary> a product order's code typed twice, summed into one row, keeps the row without a discount when its
        /// product's per-unit discount (500) has no discount percent, as the row had it at its first code (the rows' total saved whole) </summary>
        [Fact]
        public void ProductOrderCodeTypedTwiceTakesNoPerUnitDiscountWithoutAPercent()
        {
            int product = Product("PO-2", "کالای تخفیف مبلغی");
            db.Sql("update Product set ForceDiscountByValue = 1, DiscountValue = 500, PercentDiscount = 0 where ProductId = " + product);
            int customer = db.Customer("C-PO2");
            db.Sql("update Customer set Kharid = 1, SellTypeId = 1 where CustomerId = " + customer);
            db.Sql("insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + Dns.GetHostName().Trim().ToLower() + "', N'SumTekrariInOwnRow', 1)");
            try
            {
                var list = Open(new ProductOrderList('F', "", 0));
                db.Answer = DialogResult.Yes;
                Press(list, "barButtonItem_New", Step<ProductOrderForm>(form =>
                {
                    TypeCode(form, "PO-2");
                    TypeCode(form, "PO-2");
                    Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                    Dialog<ProductOrderResultForm>(() => Taeed(form), result => result.Close());
                }));
                db.Answer = DialogResult.OK;
                Check();
                list.Close();
            }
            finally { db.Sql("delete from MyPcDefault where Name = N'SumTekrariInOwnRow'"); }
            Assert.True(0m == Convert.ToDecimal(Scalar("select DiscountValue from ProductOrderItem where ProductId = " + product)), string.Join("\n", db.Messages));
            Assert.Equal(Convert.ToDecimal(Scalar("select Few * 1000 from ProductOrderItem where ProductId = " + product)), Convert.ToDecimal(Scalar("select TotalPrice from ProductOrderItem where ProductId = " + product)));
        }

        /// <summary> a new purchase order's SMS whose text begins with the party's balance tag queues the balance (صفر) in its place </summary>
        [Fact]
        public void ProductOrderSmsBeginningWithTheBalanceQueuesTheBalance()
        {
            Product("PO-3", "کالای پیامک");
            int customer = db.Customer("C-PO3");
            db.Sql("update Customer set Kharid = 1, SellTypeId = 1, OfficeMobile = '09120000073' where CustomerId = " + customer + "\nupdate Setup1 set BooleanValue = 1 where Name = 'SendSMS'\nupdate Setup1 set StringValue = '3000' where Name = 'ShomarehFerestandeh'\n" +
                "insert into SMSPooya (SMSPooyaKey, SMSPooyaName, IsActive, SMSBody) values ('NewProductOrderK', N'سفارش خرید', 1, N'[CustomerMandeh] مانده حساب شما')");
            try
            {
                var list = Open(new ProductOrderList('K', "", 0));
                db.Answer = DialogResult.Yes;
                Press(list, "barButtonItem_New", Step<ProductOrderForm>(form =>
                {
                    TypeCode(form, "PO-3");
                    Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                    Get<CheckEdit>(form, "checkEdit_PrintInvoice").Checked = false;
                    Get<CheckEdit>(form, "checkEdit_SendSMSFileLink").Checked = true;
                    Dialog<ProductOrderResultForm>(() => Dialog<SmsPooyaBodyConfirmationForm>(() => Taeed(form), sms =>
                    {
                        Get<SimpleButton>(sms, "simpleButton_Taeed").PerformClick();
                        if (sms.Visible) sms.DialogResult = DialogResult.OK;
                    }), result => result.Close());
                }));
                db.Answer = DialogResult.OK;
                Check();
                list.Close();
            }
            finally { db.Sql("update Setup1 set BooleanValue = 0 where Name = 'SendSMS'\ndelete from SMSPooya where SMSPooyaKey = 'NewProductOrderK'"); }
            Assert.Equal("صفر مانده حساب شما", Convert.ToString(Scalar("select Message from SMSCenter where Number = '09120000073'")));
        }

        /// <summary> a product order opened for Edit and changed meanwhile by another user is refused at OK with its
        /// message, the form kept open (not closed as if saved), the other user's count kept </summary>
        [Fact]
        public void ProductOrderChangedMeanwhileIsRefusedAndItsFormKeptOpen()
        {
            int product = Product("PO-4", "کالای ویرایش همزمان");
            int customer = db.Customer("C-PO4");
            db.Sql("update Customer set Kharid = 1, SellTypeId = 1 where CustomerId = " + customer);
            var list = Open(new ProductOrderList('F', "", 0));
            db.Answer = DialogResult.Yes;
            Press(list, "barButtonItem_New", Step<ProductOrderForm>(form =>
            {
                TypeCode(form, "PO-4");
                TypeFew(form, 2);
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Dialog<ProductOrderResultForm>(() => Taeed(form), result => result.Close());
            }));
            Check();
            Focus(list, "OrderNumber", Convert.ToString(Scalar("select OrderNumber from ProductOrder o join ProductOrderItem i on i.ProductOrderId = o.ProductOrderId where ProductId = " + product)));
            bool open = false;
            Press(list, "barButtonItem_Edit", Step<ProductOrderForm>(form =>
            {
                db.Sql("update ProductOrder set Description = N'کاربر دیگر' where ProductOrderId = (select ProductOrderId from ProductOrderItem where ProductId = " + product + ")");
                Get<CheckEdit>(form, "checkEdit_PrintInvoice").Checked = false;
                Get<CheckEdit>(form, "checkEdit_SendSMSFileLink").Checked = false;
                TypeFew(form, 5);
                db.Messages.Clear();
                Taeed(form);
                open = form.Visible;
            }));
            db.Answer = DialogResult.OK;
            Check();
            list.Close();
            Assert.Contains(db.Messages, m => m.StartsWith("سفارش مورد نظر توسط کاربر دیگری تغییر داده شده است"));
            Assert.True(open, "the form closed as if the order were saved");
            Assert.Equal(2m, Convert.ToDecimal(Scalar("select Few from ProductOrderItem where ProductId = " + product)));
        }
    }
}
