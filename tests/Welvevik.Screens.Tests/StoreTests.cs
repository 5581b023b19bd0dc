using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the warehouse and chart-of-accounts lists: open on rows, new/edit/delete through their forms </summary>
    [Collection("screens")]
    public class StoreTests
    {
        readonly Screens db;
        public StoreTests(Screens db) { this.db = db; }

        [Fact]
        public void WarehousesAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            db.Sql("insert into Anbar (AnbarName, AnbarAddress, Description) values (N'انبار اصلی', N'', N'')");
            var list = Open(new AnbarList(false));
            Assert.Contains("انبار اصلی", Column(list, "AnbarName"));
            db.SavedRound<AnbarForm>(list, "AnbarName", "textEdit_AnbarName", "انبار اصلی", "انبار دوم", "انبار سوم");
        }

        [Fact]
        public void HeadingsAreAddedUnderTheirParentRenamedAndDeleted()
        {
            // a new heading is made in the simple chart form under its col heading and renamed in the name form
            var list = Open(new SarfaslList(false, 0));
            Focus(list, "SarfaslName", "موجودی نقد");
            int cash = System.Convert.ToInt32(Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1").GetFocusedRowCellValue("SarfaslId"));
            NewEditDelete<MySimpleBaseFixedForm>(list, "SarfaslName", "textEdit_SarfaslName", "صندوق دوم", "صندوق فروشگاه",
                form => { if (form is SarfaslSimpleForm) Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUpEdit_Parent").EditValue = cash; });
        }

        [Fact]
        public void ProductsAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            db.Sql("insert into ProductMainGroup (ProductMainGroupName) values (N'menu-خوراکی')\n" +
                   "insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) select N'menu-لبنیات', ProductMainGroupId from ProductMainGroup where ProductMainGroupName = N'menu-خوراکی'\n" +
                   "insert into UOM (UOMName) values (N'menu-عدد')\n" +
                   "insert into Product (ProductName, ProductCode, Model, P_Country, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) select N'menu-شیر', 'menu-1', N'', N'', N'', 0, " +
                   "(select UOMId from UOM where UOMName = N'menu-عدد'), min(AnbarId), (select ProductSubGroupId from ProductSubGroup where ProductSubGroupName = N'menu-لبنیات'), 100, 1 from Anbar\n" +
                   "insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist, ReorderPoint, MinValue, MaxValue, FirstDate) select AnbarId, ProductId, 0, 0, 0, 0, 0, getdate() from Product where ProductCode = 'menu-1'");
            var list = Open(new ProductsList(false, 'I', "ProductName", ""));
            Assert.Contains("menu-شیر", Column(list, "ProductName"));
            // a taken code asks in a window of its own; answered Cancel, nothing is saved
            bool asked = false;
            var refuse = new System.Windows.Forms.Timer { Interval = 100 };
            refuse.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                    if (f is ProductNameCodeIsRepeatForm repeat && f.Visible) { asked = true; repeat.DialogResult = System.Windows.Forms.DialogResult.Cancel; }
            };
            refuse.Start();
            Press<ProductForm>(list, "barButtonItem_New", form =>
            {
                Get<DevExpress.XtraEditors.TextEdit>(form, "textEdit_ProductName").EditValue = "menu-کره";
                Get<DevExpress.XtraEditors.TextEdit>(form, "textEdit_ProductCode").EditValue = "menu-1";
                // clicked from the message loop, not from the step's timer, so that the timers run while the question is open
                form.BeginInvoke(new System.Action(Get<DevExpress.XtraEditors.SimpleButton>(form, "simpleButton_Taeed").PerformClick));
            }, form => form.Close());
            refuse.Dispose();
            Assert.True(asked, "the taken code is asked about");
            Assert.DoesNotContain("menu-کره", Column(list, "ProductName"));
            db.SavedRound<ProductForm>(list, "ProductName", "textEdit_ProductName", null, "menu-ماست", "menu-پنیر");
        }

        /// <summary> an other code typed through the product form's «سایر کدها»: listed among the products' other codes and found by the invoices' code lookup </summary>
        [Fact]
        public void OtherCodeTypedInTheProductFormIsListedAndFound()
        {
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'sayer-چای', " + db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'sayer-نوشیدنی') select scope_identity()") + ") select scope_identity()");
            db.Sql("insert into Product (ProductName, ProductCode, Model, P_Country, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) select N'sayer-چای', 'sayer-1', N'', N'', N'', 0, "
                   + db.Number("insert into UOM (UOMName) values (N'sayer-بسته') select scope_identity()") + ", min(AnbarId), " + sub + ", 100, 1 from Anbar\n" +
                   "insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist, ReorderPoint, MinValue, MaxValue, FirstDate) select AnbarId, ProductId, 0, 0, 0, 0, 0, getdate() from Product where ProductCode = 'sayer-1'");
            var list = Open(new ProductsList(false, 'I', "ProductName", ""));
            Focus(list, "ProductCode", "sayer-1");
            Press<ProductForm>(list, "barButtonItem_Edit", form =>
            {
                Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage_SubCode");
                var add = Get<DevExpress.XtraEditors.GroupControl>(form, "groupControl_SayerCodeha").Controls.OfType<System.Windows.Forms.Button>().First(b => b.Text == "جدید");
                Dialog<ProductCodeForm>(add.PerformClick, f =>
                {
                    Get<DevExpress.XtraEditors.TextEdit>(f, "textEdit_ProductCode").EditValue = "sayer-2";
                    Get<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
                form.Close();
            });
            list.Close();
            var codes = new ProductCodeInSayerCodesForm();
            codes.Show();
            Assert.Contains("sayer-2", Rows(codes, "ProductCodeInSayer"));
            codes.Close();
            Assert.Equal(db.Number("select ProductId from Product where ProductCode = 'sayer-1'"), new Welvevik.MODEL.DA.ProductCodeDA().GetByCode("sayer-2")?.ProductId);
        }

        /// <summary> a service row opens in the service form from the list's Edit, its price shown as an amount; its OK saves it and clears the form for the next service, saved by OK too and opened again with its values </summary>
        [Fact]
        public void ServiceProductIsSavedAndOpensAgainForEdit()
        {
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'khadamat-نصب', " + db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'khadamat-خدمات') select scope_identity()") + ") select scope_identity()");
            db.Sql("insert into Product (ProductName, ProductCode, Model, P_Country, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive, SarfaslIdForKhadamat) select N'khadamat-نصب', 'khadamat-1', N'#*Not_Article*#', N'', N'', 5000, "
                   + db.Number("insert into UOM (UOMName) values (N'khadamat-ساعت') select scope_identity()") + ", min(AnbarId), " + sub + ", 0, 1, (select SarfaslId from Sarfasl where SarfaslCode = '701') from Anbar\n" +
                   "insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist, ReorderPoint, MinValue, MaxValue, FirstDate) select AnbarId, ProductId, 0, 0, 0, 0, 0, getdate() from Product where ProductCode = 'khadamat-1'");
            var list = Open(new ProductsList(false, 'I', "ProductName", ""));
            Focus(list, "ProductCode", "khadamat-1");
            string price = null;
            Press<ProductKhadamatForm>(list, "barButtonItem_Edit", form =>
            {
                // its price shown as an amount (N0, as ProductForm's)
                price = Get<DevExpress.XtraEditors.TextEdit>(form, "textEdit_SalePrice").Text;
                Get<DevExpress.XtraEditors.SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Get<DevExpress.XtraEditors.TextEdit>(form, "textEdit_ProductName").EditValue = "khadamat-تعمیر";
                Get<DevExpress.XtraEditors.TextEdit>(form, "textEdit_ProductCode").EditValue = "khadamat-2";
                Get<DevExpress.XtraEditors.SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            Focus(list, "ProductCode", "khadamat-2");
            object name = null, tabs = null, pageIn = null;
            string[] uncaptioned = null;
            bool okInside = false;
            Press<ProductKhadamatForm>(list, "barButtonItem_Edit", form =>
            {
                name = Get<DevExpress.XtraEditors.TextEdit>(form, "textEdit_ProductName").EditValue;
                // laid out as ProductForm: the pages in the tab control, every label captioned, OK inside the window
                tabs = Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                pageIn = Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage_Fanni").Parent;
                uncaptioned = typeof(ProductKhadamatForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(LabelControl))
                    .Select(f => (LabelControl)f.GetValue(form)).Where(l => l.Text == "").Select(l => l.Name).ToArray();
                var ok = Get<SimpleButton>(form, "simpleButton_Taeed");
                okInside = form.ClientRectangle.Contains(form.RectangleToClient(ok.RectangleToScreen(ok.ClientRectangle)));
                form.Close();
            });
            list.Close();
            Assert.Equal("5,000", price);
            Assert.Equal("khadamat-تعمیر", name);
            Assert.Same(tabs, pageIn);
            Assert.Empty(uncaptioned);
            Assert.True(okInside, "OK inside the window");
        }

        /// <summary> the list's New → «کار خدماتی» opens an empty service form: an empty name refused, two services saved from it (name, price, kitchen) and listed </summary>
        [Fact]
        public void NewServicesAreMadeFromTheListsNew()
        {
            db.Sql("insert into ProductMainGroup (ProductMainGroupName) values (N'new-خدمات')\n" +
                   "insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) select N'new-نصب', ProductMainGroupId from ProductMainGroup where ProductMainGroupName = N'new-خدمات'\n" +
                   "insert into UOM (UOMName) values (N'new-ساعت')\ninsert into Kitchen (KitchenName) values (N'new-آشپزخانه')");
            var list = Open(new ProductsList(false, 'I', "ProductName", ""));
            bool refused = false;
            Press<ProductKhadamatForm>(list, "barSubItem_New2", form => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(), form =>
            {
                refused = true;
                foreach (var name in new[] { "new-نصب کولر", "new-تعمیر یخچال" })
                {
                    Get<TextEdit>(form, "textEdit_ProductName").EditValue = name;
                    Get<TextEdit>(form, "textEdit_SalePrice").EditValue = 150000;
                    Get<RadioGroup>(form, "radioGroup_Kitchen").SelectedIndex = 1;
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                }
                form.Close();
            });
            Assert.True(refused, "an empty name is refused");
            Assert.Contains("new-نصب کولر", Column(list, "ProductName"));
            Assert.Contains("new-تعمیر یخچال", Column(list, "ProductName"));
            list.Close();
            Assert.Equal(2, db.Number("select count(*) from Product where ProductName like N'new-%' and Model = N'#*Not_Article*#' and SalePrice = 150000 and KitchenId > 0"));
        }

        /// <summary> a service's picture, saved by the new service form's OK and again by OK from the list's Edit, is kept as the image: its PNG ends at its end chunk </summary>
        [Fact]
        public void ServicePictureIsSavedAsItsImage()
        {
            db.Sql("insert into ProductMainGroup (ProductMainGroupName) values (N'pic-خدمات')\n" +
                   "insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) select N'pic-نصب', ProductMainGroupId from ProductMainGroup where ProductMainGroupName = N'pic-خدمات'\n" +
                   "insert into UOM (UOMName) values (N'pic-ساعت')");
            var png = new System.IO.MemoryStream();
            using (var bmp = new System.Drawing.Bitmap(3, 2)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var list = Open(new ProductsList(false, 'I', "ProductName", ""));
            Press<ProductKhadamatForm>(list, "barSubItem_New2", form =>
            {
                Get<TextEdit>(form, "textEdit_ProductName").EditValue = "pic-نصب کولر";
                Get<TextEdit>(form, "textEdit_SalePrice").EditValue = 1000;
                Get<PictureEdit>(form, "pictureEdit1").Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(png.ToArray()));
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            var saved = Picture("pic-نصب کولر");
            Focus(list, "ProductName", "pic-نصب کولر");
            Press<ProductKhadamatForm>(list, "barButtonItem_Edit", form => { Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(); form.Close(); });
            var edited = Picture("pic-نصب کولر");
            list.Close();
            var end = new byte[] { 0x49, 0x45, 0x4E, 0x44, 0xAE, 0x42, 0x60, 0x82 };
            Assert.Equal(end, saved.Skip(saved.Length - 8));
            Assert.Equal(end, edited.Skip(edited.Length - 8));
        }

        byte[] Picture(string name)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand("select Picture from Product where ProductName = @name", con))
            {
                cmd.Parameters.AddWithValue("@name", name);
                con.Open();
                return (byte[])cmd.ExecuteScalar();
            }
        }

        /// <summary> a product's profit percents emptied (taken as 0) let the focus leave their boxes without an error, each shown as 0 </summary>
        [Fact]
        public void EmptiedProfitPercentsLeaveTheirBoxes()
        {
            var list = Open(new ProductsList(false, 'I', "ProductName", ""));
            var shown = new System.Collections.Generic.List<string>();
            System.Exception thrown = null;
            Press<ProductForm>(list, "barButtonItem_New", form =>
            {
                string[] boxes = { "textEdit_TolidKonandehSoodPercent", "textEdit_KhordehForoshiSoodPercent", "textEdit_MasrafkonandehPrice" };
                for (int i = 0; i < 2; i++)
                {
                    var box = Get<TextEdit>(form, boxes[i]);
                    for (System.Windows.Forms.Control c = box; c != null; c = c.Parent) if (c is DevExpress.XtraTab.XtraTabPage page) ((DevExpress.XtraTab.XtraTabControl)page.Parent).SelectedTabPage = page;
                    box.Select();
                    box.EditValue = null;
                    try { Get<TextEdit>(form, boxes[i + 1]).Select(); Pump(100); }
                    catch (System.Exception e) { thrown = thrown ?? e; }
                    shown.Add(System.Convert.ToString(box.EditValue));
                }
                form.Close();
            });
            list.Close();
            Assert.Null(thrown);
            Assert.Equal(new[] { "0", "0" }, shown);
        }

        /// <summary> a product's picture saved by the form's OK and by its other save button (Enseraf's, which closes it) is the image's bytes alone, nothing after it </summary>
        [Fact]
        public void ProductPictureIsSavedAsTheImageAlone()
        {
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'pic-نان', " + db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'pic-خوراکی') select scope_identity()") + ") select scope_identity()");
            int uom = db.Number("insert into UOM (UOMName) values (N'pic-عدد') select scope_identity()");
            var png = new System.IO.MemoryStream();
            new System.Drawing.Bitmap(20, 20).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            var buttons = new[] { "simpleButton_Taeed", "simpleButton_Enseraf" };
            for (int i = 0; i < 2; i++)
                db.Sql("insert into Product (ProductName, ProductCode, Model, P_Country, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) select N'pic-نان" + i + "', 'pic-" + i + "', N'', N'', N'', 0, " + uom + ", min(AnbarId), " + sub + ", 0, 1 from Anbar\n" +
                       "insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist, ReorderPoint, MinValue, MaxValue, FirstDate) select AnbarId, ProductId, 0, 0, 0, 0, 0, getdate() from Product where ProductCode = 'pic-" + i + "'");
            var list = Open(new ProductsList(false, 'I', "ProductName", ""));
            for (int i = 0; i < 2; i++)
            {
                Focus(list, "ProductCode", "pic-" + i);
                Press<ProductForm>(list, "barButtonItem_Edit", form =>
                {
                    Get<PictureEdit>(form, "pictureEdit1").Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(png.ToArray()));
                    Get<SimpleButton>(form, buttons[i]).PerformClick();
                    if (form.Visible) form.Close();
                });
            }
            list.Close();
            var t = new System.Data.DataTable();
            new System.Data.SqlClient.SqlDataAdapter("select Picture from Product where ProductCode like 'pic-%' order by ProductCode", db.ConStr).Fill(t);
            Assert.Equal(2, t.Rows.Count);
            foreach (System.Data.DataRow r in t.Rows)
                Assert.Equal(new byte[] { 0x49, 0x45, 0x4E, 0x44, 0xAE, 0x42, 0x60, 0x82 }, ((byte[])r[0]).Skip(((byte[])r[0]).Length - 8));
        }
    }
}
