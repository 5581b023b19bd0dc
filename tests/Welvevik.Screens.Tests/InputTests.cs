using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.CustomClass;
using Welvevik.WinUI.Forms.PreviewReport;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> screens worked as a user works them, by the mouse and the keyboard </summary>
    [Collection("screens")]
    public class InputTests
    {
        readonly Screens db;
        public InputTests(Screens db) { this.db = db; }

        /// <summary> keys typed (SendKeys' notation): the key events X gives, to the window that has the focus </summary>
        internal static void Type(Control c, string keys)
        {
            typeof(SendKeys).GetMethod("Parse", Hidden).Invoke(null, new object[] { keys });
            var queue = (Queue)typeof(SendKeys).GetField("keys", Hidden).GetValue(null);
            Xplat.GetMethod("SendInput", Hidden).Invoke(null, new object[] { c.Handle, queue });
            queue.Clear();
            Pump(500);
        }

        /// <summary> a dialog's OK clicked with the mouse runs its check before the dialog closes: the login, then the lock screen in one click </summary>
        [Fact]
        public void OkClickedWithTheMouseChecksThePasswordFirst()
        {
            var login = new ChangeUserForm(0);
            DialogResult result = DialogResult.None;
            bool refused = false;
            Dialog<ChangeUserForm>(() => result = login.ShowDialog(),
                form => { Get<TextEdit>(form, "textEdit_Password").EditValue = "x"; Click(Get<SimpleButton>(form, "simpleButton_Taeed")); },
                form => { refused = form.User_Data == null; Get<TextEdit>(form, "textEdit_Password").EditValue = "admin"; Click(Get<SimpleButton>(form, "simpleButton_Taeed")); });
            Assert.True(refused, "a wrong password keeps the login open");
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("admin", login.User_Data.UserName);

            HomePageForm.CurrentUser_Data.UserPassword = "1234";
            int clicks = 0;
            Dialog<myLockForm>(() => new myLockForm().ShowDialog(),
                form => { Get<TextEdit>(form, "textEdit_Password").EditValue = "1234"; clicks++; Click(Get<SimpleButton>(form, "simpleButton_Taeed")); },
                form => { clicks++; Click(Get<SimpleButton>(form, "simpleButton_Taeed")); });
            Assert.Equal(1, clicks);
        }

        /// <summary> a whole-number dialog confirmed with its box emptied stays open to be corrected, and its cancel still closes it </summary>
        [Fact]
        public void AnEmptiedWholeNumberIsRefusedAndTheDialogStaysOpen()
        {
            DialogResult result = DialogResult.None;
            bool refused = false;
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown = e.Exception;
            Application.ThreadException += caught;
            try
            {
                using (var dialog = new GetIntValueForm("شماره سند :", "SanadId", 5))
                    Dialog<GetIntValueForm>(() => result = dialog.ShowDialog(),
                        form => { Get<TextEdit>(form, "textEdit_MyValue").EditValue = ""; Click(Get<SimpleButton>(form, "simpleButton_Taeed")); },
                        form => { refused = true; Click(Get<SimpleButton>(form, "simpleButton_Enseraf")); });
            }
            finally { Application.ThreadException -= caught; }
            Assert.Null(thrown);
            Assert.True(refused, "the emptied box keeps the dialog open");
            Assert.Equal(DialogResult.Cancel, result);
        }

        /// <summary> an account ticked in the combined chart-of-accounts report is what its OK and preview take </summary>
        [Fact]
        public void TheCombinedAccountsReportTakesTheTickedAccount()
        {
            db.Messages.Clear();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var report = new SarfaslTarkibiReport_PreviewReport();
            report.Show();
            var combo = Get<SearchableCheckedComboPopup>(report, "searchableCheckedComboPopup1");
            combo.ShowPopup();
            Pump(300);
            var accounts = Get<List<SarfaslSimpleNameWithCodeDapperDTO>>(report, "mySarfaslList");
            var leaf = report.GetType().GetMethod("IsValidForSelecting", Hidden);
            int i = accounts.FindIndex(a => (bool)leaf.Invoke(report, new object[] { a.SarfaslId }));
            var box = (CheckedListBox)combo.checkedListBox.Controls[0];
            var item = box.GetItemRectangle(i);
            Click(box, new Point(item.X + 8, item.Y + item.Height / 2));
            Click(combo.btnOk);
            Assert.Contains("Col_Code ='" + accounts[i].SarfaslNameWithCode.Split(' ')[0] + "'", Get<string>(report, "SarfaslWhereSTR"));

            Click(Get<SimpleButton>(report, "simpleButton_Taeed"));
            Assert.Empty(db.Messages);
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList()) f.Close();
        }

        /// <summary> a second line typed into a purchase invoice and a waste invoice: the code in the grid's new-item row, then Enter </summary>
        [Fact]
        public void TwoLinesAreTypedIntoAnInvoice()
        {
            int customer = db.Customer("input-1");
            int anbar = db.Number("insert into Anbar (AnbarName) values (N'input-انبار') select scope_identity()");
            int uom = db.Number("insert into UOM (UOMName) values (N'input-عدد') select scope_identity()");
            foreach (string code in new[] { "input-1", "input-2" })
                db.Sql("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'" + code + "', '" + code + "', " + uom + ", " + anbar + ", 2000, 1)\n" +
                       "insert into Product_Anbar (AnbarId, ProductId, Exist) select " + anbar + ", ProductId, 10 from Product where ProductCode = '" + code + "'");
            // the code typed into the grid, not searched in its popup (a setting of this computer)
            string pc = Dns.GetHostName().Trim().ToLower();
            db.Sql("insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', N'DontShowSearchProduct', 1)");
            var codes = new List<string>();
            Action<Form> twoLines = form =>
            {
                var view = Get<GridView>(form, "gridView1");
                var row = (DataGridView)typeof(GridControl).GetField("NewItemRow", Hidden).GetValue(Get<GridControl>(form, "gridControl1"));
                foreach (string code in new[] { "input-1", "input-2" })
                {
                    var cell = row.GetCellDisplayRectangle(row.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns["ProductCode"]).Index, 0, false);
                    Click(row, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    Type(row, code);
                    Type(row, "{ENTER}");
                }
                for (int r = 0; r < view.DataRowCount; r++) codes.Add(Convert.ToString(view.GetRowCellValue(r, "ProductCode")));
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            };
            Dialog<InvoiceKForm>(() => new InvoiceKForm(false, false).ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                twoLines(form);
            });
            // the waste invoice as the invoice list's New opens it: its OK on no line refuses and keeps it open, the close question answered Yes
            var list = Open(new Welvevik.WinUI.List.InvoiceList(false, 'F', ' '));
            bool kept = false;
            Dialog<InvoiceZForm>(Get<DevExpress.XtraBars.BarManager>(list, "barManager1").Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "فاکتور ضایعات").PerformClick, form =>
            {
                db.Answer = DialogResult.Yes;
                Click(Get<SimpleButton>(form, "simpleButton_Taeed"));
            }, form =>
            {
                kept = true;
                twoLines(form);
            });
            list.Close();
            db.Sql("delete from MyPcDefault where PcName = N'" + pc + "' and Name = N'DontShowSearchProduct'");
            Assert.True(kept, "a refused waste invoice stays open");
            Assert.Equal(new[] { "input-1", "input-2", "input-1", "input-2" }, codes);
        }

        /// <summary> a second line typed into the stock count and the production and break-down formulas as they start (the search window on): the code in the new-item row, Enter, the product clicked in the search window, Enter;
        /// into the waste invoice: F4 in the code cell, the code in the search window, Enter, the product clicked, Enter </summary>
        [Fact]
        public void TwoLinesAreTypedIntoTheStockCountAndTheFormulaThroughTheSearchWindow()
        {
            int anbar = Products("search-1", "search-2");
            var codes = new List<string>();
            var unseen = new List<string>();
            Action<Form> twoLines = form =>
            {
                var view = Get<GridView>(form, "gridView1");
                var row = (DataGridView)typeof(GridControl).GetField("NewItemRow", Hidden).GetValue(Get<GridControl>(form, "gridControl1"));
                var found = Get<GridView>(form, "gridView_PopupContainerEdit_ProductCode");
                var list = (DataGridView)typeof(GridControl).GetField("Grid", Hidden).GetValue(found.GridControl);
                foreach (string code in new[] { "search-1", "search-2" })
                {
                    var cell = row.GetCellDisplayRectangle(row.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns["ProductCode"]).Index, 0, false);
                    Click(row, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    if (form is InvoiceZForm)
                    {
                        // the waste invoice's code cell opens the search window by F4; the code is typed into the window's code box
                        Post(row.EditingControl, 0x100, (int)Keys.F4, Point.Empty);
                        Pump(500);
                        var box = Get<TextEdit>(form, "textEdit_ProductCodeInpopupContainerControlProductCode").Controls[0];
                        Click(box);
                        Type(box, "{BS 20}" + code); // the box keeps the last code
                        Type(box, "{ENTER}");
                    }
                    else
                    {
                        Type(row, code);
                        Type(row, "{ENTER}");
                    }
                    for (var until = DateTime.Now.AddSeconds(10); Convert.ToString(found.GetRowCellValue(0, "ProductCode")) != code && DateTime.Now < until;) Pump(100);
                    if (list.DisplayedRowCount(false) == 0 || !(form is AnbarGardaniForm) && Misplaced(form) != "") unseen.Add(form.Name + " " + Misplaced(form));
                    var product = list.GetCellDisplayRectangle(0, 0, false);
                    Click(list, new Point(product.X + product.Width / 2, product.Y + product.Height / 2));
                    Type(list, "{ENTER}");
                }
                for (int r = 0; r < view.DataRowCount; r++) codes.Add(Convert.ToString(view.GetRowCellValue(r, "ProductCode")));
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            };
            Dialog<AnbarGardaniForm>(() => new AnbarGardaniForm(0, null).ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Anbar").EditValue = anbar;
                Click(Get<SimpleButton>(form, "simpleButton_Continue"));
                twoLines(form);
            });
            Dialog<TolidFormulaForm>(() => new TolidFormulaForm().ShowDialog(), twoLines);
            Dialog<TajziyehFormulaForm>(() => new TajziyehFormulaForm().ShowDialog(), twoLines);
            var invoices = Open(new Welvevik.WinUI.List.InvoiceList(false, 'F', ' '));
            Dialog<InvoiceZForm>(Get<DevExpress.XtraBars.BarManager>(invoices, "barManager1").Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "فاکتور ضایعات").PerformClick, twoLines);
            invoices.Close();
            Assert.Equal(new[] { "search-1", "search-2", "search-1", "search-2", "search-1", "search-2", "search-1", "search-2" }, codes);
            // the search window shows the products it found; the formulas' captions (the search window's too) each just right of its own box
            Assert.Empty(unseen);
        }

        /// <summary> a branch message the main window's minute shows is marked read when the user closes it, and not shown again </summary>
        [Fact]
        public void ABranchMessageClosedIsMarkedRead()
        {
            string serial = SplashForm._Serial ?? "";
            db.Sql("insert into Branches (BranchSerial, BranchName, IsActive) values (N'" + serial + "', N'input-این شعبه', 1), (N'input-2', N'input-شعبه دو', 1)");
            int id = db.Number("insert into BranchMessage (SenderBranchMessageId, SenderSerial, SenderUserName, MessageBody, MessageBody2, SendDate, ReaderSerial) " +
                "values (7, N'input-2', N'ali', N'input-سلام', N'', getdate(), N'" + serial + "') select scope_identity()");
            var home = new HomePageForm();
            var before = Application.OpenForms.Cast<Form>().ToList();
            var minute = typeof(Timer).GetMethod("OnTick", Hidden);
            minute.Invoke(Get<Timer>(home, "timer_BranchMessage"), new object[] { EventArgs.Empty });
            var alert = Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
            Post(alert, 0x10, 0, Point.Empty);
            Pump(500);
            minute.Invoke(Get<Timer>(home, "timer_BranchMessage"), new object[] { EventArgs.Empty });
            bool again = Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f));
            home.Dispose();
            int read = db.Number("select count(*) from BranchMessage where ReadDate is not null and BranchMessageId = " + id);
            db.Sql("delete from BranchMessage where BranchMessageId = " + id + " delete from Branches where BranchName like N'input-%'");
            Assert.Equal(1, read);
            Assert.False(again, "a message read is not shown again");
        }

        /// <summary> the cell of a grid's column, clicked with the mouse (on the cell's editor when one is over it, as X gives the click) </summary>
        static DataGridView ClickCell(GridControl grid, string gridField, string field, int row)
        {
            var g = (DataGridView)typeof(GridControl).GetField(gridField, Hidden).GetValue(grid);
            var cell = g.GetCellDisplayRectangle(g.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == ((GridView)grid.MainView).Columns[field]).Index, row, false);
            var at = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
            var over = g.GetChildAtPoint(at);
            if (over != null && over.Visible) Click(over, over.PointToClient(g.PointToScreen(at))); else Click(g, at);
            return g;
        }

        /// <summary> a quantity typed into a quick sale's line reaches the quantity editor's handler: the line is recomputed and saved with it </summary>
        [Fact]
        public void AQuantityTypedIntoALineRecomputesItAndIsSaved()
        {
            int customer = db.Customer("few-1");
            db.Sql("update Customer set SellTypeId = 1 where CustomerId = " + customer);
            int anbar = db.Number("insert into Anbar (AnbarName) values (N'few-انبار') select scope_identity()");
            int product = db.Number("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'few-1', 'few-1', " +
                db.Number("insert into UOM (UOMName) values (N'few-عدد') select scope_identity()") + ", " + anbar + ", 40000, 1) select scope_identity()");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            string pc = Dns.GetHostName().Trim().ToLower();
            db.Sql("insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', N'DontShowSearchProduct', 1)");
            object few = null, total = null;
            var list = Open(new Welvevik.WinUI.List.SpeedInvoiceSList(false));
            Press<InvoiceSForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                var grid = Get<GridControl>(form, "gridControl1");
                var row = ClickCell(grid, "NewItemRow", "ProductCode", 0);
                Type(row, "few-1");
                Type(row, "{ENTER}");
                var rows = ClickCell(grid, "Grid", "Few", 0);
                Type(rows.EditingControl ?? rows, "^a3");
                few = Get<GridView>(form, "gridView1").GetRowCellValue(0, "Few");
                total = Get<GridView>(form, "gridView1").GetRowCellValue(0, "TotalPrice");
                Get<SimpleButton>(form, "simpleButton_MandehToNaghd").PerformClick();
                Get<SimpleButton>(form, "simpleButton_ZakhirehForiNoPrint").PerformClick();
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            list.Close();
            db.Sql("delete from MyPcDefault where PcName = N'" + pc + "' and Name = N'DontShowSearchProduct'");
            Assert.Equal(3m, Convert.ToDecimal(few));
            Assert.Equal(120000m, Convert.ToDecimal(total));
            Assert.Equal(3, db.Number("select Few from SpeedInvoiceItem where ProductId = " + product));
        }

        /// <summary> a quantity typed into a purchase line, then Enter as the program's message loop takes it: the editor closes, the quantity posted, and the next column is focused (the view's EnterMoveNextColumn) </summary>
        [Fact]
        public void EnterPostsAQuantityTypedAndGoesToTheNextColumn()
        {
            int anbar = db.Number("insert into Anbar (AnbarName) values (N'enter-انبار') select scope_identity()");
            db.Sql("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) values (N'enter-1', 'enter-1', " + db.Number("insert into UOM (UOMName) values (N'enter-عدد') select scope_identity()") + ", " + anbar + ", 2000, 1)\n" +
                   "insert into Product_Anbar (AnbarId, ProductId, Exist) select " + anbar + ", ProductId, 10 from Product where ProductCode = 'enter-1'");
            string pc = Dns.GetHostName().Trim().ToLower();
            db.Sql("insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', N'DontShowSearchProduct', 1)");
            object few = null; bool editing = true; string next = null;
            Dialog<InvoiceKForm>(() => new InvoiceKForm(false, false).ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = db.Customer("enter-1");
                var grid = Get<GridControl>(form, "gridControl1");
                var row = ClickCell(grid, "NewItemRow", "ProductCode", 0);
                Type(row, "enter-1");
                Type(row, "{ENTER}");
                var rows = ClickCell(grid, "Grid", "Few", 0);
                Type(rows.EditingControl ?? rows, "^a3");
                Post(rows.EditingControl, 0x100, 13, Point.Empty); // Enter, taken by the dialog's own message loop
            }, form =>
            {
                var view = Get<GridView>(form, "gridView1");
                few = view.GetRowCellValue(0, "Few"); editing = view.ActiveEditor != null; next = view.FocusedColumn.FieldName;
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            db.Sql("delete from MyPcDefault where PcName = N'" + pc + "' and Name = N'DontShowSearchProduct'");
            Assert.Equal(3m, Convert.ToDecimal(few));
            Assert.False(editing, "Enter closes the editor");
            Assert.NotEqual("Few", next);
        }

        /// <summary> products of these codes in a warehouse, unit and group of their own (named after the first code's part before '-'), 10 of each in stock; the warehouse </summary>
        int Products(params string[] codes)
        {
            string tag = codes[0].Split('-')[0];
            int anbar = db.Number("insert into Anbar (AnbarName) values (N'" + tag + "-انبار') select scope_identity()");
            int uom = db.Number("insert into UOM (UOMName) values (N'" + tag + "-عدد') select scope_identity()");
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'" + tag + "-زیرگروه', " +
                db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'" + tag + "-گروه') select scope_identity()") + ") select scope_identity()");
            foreach (string code in codes)
                db.Sql("insert into Product (ProductName, ProductCode, Model, P_Country, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) values (N'" + code + "', '" + code + "', N'', N'', N'', 0, " + uom + ", " + anbar + ", " + sub + ", 100, 1)\n" +
                       "insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist, ReorderPoint, MinValue, MaxValue, FirstDate) select " + anbar + ", ProductId, 10, 0, 0, 0, 0, getdate() from Product where ProductCode = '" + code + "'");
            return anbar;
        }

        /// <summary> a code typed into a purchase line and Enter open the code search under the cell; its list takes the keys: Down and Enter pick the second match, Escape or a click on the form outside it close it picking nothing </summary>
        [Fact]
        public void TheCodeSearchOpensUnderItsCellAndTakesTheKeys()
        {
            Products("popup-1", "popup-2");
            var cells = new List<Point>(); var windows = new List<Point>();
            var codes = new List<object>();
            bool open = false;
            Dialog<InvoiceKForm>(() => new InvoiceKForm(false, false).ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = db.Customer("popup-1");
                var view = Get<GridView>(form, "gridView1");
                var found = Get<GridView>(form, "gridView_PopupContainerEdit_ProductCode");
                // Down and Enter in the list, then Escape (posted to it: Mono's SendKeys gives no key for it), then a click on the form
                foreach (string keys in new[] { "{DOWN}{ENTER}", null, "" })
                {
                    var row = ClickCell(view.GridControl, "NewItemRow", "ProductCode", 0);
                    var cell = row.RectangleToScreen(row.GetCellDisplayRectangle(row.CurrentCell.ColumnIndex, 0, false));
                    cells.Add(new Point(Math.Max(Screen.PrimaryScreen.WorkingArea.Left, cell.Left), cell.Bottom)); // kept on the screen
                    Type(row, "popup-");
                    Type(row, "{ENTER}");
                    for (var until = DateTime.Now.AddSeconds(10); found.DataRowCount < 2 && DateTime.Now < until;) Pump(100);
                    var popup = found.GridControl.FindForm();
                    windows.Add(popup.Location);
                    if (keys == "") Click(view.GridControl); else if (keys != null) Type(popup, keys); else { Post(popup.ActiveControl, 0x100, 27, Point.Empty); Pump(500); }
                    open |= popup.Visible;
                }
                for (int r = 0; r < view.DataRowCount; r++) codes.Add(view.GetRowCellValue(r, "ProductCode"));
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            Assert.Equal(cells, windows);
            Assert.Equal(new object[] { "popup-2" }, codes);
            Assert.False(open, "Enter, Escape and a click outside close the search");
        }

        /// <summary> each search shows its list from the first match, though the last pick was further down; Enter's pick leaves its match focused </summary>
        [Fact]
        public void TheCodeSearchShowsEachNewListFromItsFirstMatch()
        {
            Products("pick-1", "pick-2", "pick-31", "pick-32");
            var codes = new List<object>();
            int focused = -1;
            Dialog<InvoiceKForm>(() => new InvoiceKForm(false, false).ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = db.Customer("pick-1");
                var view = Get<GridView>(form, "gridView1");
                var found = Get<GridView>(form, "gridView_PopupContainerEdit_ProductCode");
                // the second of four matches, then the one match of a code, then the first of two
                foreach (var (code, matches, keys) in new[] { ("pick-", 4, "{DOWN}{ENTER}"), ("pick-1", 1, "{ENTER}"), ("pick-3", 2, "{ENTER}") })
                {
                    var row = ClickCell(view.GridControl, "NewItemRow", "ProductCode", 0);
                    Type(row, code);
                    Type(row, "{ENTER}");
                    for (var until = DateTime.Now.AddSeconds(10); found.DataRowCount != matches && DateTime.Now < until;) Pump(100);
                    Type(found.GridControl.FindForm(), keys);
                }
                focused = found.FocusedRowHandle;
                for (int r = 0; r < view.DataRowCount; r++) codes.Add(view.GetRowCellValue(r, "ProductCode"));
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            Assert.Equal(new object[] { "pick-2", "pick-1", "pick-31" }, codes);
            Assert.Equal(0, focused);
        }

        /// <summary> a grid's columns made from its rows take the captions their data class gives; a lookup column shows the name it looks up; a second code typed into the new-item row makes a second line </summary>
        [Fact]
        public void GridsShowTheirDataCaptionsAndTheNamesTheyLookUp()
        {
            using (var album = new myPlayerForm())
                Assert.Equal("نام لیست", Get<GridView>(album, "gridView_Down").Columns["MultimediaPlayListName"].Caption);

            int anbar = db.Number("insert into Anbar (AnbarName) values (N'name-انبار') select scope_identity()");
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'name-زیرگروه', " +
                db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'name-گروه') select scope_identity()") + ") select scope_identity()");
            int uom = db.Number("insert into UOM (UOMName) values (N'name-عدد') select scope_identity()");
            foreach (string code in new[] { "name-1", "name-2" })
                db.Sql("insert into Product (ProductName, ProductCode, Model, P_Country, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) values (N'name-قند', '" + code + "', N'', N'', N'', 0, " + uom + ", " + anbar + ", " + sub + ", 100, 1)\n" +
                       "insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist, ReorderPoint, MinValue, MaxValue, FirstDate) select " + anbar + ", ProductId, 10, 0, 0, 0, 0, getdate() from Product where ProductCode = '" + code + "'");
            string pc = Dns.GetHostName().Trim().ToLower();
            db.Sql("insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', N'DontShowSearchProduct', 1)");
            object shown = null;
            var codes = new List<object>();
            Dialog<AnbarGardaniForm>(() => new AnbarGardaniForm(0, null).ShowDialog(), form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Anbar").EditValue = anbar;
                Click(Get<SimpleButton>(form, "simpleButton_Continue"));
                var grid = Get<GridControl>(form, "gridControl1");
                // the new-item row starts empty again for the second line (its editor kept the first code, which the second joined)
                foreach (string code in new[] { "name-1", "name-2" })
                {
                    var row = ClickCell(grid, "NewItemRow", "ProductCode", 0);
                    var typed = row.EditingControl?.Visible == true ? row.EditingControl : row; // what the click focused: an editor shown over the cell, or the row
                    Type(typed, code);
                    Type(typed, "{ENTER}");
                }
                var rows = (DataGridView)typeof(GridControl).GetField("Grid", Hidden).GetValue(grid);
                shown = rows.Rows[0].Cells.Cast<DataGridViewCell>().First(c => rows.Columns[c.ColumnIndex].Tag == ((GridView)grid.MainView).Columns["Product_AnbarId"]).FormattedValue;
                for (int r = 0; r < rows.Rows.Count; r++) codes.Add(((GridView)grid.MainView).GetRowCellValue(r, "ProductCode"));
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            // the purchase return as the invoice list's New opens it shows a typed line's product by the name its lookup gives
            var list = Open(new Welvevik.WinUI.List.InvoiceList(false, 'F', ' '));
            object returned = null;
            Dialog<InvoiceXForm>(Get<DevExpress.XtraBars.BarManager>(list, "barManager1").Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "فاکتور برگشت از خرید").PerformClick, form =>
            {
                var row = ClickCell(Get<GridControl>(form, "gridControl1"), "NewItemRow", "ProductCode", 0);
                var typed = row.EditingControl?.Visible == true ? row.EditingControl : row;
                Type(typed, "name-1");
                Type(typed, "{ENTER}");
                returned = Get<GridView>(form, "gridView1").GetRowCellDisplayText(0, "Product_AnbarId");
                db.Answer = DialogResult.Yes;
                form.Close();
                db.Answer = DialogResult.OK;
            });
            list.Close();
            db.Sql("delete from MyPcDefault where PcName = N'" + pc + "' and Name = N'DontShowSearchProduct'");
            Assert.Equal("name-قند", shown);
            Assert.Equal("name-قند", returned);
            Assert.Equal(new object[] { "name-1", "name-2" }, codes);
        }

        /// <summary> a price typed above the limit into a purchase-return line is asked once; No refuses it and the line keeps its price </summary>
        [Fact]
        public void APriceAboveTheLimitAnsweredNoIsRefused()
        {
            int anbar = db.Number("insert into Anbar (AnbarName) values (N'price-انبار') select scope_identity()");
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'price-زیرگروه', " +
                db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'price-گروه') select scope_identity()") + ") select scope_identity()");
            int uom = db.Number("insert into UOM (UOMName) values (N'price-عدد') select scope_identity()");
            db.Sql("insert into Product (ProductName, ProductCode, Model, P_Country, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) values (N'price-1', 'price-1', N'', N'', N'', 0, " + uom + ", " + anbar + ", " + sub + ", 100, 1)\n" +
                   "insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist, ReorderPoint, MinValue, MaxValue, FirstDate) select " + anbar + ", ProductId, 10, 0, 0, 0, 0, getdate() from Product where ProductCode = 'price-1'\n" +
                   "delete from Setup1 where Name in ('MaxPriceInvoiceCheck', 'MaxPriceInvoice')\n" +
                   "insert into Setup1 (Name, BooleanValue) values ('MaxPriceInvoiceCheck', 1)\n" +
                   "insert into Setup1 (Name, DecimalValue) values ('MaxPriceInvoice', 1000)");
            string pc = Dns.GetHostName().Trim().ToLower();
            db.Sql("insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', N'DontShowSearchProduct', 1)");
            int asked = 0;
            object after = null;
            var answer = XtraMessageBox.Answer;
            // the limit's question: No twice, then Yes, so a question asked again and again ends too
            XtraMessageBox.Answer = (text, caption, buttons) => text.Contains("قیمت کالا را بیشتر از حد مجاز") ? (++asked < 3 ? DialogResult.No : DialogResult.Yes) : answer(text, caption, buttons);
            try
            {
                var list = Open(new Welvevik.WinUI.List.InvoiceList(false, 'F', ' '));
                Dialog<InvoiceXForm>(Get<DevExpress.XtraBars.BarManager>(list, "barManager1").Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Caption == "فاکتور برگشت از خرید").PerformClick, form =>
                {
                    Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = db.Customer("price-1");
                    var grid = Get<GridControl>(form, "gridControl1");
                    var row = ClickCell(grid, "NewItemRow", "ProductCode", 0);
                    var typed = row.EditingControl?.Visible == true ? row.EditingControl : row;
                    Type(typed, "price-1");
                    Type(typed, "{ENTER}");
                    var rows = ClickCell(grid, "Grid", "Price", 0);
                    Type(rows.EditingControl ?? rows, "^a5000");
                    after = Get<GridView>(form, "gridView1").GetRowCellValue(0, "Price");
                    db.Answer = DialogResult.Yes;
                    form.Close();
                    db.Answer = DialogResult.OK;
                });
                list.Close();
            }
            finally
            {
                XtraMessageBox.Answer = answer;
                db.Sql("delete from MyPcDefault where PcName = N'" + pc + "' and Name = N'DontShowSearchProduct'\n" +
                       "delete from Setup1 where Name in ('MaxPriceInvoiceCheck', 'MaxPriceInvoice')");
            }
            Assert.Equal(1, asked);
            // the keys typed one by one: 500 was taken before 5000 was refused
            Assert.Equal(500m, Convert.ToDecimal(after));
        }

        /// <summary> the music album's status bar keeps its designed height, its items all shown, its splitter where its designer put it before the window had its size </summary>
        [Fact]
        public void TheMusicAlbumsStatusBarAndSplitterKeepTheirDesign()
        {
            using (var album = new myPlayerForm())
            {
                album.Show();
                Pump(500);
                var bottom = album.Controls.OfType<DevExpress.XtraBars.BarDockControl>().Single(c => c.Dock == DockStyle.Bottom);
                Assert.InRange(bottom.Height, 1, 50);
                Assert.Equal(255, Get<SplitContainerControl>(album, "splitContainerControl1").Panel1.Height);
                // the items past the window's width go to a second row, not out of sight
                var save = ((ToolStrip)bottom.Controls[0]).Items.Cast<ToolStripItem>().Single(i => i.Text == "ذخیره طرح جدول");
                Assert.Equal(ToolStripItemPlacement.Main, save.Placement);
                Assert.True(bottom.ClientRectangle.Contains(save.Bounds), save.Bounds + " in " + bottom.ClientRectangle);
            }
        }

        /// <summary> a report of the branch sales dashboard shows its grid's header row, which it hides while it loads and turns on after (the central database out of reach here) </summary>
        [Fact]
        public void TheDashboardsReportShowsItsHeaderRow()
        {
            db.Sql("delete from Setup1 where Name in ('BranchOfflineDbServerName', 'BranchOfflineDbPassword')\n" +
                   "insert into Setup1 (Name, StringValue) values ('BranchOfflineDbServerName', '127.0.0.1,1'), ('BranchOfflineDbPassword', 'x')\n" +
                   "insert into Branches (BranchSerial, BranchName, IsActive) values (N'9053', N'input-شعبه', 1)");
            var home = new HomePageForm();
            var before = Application.OpenForms.Cast<Form>().ToList();
            Get<DevExpress.XtraBars.BarButtonItem>(home, "barButtonItem_BranchSalesDashboard").PerformClick();
            var form = Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
            var branches = Get<CheckedComboBoxEdit>(form, "checkedComboBoxEdit_Branches");
            for (var until = DateTime.Now.AddSeconds(20); branches.Properties.Items.Count == 0 && DateTime.Now < until;) Pump(100);
            var tick = new Timer { Interval = 200 };
            tick.Tick += (s, e) =>
            {
                var popup = branches.GetPopupEditForm();
                if (!popup.Visible) return;
                tick.Stop();
                popup.CheckedList.SetItemChecked(branches.Properties.Items.Select(i => Convert.ToString(i.Value)).ToList().IndexOf("9053"), true);
                popup.OkButton.PerformClick();
            };
            tick.Start();
            branches.ShowPopup();
            tick.Dispose();
            Get<ComboBoxEdit>(form, "comboBoxEdit_InvoiceType").SelectedIndex = 1; // the quick sales by season
            Get<ComboBoxEdit>(form, "comboBoxEdit_ReportType").SelectedIndex = 4;
            Click(Get<SimpleButton>(form, "simpleButton_RefreshList"));
            for (var until = DateTime.Now.AddSeconds(20); !Get<SimpleButton>(form, "simpleButton_RefreshList").Enabled && DateTime.Now < until;) Pump(100);
            Pump(500);
            bool headers = ((DataGridView)typeof(GridControl).GetField("Grid", Hidden).GetValue(Get<GridControl>(form, "gridControl1"))).ColumnHeadersVisible;
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList()) f.Close();
            home.Dispose();
            db.Sql("delete from Branches where BranchSerial = N'9053' delete from Setup1 where Name in ('BranchOfflineDbServerName', 'BranchOfflineDbPassword')");
            Assert.True(headers, string.Join(" | ", db.Messages));
        }

        /// <summary> screens laid out as their designers put them: a side bar dock left unsized takes no room, a layout screen's header buttons stand whole above its list, a radio group's items stand beside the date each one chooses (right to left), a 19 px "..." button shows its text </summary>
        [Fact]
        public void ScreensShowWhatTheirDesignersPlace()
        {
            int side = -1;
            Dialog<VosoolCheckForm>(() => new VosoolCheckForm(false).ShowDialog(), form =>
            {
                side = form.Controls.OfType<DevExpress.XtraBars.BarDockControl>().Where(d => d.Dock == DockStyle.Left || d.Dock == DockStyle.Right).Sum(d => d.Width);
                form.Close();
            });
            Assert.InRange(side, 0, 2); // 0 px each, a pixel as the form's scale rounds it

            using (var report = new RakedCustomer_PreviewReport(false))
            {
                report.Show();
                Pump(500);
                var group = Get<RadioGroup>(report, "radioGroup_Date");
                var items = group.Controls[0].Controls.Cast<Control>().Select(i => i.RectangleToScreen(i.ClientRectangle)).ToList();
                var dates = new[] { "dateEdit_Mosavi", "dateEdit_Kamtar", "dateEdit_Bishtar", "dateEdit_Mabayn1" }.Select(n => Get<Control>(report, n)).Select(d => d.RectangleToScreen(d.ClientRectangle)).ToList();
                for (int i = 0; i < dates.Count; i++)
                {
                    Assert.InRange(items[i].Top + items[i].Height / 2, dates[i].Top, dates[i].Bottom);
                    Assert.Equal(group.RectangleToScreen(group.ClientRectangle).Right, items[i].Right);
                    Assert.True(items[i].Left >= dates[i].Right, "item " + i + " " + items[i] + " beside its date " + dates[i]);
                }
            }

            using (var form = new Welvevik.WinUI.Forms.StiUserReport.ColMoienTafziliEdgham_stiUserReportForm("ColMoienTafziliEdgham"))
            {
                form.Show();
                Pump(300);
                var group = Get<GroupControl>(form, "groupControl_UserReport");
                Assert.All(group.Controls.OfType<Button>(), b => Assert.True(b.Bottom <= Get<GridControl>(form, "gridControl1").Top, b.Text + " above the list"));
            }

            using (var form = new AzadsaziSarfaslForm())
            {
                form.Show();
                Pump(300);
                var button = Get<SimpleButton>(form, "simpleButton_Sarfasl2").Controls[0];
                using (var shot = new Bitmap(button.Width, button.Height))
                {
                    button.DrawToBitmap(shot, new Rectangle(Point.Empty, button.Size));
                    Assert.Contains(Enumerable.Range(4, button.Width - 8).SelectMany(x => Enumerable.Range(4, button.Height - 8).Select(y => shot.GetPixel(x, y))), p => p.GetBrightness() < 0.4);
                }
            }
        }

        /// <summary> a Word attachment double-clicked in an office report's attachments shows its paragraphs </summary>
        [Fact]
        public void AWordAttachmentShowsItsText()
        {
            var docx = new System.IO.MemoryStream();
            using (var word = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Create(docx, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                word.AddMainDocumentPart().Document = new DocumentFormat.OpenXml.Wordprocessing.Document(new DocumentFormat.OpenXml.Wordprocessing.Body(
                    new[] { "گزارش جلسه", "حاضران: مدیر" }.Select(t => new DocumentFormat.OpenXml.Wordprocessing.Paragraph(new DocumentFormat.OpenXml.Wordprocessing.Run(new DocumentFormat.OpenXml.Wordprocessing.Text(t))))));
            var attachments = new List<Welvevik.MODEL.DATA.EdariReportAttachmentDATA> { new Welvevik.MODEL.DATA.EdariReportAttachmentDATA { AttachmentIndex = 1, AttachmentWord = docx.ToArray() } };
            string shown = null;
            Dialog<EdariReportAttachmentForm>(() => new EdariReportAttachmentForm(attachments).ShowDialog(), form =>
            {
                var list = Get<ListBox>(form, "listBox_Attachments");
                Dialog<WordViewerForm>(() =>
                {
                    Click(list, new Point(list.Width - 20, 8));
                    Post(list, 0x203, 1, new Point(list.Width - 20, 8));
                    Post(list, 0x202, 0, new Point(list.Width - 20, 8));
                    Pump(500);
                }, viewer => { shown = string.Concat(Get<Control>(viewer, "richEditControl1").Controls.Cast<Control>().Select(c => c.Text)); viewer.Close(); });
                form.Close();
            });
            Assert.Equal("گزارش جلسه\r\nحاضران: مدیر", shown);
        }

        /// <summary> the invoice factor form lists the ledgers as it opens: New offers one, an increasing factor edited shows its own </summary>
        [Fact]
        public void TheFactorFormListsTheLedgersAsItOpens()
        {
            int account = db.Number("select max(SarfaslId) from Sarfasl s where GroupsId > 0 and Moien_Code = '' and not exists (select * from Sarfasl c where c.Col_Code = s.Col_Code and c.Moien_Code <> '')");
            int id = db.Number("insert into Adjustment (SarfaslId, AdjustmentName, AdjustmentAliasName, AdjustmentTypeId, IsPercent, BaseValue) values (" + account + ", N'input-کرایه', N'input-کرایه', 1, 0, 0) select scope_identity()");
            using (var created = new AdjustmentForm())
            using (var edited = new AdjustmentForm(new Welvevik.MODEL.DA.AdjustmentDA().GetByIdByDapper(id)))
            {
                db.Sql("delete from Adjustment where AdjustmentId = " + id);
                Assert.NotNull(Get<LookUpEdit>(created, "lookUpEdit_Sarfasl").EditValue);
                Assert.Equal(new Welvevik.MODEL.DA.SarfaslDA().GetByIdByDapper(account).SarfaslName, Get<LookUpEdit>(edited, "lookUpEdit_Sarfasl").Text);
            }
        }
    }
}
