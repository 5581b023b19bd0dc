using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the restaurant and consignment invoices, whose items come from the menu's buttons </summary>
    [Collection("screens")]
    public class RestaurantInvoiceTests
    {
        readonly Screens db;
        public RestaurantInvoiceTests(Screens db) { this.db = db; }

        /// <summary>
        /// menu job 30: a restaurant invoice gets its items from the menu's buttons and is saved with them; without a
        /// party it is refused
        /// </summary>
        [Fact]
        public void RestaurantInvoiceIsSavedWithTheItemsOfItsMenu()
        {
            int customer = Menu();
            // the list opens the form as the menu's job does; the form saves itself and the list reloads
            var list = Open(new RestInvoiceList(false));
            // a step that fails closes the form, so that the test ends
            Exception failed = null;
            Press<InvoiceRForm>(list, "barButtonItem_New", form =>
            {
                try
                {
                    var dish = Dish(form);
                    dish.PerformClick();
                    dish.PerformClick();
                    Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = null;
                    Get<SimpleButton>(form, "simpleButton_ZakhirehForiNoPrint").PerformClick();
                }
                catch (Exception ex) { failed = ex; form.Close(); }
            }, form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                // the whole bill is paid in cash (the refused save saved nothing: one invoice in all)
                Get<SimpleButton>(form, "simpleButton_MandehToNaghd").PerformClick();
                Get<SimpleButton>(form, "simpleButton_ZakhirehForiNoPrint").PerformClick();
            }, form => { db.Answer = DialogResult.Yes; form.Close(); }); // a new form asks before it closes
            db.Answer = DialogResult.OK;
            Assert.Null(failed);
            Assert.Contains(db.Messages, m => m.Contains("طرف حسابی انتخاب نشده"));
            Assert.True(1 == Count("select count(*) from Invoice where InvoiceType = 'R'"), string.Join("\n", db.Messages));
            Assert.Equal(2, Count("select sum(Few) from InvoiceItem where InvoiceId = (select max(InvoiceId) from Invoice where InvoiceType = 'R')"));
            Assert.Equal(3000, Count("select TotalPrice from Invoice where InvoiceType = 'R'"));
            var invoices = Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            Assert.Equal(1, invoices.DataRowCount);

            // Edit opens the saved invoice in the form with its rows
            invoices.FocusedRowHandle = 0;
            int rows = -1;
            Press<InvoiceRForm>(list, "barButtonItem_Edit", form =>
            {
                rows = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").DataRowCount;
                form.Close();
            });
            Assert.Equal(Count("select count(*) from InvoiceItem where InvoiceId = (select max(InvoiceId) from Invoice where InvoiceType = 'R')"), rows);
            list.Close();
        }

        /// <summary>
        /// a new company's restaurant invoice from the list's New: its rows' grid and payment side are on the form, a code typed
        /// into the grid makes its row, and it is saved with the shift of the first-start rows; three saved one after another
        /// in its window take the next three numbers (their vouchers saying so), and a form opened afterwards the fourth
        /// </summary>
        [Fact]
        public void TypedItemsAreSavedWithTheFirstStartShift()
        {
            int customer = Menu();
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + System.Net.Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            string last = "select isnull(max(InvoiceId), 0) from Invoice where InvoiceType = 'R'";
            int before = Count(last), number = new Welvevik.MODEL.DA.InvoiceDA().MaxInvoiceNumber('R'), next = 0;
            var list = Open(new RestInvoiceList(false));
            bool placed = false;
            Exception threw = null;
            Press<InvoiceRForm>(list, "barButtonItem_New", form =>
            {
                placed = form.Contains(Get<Control>(form, "gridControl1")) && Get<Control>(form, "textEdit_Naghd").Visible;
                for (int n = 0; n < 3; n++)
                {
                    foreach (var code in new[] { "R-1", "R-1" })
                    {
                        Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        form.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(form, new object[] { new TextEdit { EditValue = code }, new KeyEventArgs(Keys.Return) });
                    }
                    Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                    Get<SimpleButton>(form, "simpleButton_MandehToNaghd").PerformClick();
                    // the line's price cell is in edit as the save is pressed: the grid cleared after the save lets that edit go
                    var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    view.FocusedRowHandle = 0; view.FocusedColumn = view.Columns["Price"]; view.ShowEditor();
                    try { Get<SimpleButton>(form, "simpleButton_ZakhirehForiNoPrint").PerformClick(); } catch (Exception ex) { threw = ex; }
                }
                db.Answer = DialogResult.Yes;
                form.Close();
            });
            Press<InvoiceRForm>(list, "barButtonItem_New", form => { next = Convert.ToInt32(Get<TextEdit>(form, "textEdit_InvoiceNumber").EditValue); form.Close(); });
            db.Answer = DialogResult.OK;
            list.Close();
            int id = Count(last);
            // the other test counts the restaurant invoices
            try
            {
                Assert.True(placed);
                Assert.Null(threw);
                Assert.True(id > before, string.Join("\n", db.Messages));
                Assert.Equal(Count("select ShiftId from RestShift"), Count("select ShiftId from Invoice where InvoiceId = " + id));
                Assert.Equal(3000, Count("select TotalPrice from Invoice where InvoiceId = " + id + " and 2 = (select sum(Few) from InvoiceItem where InvoiceId = " + id + ")"));
                for (int n = number; n < number + 3; n++)
                    Assert.True(1 == Count("select count(*) from Invoice i join Sanad s on s.SanadId = i.SanadId where i.InvoiceId > " + before + " and i.InvoiceType = 'R' and i.InvoiceNumber = " + n + " and s.Comment like N'فاکتور شماره " + n + " -%'"), "one invoice numbered " + n + " with its voucher");
                Assert.Equal(number + 3, next);
            }
            finally { for (int n = 0; n < 3 && (id = Count(last)) > before; n++) new Welvevik.MODEL.DA.InvoiceDA().Delete(id, false); }
        }

        /// <summary> a code typed in the new-item row opens the code search popup; Enter in its grid picks the product found </summary>
        [Fact]
        public void EnterInTheCodeSearchPopupPicksTheProduct()
        {
            Menu();
            var list = Open(new RestInvoiceList(false));
            int rows = -1;
            Press<InvoiceRForm>(list, "barButtonItem_New", form =>
            {
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                view.FocusedColumn = view.Columns["ProductCode"];
                var item = Get<DevExpress.XtraEditors.Repository.RepositoryItem>(form, "repositoryItemPopupContainerEdit_ProductCode");
                var cell = item.CreateEditor();
                cell.Properties.Assign(item);
                cell.EditValue = "R-1";
                form.GetType().GetMethod("RepositoryItemPopupContainerEdit_ProductCode_KeyDown", Hidden).Invoke(form, new object[] { cell, new KeyEventArgs(Keys.Return) });
                var found = Get<DevExpress.XtraGrid.GridControl>(form, "gridControl_PopupContainerEdit_ProductCode");
                for (var until = DateTime.Now.AddSeconds(10); found.MainView.DataRowCount == 0 && DateTime.Now < until;) Pump(100);
                // the key as the found codes' grid gets it
                typeof(Control).GetMethod("OnKeyDown", Hidden).Invoke(found.Controls.OfType<DataGridView>().First(), new object[] { new KeyEventArgs(Keys.Return) });
                rows = view.DataRowCount;
                // a new form with rows does not close: it is let go as its layout's restore lets it
                form.GetType().GetField("_RestoreFormClick", Hidden).SetValue(form, true);
                form.Close();
            });
            list.Close();
            Assert.Equal(1, rows);
        }

        /// <summary>
        /// the payment side's buttons are where the mouse reaches them on the form as the list's New opens it (the
        /// topmost control at each one's middle is the button), and a click there does their work: the whole bill to cash,
        /// the remainder to credit, all the rows deleted
        /// </summary>
        [Fact]
        public void PaymentButtonsAreInViewAndDoTheirWork()
        {
            Menu();
            var list = Open(new RestInvoiceList(false));
            var missed = new List<string>();
            var got = new List<object>();
            Press<InvoiceRForm>(list, "barButtonItem_New", form =>
            {
                Dish(form).PerformClick();
                Dish(form).PerformClick();
                foreach (var name in new[] { "MandehToNaghd", "MandehToNesiyeh", "MandehToCart", "EnteghalToNaghd", "EnteghalVajheNesiyeh", "EnteghalToCart", "ZakhirehForiNoPrint", "SendToPos", "DellOneRow", "DellAllRow" })
                {
                    var button = Get<Control>(form, "simpleButton_" + name);
                    var at = button.PointToScreen(new Point(button.Width / 2, button.Height / 2));
                    Control over = form;
                    for (Control next; (next = over.GetChildAtPoint(over.PointToClient(at), GetChildAtPointSkip.Invisible)) != null;) over = next;
                    if (over != button && over.Parent != button) missed.Add(name);
                }
                Click(Get<Control>(form, "simpleButton_EnteghalToNaghd"));
                got.Add(Convert.ToDecimal(Get<TextEdit>(form, "textEdit_Naghd").EditValue));
                // the bill and the cash shown as amounts, with their thousands (جمع ناخالص, نقد)
                got.Add(Get<TextEdit>(form, "textEdit_TotalPrice").Text + " " + Get<TextEdit>(form, "textEdit_Naghd").Text);
                Get<TextEdit>(form, "textEdit_Naghd").EditValue = 1000;
                Click(Get<Control>(form, "simpleButton_MandehToNesiyeh"));
                got.Add(Convert.ToDecimal(Get<TextEdit>(form, "textEdit_Nesiyeh").EditValue));
                db.Answer = DialogResult.Yes;
                Click(Get<Control>(form, "simpleButton_DellAllRow"));
                got.Add(Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").DataRowCount);
                form.Close();
            });
            db.Answer = DialogResult.OK;
            list.Close();
            Assert.Empty(missed);
            Assert.Equal(new object[] { 3000m, "3,000 3,000", 2000m, 0 }, got);
        }

        /// <summary> the mouse resting on a payment button that shows no text (move to cash) shows its tip, as the suite's does </summary>
        [Fact]
        public void PaymentButtonShowsItsTipUnderTheMouse()
        {
            var list = Open(new RestInvoiceList(false));
            var tips = new List<string>();
            db.Answer = DialogResult.Yes;
            Dialog<InvoiceRForm>(Get<DevExpress.XtraBars.BarItem>(list, "barButtonItem_New").PerformClick, form =>
            {
                // the mouse comes onto the button (the one inside it) as X tells it, and rests there
                var button = Get<Control>(form, "simpleButton_EnteghalToNaghd").Controls[0];
                Post(button, 0x401, 0, new Point(button.Width / 2, button.Height / 2));
                Pump(1500);
                // the windows shown on the display: the tip's is one of them
                var windows = (System.Collections.Hashtable)typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd").GetField("windows", Hidden).GetValue(null);
                tips.AddRange(windows.Values.Cast<object>().Select(h => Control.FromHandle((IntPtr)h.GetType().GetProperty("Handle").GetValue(h))).Distinct()
                    .Where(c => c != null && c.GetType().Name == "ToolTipWindow" && c.Visible).Select(c => c.Text));
                form.Close();
            });
            db.Answer = DialogResult.OK;
            list.Close();
            Assert.Equal(new[] { "انتقال وجه Ctrl+N" }, tips);
        }

        /// <summary>
        /// the menu of one dish that this computer's invoice forms show (made once: the tests share the database);
        /// the party that buys and sells
        /// </summary>
        int Menu()
        {
            int customer = Count("select isnull(max(CustomerId), 0) from Customer where CustomerCode = 'C-R1'");
            if (customer > 0) return customer;
            customer = db.Customer("C-R1");
            db.Sql("update Customer set SellTypeId = 1, Kharid = 1");
            db.Sql(@"insert into UOM (UOMName) values (N'پرس')
insert into Anbar (AnbarName) values (N'آشپزخانه')");
            // the year's books are open: their opening voucher is final
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروش غذا', '9010009', '901', '0009', '')");
            // a product has its group, as the product form asks for one
            db.Sql(@"insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'غذا', '1')
insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId, ProductSubGroupCode) select N'کباب', max(ProductMainGroupId), '1' from ProductMainGroup");
            db.Sql(@"insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive, SarfaslIdForForosh, ProductSubGroupId) select N'چلوکباب', 'R-1', max(UOMId), max(AnbarId), 1500, 1, (select SarfaslId from Sarfasl where SarfaslCode = '9010009'), (select max(ProductSubGroupId) from ProductSubGroup) from UOM, Anbar");
            db.Sql(@"insert into Product_Anbar (AnbarId, ProductId, Exist) select AnbarId, ProductId, 10 from Product where ProductCode = 'R-1'
insert into PPC_ProductMenuCategory (CategoryName, CategoryOrder, IsActive) values (N'نوشیدنی', 1, 1)
insert into PPC_ProductMenuCategory (CategoryName, CategoryOrder, IsActive) values (N'غذا', 2, 1)
insert into Rest_ProductMenu (PPC_ProductMenuCategoryId, Shenaseh, IsActive, TabName, TabOrder, BackColorR, BackColorG, BackColorB) select max(PPC_ProductMenuCategoryId), 1, 1, N'غذا', 1, 255, 255, 255 from PPC_ProductMenuCategory");
            // the menu is this computer's: its category and its menus' mark are given to it by name
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            db.Sql("insert into PcCategory (PPC_ProductMenuCategoryId, PcName) select PPC_ProductMenuCategoryId, N'" + pc + "' from PPC_ProductMenuCategory\ninsert into PCShenaseh (Shenaseh, PcName) values (1, N'" + pc + "')\n" +
                "insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', 'UseMenuInRestInvoice', 1)\n" +
                "insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', 'NegativeSale', 1)\n" +
                "insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', 'FewOneAtInvoice', 1)");
            db.Sql(@"insert into Rest_ProductMenuItem (Rest_ProductMenuId, ButtonNo, Product_AnbarID, ProductMinName, ProductCode, IsActive)
select max(Rest_ProductMenuId), 1, (select Product_AnbarId from Product_Anbar pa join Product p on p.ProductId = pa.ProductId where p.ProductCode = 'R-1'), N'چلوکباب', 'R-1', 1 from Rest_ProductMenu");

            // the menu buttons' look, as the restaurant's settings give it
            db.Sql(@"insert into Setup1 (Name, IntegerValue) values ('FontSizeInRestMenu', 10)
insert into Setup1 (Name, StringValue) values ('FontNameInRestMenu', 'Tahoma')
insert into Setup1 (Name, IntegerValue) values ('ButtonWitdhInRestMenu', 120)
insert into Setup1 (Name, IntegerValue) values ('HeightButtonInRestMenu', 60)
insert into Setup1 (Name, IntegerValue) values ('FewColInRestMenu', 4)");
            return customer;
        }

        /// <summary> the dish's button on the form's menu, its category chosen as a person would </summary>
        static SimpleButton Dish(Form form)
        {
            var categories = Get<XtraTabControl>(form, "xtraTabControl_Category");
            categories.SelectedTabPage = categories.TabPages[1];
            return Get<XtraTabControl>(form, "xtraTabControl_Sarbarg").TabPages[0].Controls.OfType<SimpleButton>().Single(b => b.Name == "1");
        }

        /// <summary>
        /// menu job 21: the consignment invoices, given (A) and received (B), opened from the pro-forma and consignment
        /// list's New, get their item from the menu and are saved with it, taking it from stock and bringing it back;
        /// without a party they are refused; the list shows them
        /// </summary>
        [Fact]
        public void ConsignmentInvoicesAreSavedWithTheItemsOfTheMenu()
        {
            int customer = Menu();
            string stock = "select Exist from Product_Anbar pa join Product p on p.ProductId = pa.ProductId where p.ProductCode = 'R-1'";
            int before = Count(stock);
            var list = Open(new PreInvoiceList(false, 'P', ' '));
            int refused = 0;
            Action<Form> enter = form =>
            {
                var dish = Dish(form);
                dish.PerformClick();
                dish.PerformClick();
                var party = Get<LookUpEdit>(form, "lookUpEdit_Customer");
                party.EditValue = null;
                var save = Get<SimpleButton>(form, "simpleButton_Taeed");
                db.Messages.Clear();
                save.PerformClick();
                if (db.Messages.Any(m => m.Contains("لطفا یک طرف حساب انتخاب نمایید"))) refused++;
                party.EditValue = customer;
                save.PerformClick();
                // a new invoice closes when the user agrees
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            };
            Press<InvoiceAForm>(list, "barSubItem_New2", form => enter(form));
            Assert.Equal(before - 2, Count(stock));
            Press<InvoiceBForm>(list, "barSubItem_New3", form => enter(form));
            Assert.Equal(before, Count(stock));
            Assert.Equal(2, refused);
            Assert.True(2 == Count("select count(*) from PreInvoice where PreInvoiceType in ('A', 'B')"), string.Join("\n", db.Messages));
            Assert.Equal(4, Count("select sum(Few) from PreInvoiceItem"));
            Assert.Contains("امانی پرداختی", Column(list, "PreInvoiceType"));
            Assert.Contains("امانی دریافتی", Column(list, "PreInvoiceType"));
            list.Close();
        }

        int Count(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con))
            {
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// a quantity over the invoices' limit typed into a consignment invoice's line and refused by No at
        /// the limit's question (asked once) leaves the line's quantity and total as they were
        /// </summary>
        [Fact]
        public void ConsignmentInvoiceLineRefusesAQuantityOverTheLimitAtNo()
        {
            Menu();
            db.Sql("delete from Setup1 where Name in ('MaxFewInvoiceCheck', 'MaxFewInvoice')\ninsert into Setup1 (Name, BooleanValue) values ('MaxFewInvoiceCheck', 1)\ninsert into Setup1 (Name, DecimalValue) values ('MaxFewInvoice', 5)");
            var list = Open(new PreInvoiceList(false, 'P', ' '));
            var answer = XtraMessageBox.Answer;
            int asked = 0;
            decimal fewBefore = 0, totalBefore = 0, few = 0, total = 0;
            try
            {
                Press<InvoiceAForm>(list, "barSubItem_New2", form =>
                {
                    Dish(form).PerformClick();
                    var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    view.FocusedRowHandle = 0;
                    fewBefore = Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                    totalBefore = Convert.ToDecimal(view.GetRowCellValue(0, "TotalPrice"));
                    // No at the limit's question, Yes at any question after it
                    XtraMessageBox.Answer = (text, caption, buttons) => text.Contains("حد مجاز") && asked++ == 0 ? DialogResult.No : DialogResult.Yes;
                    form.GetType().GetMethod("repositoryItemTextEdit_Few_EditValueChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(form, new object[] { new TextEdit { EditValue = "10" }, EventArgs.Empty });
                    XtraMessageBox.Answer = answer;
                    few = Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                    total = Convert.ToDecimal(view.GetRowCellValue(0, "TotalPrice"));
                    db.Answer = DialogResult.Yes;
                    form.Close();
                    db.Answer = DialogResult.OK;
                });
            }
            finally
            {
                XtraMessageBox.Answer = answer;
                db.Sql("delete from Setup1 where Name in ('MaxFewInvoiceCheck', 'MaxFewInvoice')");
                list.Close();
            }
            Assert.Equal(1, asked);
            Assert.Equal(fewBefore, few);
            Assert.Equal(totalBefore, total);
        }

        /// <summary>
        /// a quantity over the invoices' limit typed into a received consignment invoice's line (InvoiceBForm)
        /// and refused by No at the limit's question (asked once) leaves the line's quantity and total as they were and
        /// sets the open cell back to the line's quantity
        /// </summary>
        [Fact]
        public void ReceivedConsignmentInvoiceLineRefusesAQuantityOverTheLimitAtNo()
        {
            Menu();
            db.Sql("delete from Setup1 where Name in ('MaxFewInvoiceCheck', 'MaxFewInvoice')\ninsert into Setup1 (Name, BooleanValue) values ('MaxFewInvoiceCheck', 1)\ninsert into Setup1 (Name, DecimalValue) values ('MaxFewInvoice', 5)");
            var list = Open(new PreInvoiceList(false, 'P', ' '));
            var answer = XtraMessageBox.Answer;
            int asked = 0;
            decimal fewBefore = 0, totalBefore = 0, few = 0, total = 0;
            object cell = null;
            try
            {
                Press<InvoiceBForm>(list, "barSubItem_New3", form =>
                {
                    Dish(form).PerformClick();
                    var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    view.FocusedRowHandle = 0;
                    fewBefore = Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                    totalBefore = Convert.ToDecimal(view.GetRowCellValue(0, "TotalPrice"));
                    // No at the limit's question, Yes at any question after it
                    XtraMessageBox.Answer = (text, caption, buttons) => text.Contains("حد مجاز") && asked++ == 0 ? DialogResult.No : DialogResult.Yes;
                    var editor = new TextEdit { EditValue = "10" };
                    form.GetType().GetMethod("repositoryItemTextEdit_Few_EditValueChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(form, new object[] { editor, EventArgs.Empty });
                    XtraMessageBox.Answer = answer;
                    cell = editor.EditValue;
                    few = Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                    total = Convert.ToDecimal(view.GetRowCellValue(0, "TotalPrice"));
                    db.Answer = DialogResult.Yes;
                    form.Close();
                    db.Answer = DialogResult.OK;
                });
            }
            finally
            {
                XtraMessageBox.Answer = answer;
                db.Sql("delete from Setup1 where Name in ('MaxFewInvoiceCheck', 'MaxFewInvoice')");
                list.Close();
            }
            Assert.Equal(1, asked);
            Assert.Equal(fewBefore, few);
            Assert.Equal(totalBefore, total);
            Assert.Equal(fewBefore, Convert.ToDecimal(cell));
        }

        /// <summary>
        /// a quantity typed with a second decimal point (1.2.3) into a received consignment invoice's line
        /// (InvoiceBForm) is not taken, without an error, and the line keeps its quantity
        /// </summary>
        [Fact]
        public void ReceivedConsignmentInvoiceLineTakesNoQuantityWithTwoDecimalPoints()
        {
            Menu();
            var list = Open(new PreInvoiceList(false, 'P', ' '));
            decimal fewBefore = 0, few = 0;
            try
            {
                Press<InvoiceBForm>(list, "barSubItem_New3", form =>
                {
                    Dish(form).PerformClick();
                    var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                    view.FocusedRowHandle = 0;
                    fewBefore = Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                    form.GetType().GetMethod("repositoryItemTextEdit_Few_EditValueChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(form, new object[] { new TextEdit { EditValue = "1.2.3" }, EventArgs.Empty });
                    few = Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                    db.Answer = DialogResult.Yes;
                    form.Close();
                    db.Answer = DialogResult.OK;
                });
            }
            finally
            {
                list.Close();
            }
            Assert.Equal(fewBefore, few);
        }
    }
}
