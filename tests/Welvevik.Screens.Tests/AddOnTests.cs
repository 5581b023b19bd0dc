using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the menu lists with a form the other screen tests leave: instalments, printing orders, discount codes, reorder points, Mahak scales, payroll </summary>
    [Collection("screens")]
    public class AddOnTests
    {
        readonly Screens db;
        public AddOnTests(Screens db) { this.db = db; }

        /// <summary> the opening voucher (id 1), made permanent: both forms date their vouchers against it </summary>
        void OpeningVoucher() => db.Sql("if not exists (select * from Sanad where SanadId = 1) begin set identity_insert Sanad on; " +
            "insert into Sanad (SanadId, SanadDate, SanadNumber1, sanadnumber2, End_Save, Comment) values (1, '2000-01-01', 1, 0, 1, N'افتتاحیه'); set identity_insert Sanad off end");

        [Fact]
        public void InstalmentsAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            OpeningVoucher();
            int customer = db.Customer("menu2-gh");
            db.Sql("insert into Ghest (CustomerId, IsOut, GhestDate, Price, Descriptoin, UserId) values (" + customer + ", 1, getdate(), 500, N'menu2-قسط اول', 1)");
            var list = Open(new GhestList(false));
            Assert.Contains("menu2-قسط اول", Column(list, "Description"));

            // an empty schedule is refused; 900,000 in three with a guarantor saves the contract, its rows and no voucher (no interest set);
            // the form stays open, and the next contract, 600,000 in two, holds its own two rows and no guarantor;
            // a first due date before a permanent voucher is refused first, and the corrected OK saves the three rows once
            int zamen = db.Customer("menu2-gz");
            db.Sql("insert into Sanad (SanadDate, SanadNumber1, sanadnumber2, End_Save, Comment) values (dateadd(day, 15, cast(getdate() as date)), 0, 0, 1, N'menu2-قطعی')");
            string date = DateEdit.ToShamsi(DateTime.Now.AddMonths(1));
            var taken = new List<string>();
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown = e.Exception;
            Press<GhestForm>(list, "barButtonItem_New", form =>
            {
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Get<TextEdit>(form, "textEdit_Description").EditValue = "menu2-قسط دوم";
                Get<TextEdit>(form, "textEdit_Few").EditValue = 3;
                Get<TextEdit>(form, "textEdit_Price").EditValue = 900000m;
                Dialog<GhestZamenList>(() => Get<SimpleButton>(form, "simpleButton_Zamen").PerformClick(), zl =>
                {
                    Press<GhestZamenForm>(zl, "barButtonItem_New", zf => { Get<LookUpEdit>(zf, "lookUpEdit_Zamen").EditValue = zamen; Get<SimpleButton>(zf, "simpleButton_Taeed").PerformClick(); });
                    Get<SimpleButton>(zl, "simpleButton_Taeed").PerformClick();
                });
                Get<DateEdit>(form, "dateEdit_FirstDate").EditValue = DateTime.Now.AddDays(5);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                // the corrected date typed over the shown one, a key at a time: the form's handler reads that whole date only
                var first = Get<DateEdit>(form, "dateEdit_FirstDate");
                var box = first.Controls.OfType<TextBox>().First();
                first.Properties.EditValueChanged += (s, e) => taken.Add(first.Text);
                Application.ThreadException += caught;
                box.Focus(); box.SelectAll();
                InputTests.Type(box, date);
                Application.ThreadException -= caught;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Get<TextEdit>(form, "textEdit_Description").EditValue = "menu2-قسط سوم";
                Get<TextEdit>(form, "textEdit_Few").EditValue = 2;
                Get<TextEdit>(form, "textEdit_Price").EditValue = 600000m;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            db.Sql("delete from Sanad where Comment = N'menu2-قطعی'");
            Assert.Null(thrown);
            Assert.Equal(new[] { date }, taken);
            Assert.Contains(db.Messages, m => m.StartsWith("شما در این تاریخ نمیتوانید"));
            Assert.Contains("جدول اقساط خالی می باشد", db.Messages);
            Assert.True(Column(list, "Description").Contains("menu2-قسط دوم"), string.Join("\n", db.Messages));
            Assert.Equal(3, db.Number("select count(*) from GhestItem i join Ghest g on g.GhestId = i.GhestId where g.Descriptoin = N'menu2-قسط دوم'"));
            Assert.Equal(2, db.Number("select count(*) from GhestItem i join Ghest g on g.GhestId = i.GhestId where g.Descriptoin = N'menu2-قسط سوم'"));
            Assert.Equal(1, db.Number("select count(*) from GhestZamen z join Ghest g on g.GhestId = z.GhestId where g.Descriptoin = N'menu2-قسط دوم' and z.ZamenId = " + zamen));
            Assert.Equal(0, db.Number("select count(*) from GhestZamen z join Ghest g on g.GhestId = z.GhestId where g.Descriptoin = N'menu2-قسط سوم'"));

            Focus(list, "Description", "menu2-قسط دوم");
            Press<System.Windows.Forms.Form>(list, "barButtonItem_Delete", new Action<System.Windows.Forms.Form>[0]);
            Assert.DoesNotContain("menu2-قسط دوم", Column(list, "Description"));
            list.Close();
        }

        [Fact]
        public void PrintOrdersAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            OpeningVoucher();
            int customer = db.Customer("menu2-ch");
            db.Sql("update Customer set Kharid = 1 where CustomerId = " + customer);
            // an order opened for editing offers the card-reader accounts and needs one
            db.Sql("insert into Banks (BankName) values (N'menu2-ملت')\n" +
                   "insert into BankAccounts (BankId, BranchName, BranchNumber, CustomerId, AccountNumber, Jari_Hasaneh, IsActive, Pos_Connected, Col_Code, Moien_Code, Tafzili_Code) " +
                   "select BankId, N'مرکزی', '1', 0, 'menu2-1', 1, 1, '1', '102', '', '' from Banks where BankName = N'menu2-ملت'");
            db.Sql("insert into SefareshChap (ShomarehKol, SefareshType, SefareshNumber, SefareshDate, SefareshTime, TahvilDate, TahvilTime, Description, SanadCommentLine, CustomerId, UserId) " +
                   "values (90, 'C', 90, getdate(), N'10:00', getdate(), N'10:00', N'menu2-کارت ویزیت', N'menu2-کارت ویزیت', " + customer + ", 1)");
            var list = Open(new SefareshChapList(true));
            Assert.Contains("menu2-کارت ویزیت", Column(list, "Description"));

            // the order form saves itself and stays open for the next order: an empty description is refused
            Action<string, string> save = (button, text) => Press<SefareshChapForm>(list, button, form =>
            {
                Get<MemoEdit>(form, "memoEdit_Description").EditValue = "";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Get<MemoEdit>(form, "memoEdit_Description").EditValue = text;
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            int rows = db.Number("select count(*) from SefareshChap");
            save("barButtonItem_New", "menu2-سربرگ");
            Assert.True(rows + 1 == db.Number("select count(*) from SefareshChap"), string.Join("\n", db.Messages));
            Assert.Contains("menu2-سربرگ", Column(list, "Description"));
            Focus(list, "Description", "menu2-سربرگ");
            save("barButtonItem_Edit", "menu2-سربرگ رنگی");
            Assert.True(Column(list, "Description").Contains("menu2-سربرگ رنگی"), string.Join("\n", db.Messages));
            Assert.DoesNotContain("menu2-سربرگ", Column(list, "Description"));

            Focus(list, "Description", "menu2-سربرگ رنگی");
            Press<System.Windows.Forms.Form>(list, "barButtonItem_Delete", new Action<System.Windows.Forms.Form>[0]);
            Assert.DoesNotContain("menu2-سربرگ رنگی", Column(list, "Description"));
            list.Close();
        }

        /// <summary>
        /// a new order's parts lie inside their panels (the price fields above OK/cancel); two raw materials
        /// typed into its grid (the code in the new-item row, Enter, the product picked in the search window, its OK) get their labels printed
        /// </summary>
        [Fact]
        public void PrintOrderRawMaterialsAreTypedAndTheirLabelsPrinted()
        {
            db.Messages.Clear();
            OpeningVoucher();
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'chap-کاغذ', " +
                db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'chap-مواد') select scope_identity()") + ") select scope_identity()");
            db.Sql("insert into Product (ProductName, ProductCode, Model, P_Country, Description, SalePrice, UOMId, AnbarId, ProductSubGroupId, AvePurchasePrice, IsActive) " +
                   "select N'chap-' + c, 'chap-' + c, N'', N'', N'', 0, " + db.Number("insert into UOM (UOMName) values (N'chap-برگ') select scope_identity()") + ", (select min(AnbarId) from Anbar), " + sub + ", 100, 1 from (values ('1'), ('2')) v(c)\n" +
                   "insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist, ReorderPoint, MinValue, MaxValue, FirstDate) select AnbarId, ProductId, 10, 0, 0, 0, 0, getdate() from Product where ProductCode like 'chap-%'");
            // as a new user: no size saved by an earlier run
            foreach (string saved in System.IO.Directory.GetFiles(SplashForm.mySaveLayoutPath, "SefareshChapForm*")) System.IO.File.Delete(saved);
            var list = Open(new SefareshChapList(true));
            var outside = new List<string>();
            var codes = new List<string>();
            var labels = new List<string>();
            Press<SefareshChapForm>(list, "barButtonItem_New", form =>
            {
                Click(Get<CheckEdit>(form, "checkEdit_HasProductTolidi").Controls[0]);
                var view = Get<GridView>(form, "gridView1");
                var row = (DataGridView)typeof(GridControl).GetField("NewItemRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(view.GridControl);
                foreach (string name in new[] { "panelControl_Top", "panelControl2", "panelControl_IsTolidFormul", "panelControl_Price" })
                    foreach (Control c in Get<Control>(form, name).Controls)
                        if (c.Bottom > c.Parent.ClientSize.Height) outside.Add(c.Name);
                if (Get<Control>(form, "panelControl_Price").Bottom > Get<Control>(form, "panelControl_Bottom").Top) outside.Add("panelControl_Price");
                if (!form.ClientRectangle.Contains(form.RectangleToClient(row.RectangleToScreen(row.ClientRectangle)))) outside.Add("gridControl1");
                var found = Get<GridView>(form, "gridView_PopupContainerEdit_ProductCode");
                foreach (string code in new[] { "chap-1", "chap-2" })
                {
                    var cell = row.GetCellDisplayRectangle(row.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns["ProductCode"]).Index, 0, false);
                    Click(row, new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    InputTests.Type(row, code);
                    InputTests.Type(row, "{ENTER}");
                    for (var until = DateTime.Now.AddSeconds(10); Convert.ToString(found.GetRowCellValue(0, "ProductCode")) != code && DateTime.Now < until;) Pump(100);
                    Click(Get<SimpleButton>(form, "simpleButton_PopupContainerEdit_ProductCode_Taeed"));
                }
                for (int r = 0; r < view.DataRowCount; r++) codes.Add(Convert.ToString(view.GetRowCellValue(r, "ProductCode")));
                Dialog<PrintBarcodeListiForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_PrintBarcodeListi").PerformClick(), print =>
                {
                    var printed = Get<GridView>(print, "gridView1");
                    for (int r = 0; r < printed.DataRowCount; r++) labels.Add(Convert.ToString(printed.GetRowCellValue(r, "ProductCode")));
                    print.Close();
                });
                form.Close();
            });
            list.Close();
            Assert.True(outside.Count == 0, string.Join(", ", outside));
            Assert.Equal(new[] { "chap-1", "chap-2" }, codes);
            Assert.True(labels.SequenceEqual(codes), string.Join("\n", db.Messages));
        }

        [Fact]
        public void DiscountCodesAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            // a group of the company's discount scheme (DiscountTarh 1, a new company's row)
            db.Sql("insert into DiscountGroup (DiscountGroupName, DiscountTarhId, IsActive, FewMasraf, Expireday) values (N'menu2-گروه', 1, 1, 1, 30)\n" +
                   "insert into DiscountCode (DiscountGroupId, PreText, PostText, FewCode, CreatedDate, IsActive, UserId, Description) " +
                   "select DiscountGroupId, N'', N'', 0, cast(getdate() as date), 1, 1, N'menu2-کد اول' from DiscountGroup where DiscountGroupName = N'menu2-گروه'");
            var list = Open(new DiscountCodeList(false, true));
            Assert.Contains("menu2-کد اول", Column(list, "DiscountCodeDescription"));

            // an inactive code with no reason is refused; two codes numbered from 500 are made
            Press<DiscountCodeForm>(list, "barButtonItem_New", form =>
            {
                Get<CheckEdit>(form, "checkEdit_IsActive").Checked = false;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form =>
            {
                Get<CheckEdit>(form, "checkEdit_IsActive").Checked = true;
                Get<TextEdit>(form, "textEdit_Description").EditValue = "menu2-کد دوم";
                Get<TextEdit>(form, "textEdit_PreText").EditValue = "menu2-";
                Get<SpinEdit>(form, "spinEdit_FewCode").EditValue = 2m;
                Get<SpinEdit>(form, "spinEdit_StartNumberCode").EditValue = 500m;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.Contains("کاربر گرامی :\n\nلطفا علت غیر فعال شدن را وارد نمایید", db.Messages);
            Assert.True(Column(list, "DiscountCodeDescription").Contains("menu2-کد دوم"), string.Join("\n", db.Messages));
            Assert.Equal(1, db.Number("select count(*) from DiscountCodeItem where DiscountCode = N'menu2-501'"));

            Focus(list, "DiscountCodeDescription", "menu2-کد دوم");
            Press<DiscountCodeForm>(list, "barButtonItem_Edit", form =>
            {
                Get<TextEdit>(form, "textEdit_Description").EditValue = "menu2-کد سوم";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.Contains("menu2-کد سوم", Column(list, "DiscountCodeDescription"));

            // a batch with codes is kept; the one with none is deleted
            db.Answer = System.Windows.Forms.DialogResult.Yes;   // its delete asks Yes/No
            foreach (var batch in new[] { "menu2-کد سوم", "menu2-کد اول" })
            {
                Focus(list, "DiscountCodeDescription", batch);
                Press<System.Windows.Forms.Form>(list, "barButtonItem_Delete", new Action<System.Windows.Forms.Form>[0]);
            }
            db.Answer = System.Windows.Forms.DialogResult.OK;
            Assert.Contains(db.Messages, m => m.Contains("بدلیل اینکه این دسته کد دارای کد تخفیف می باشد"));
            Assert.Equal(new[] { "menu2-کد سوم" }, Column(list, "DiscountCodeDescription"));
            list.Close();
        }

        [Fact]
        public void SubGroupReorderPointsAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            int tools = db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'menu2-ابزار') select scope_identity()");
            int empty = db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'menu2-خالی') select scope_identity()");
            int screws = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'menu2-پیچ', " + tools + ") select scope_identity()");
            int nuts = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'menu2-مهره', " + tools + ") select scope_identity()");
            db.Sql("insert into ProductSubGroupReorderPoint (ProductSubGroupId, ReorderPoint) values (" + screws + ", 10)");
            var list = Open(new ProductSubGroupReorderPointList(false));
            Assert.Contains("menu2-پیچ", Column(list, "ProductSubGroupName"));

            // a main group with no sub-group is refused
            Press<ProductSubGroupReorderPointForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_MainGroup").EditValue = empty;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_MainGroup").EditValue = tools;
                Get<LookUpEdit>(form, "lookUpEdit_SubGroup").EditValue = nuts;
                Get<TextEdit>(form, "textEdit_ReorderPoint").EditValue = "25";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.Contains("لطفا گروه فرعی را مشخص نمایید", db.Messages);
            Assert.Equal(25, db.Number("select ReorderPoint from ProductSubGroupReorderPoint where ProductSubGroupId = " + nuts));

            Focus(list, "ProductSubGroupName", "menu2-مهره");
            Press<ProductSubGroupReorderPointForm>(list, "barButtonItem_Edit", form =>
            {
                Get<TextEdit>(form, "textEdit_ReorderPoint").EditValue = "30";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(30, db.Number("select ReorderPoint from ProductSubGroupReorderPoint where ProductSubGroupId = " + nuts));

            Focus(list, "ProductSubGroupName", "menu2-مهره");
            db.Answer = System.Windows.Forms.DialogResult.Yes;   // its delete asks Yes/No
            Press<System.Windows.Forms.Form>(list, "barButtonItem_Delete", new Action<System.Windows.Forms.Form>[0]);
            db.Answer = System.Windows.Forms.DialogResult.OK;
            Assert.DoesNotContain("menu2-مهره", Column(list, "ProductSubGroupName"));
            list.Close();
        }

        [Fact]
        public void MahakScalesAreKeptThroughTheirList()
        {
            db.Messages.Clear();
            db.Sql("insert into SolriVel (ScaleTypeNameIndex, ScaleId, ShopName, ConnectionType, SolriVelIp, NetworkPortNumber, ComPort, ClientNameOfComScale) values (0, 1, N'menu2-شعبه', 1, N'127.0.0.1', 5001, N'', N'')");
            var list = Open(new SolriVelList(false));
            Assert.Contains("127.0.0.1", Column(list, "SolriVelIp"));

            // a network scale with no address is refused, one with a taken scale number is not saved
            Action<string, string, int> save = (button, ip, number) => Press<SolriVelForm>(list, button, form =>
            {
                Get<RadioGroup>(form, "radioGroup_ConnectionType").SelectedIndex = 1;
                Get<TextEdit>(form, "textEdit_SolriVelIp").EditValue = "";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form =>
            {
                Get<TextEdit>(form, "textEdit_SolriVelIp").EditValue = ip;
                Get<SpinEdit>(form, "spinEdit_ScaleId").Value = number;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            save("barButtonItem_New", "127.0.0.2", 1);
            Assert.Contains("لطفا آی پی ترازو را مشخص نمایید", db.Messages);
            Assert.Contains(db.Messages, m => m.Contains("شماره ترازو تکراری است"));
            save("barButtonItem_New", "127.0.0.2", 2);
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.2" }, Column(list, "SolriVelIp"));
            Focus(list, "SolriVelIp", "127.0.0.2");
            save("barButtonItem_Edit", "127.0.0.3", 2);
            Assert.Contains("127.0.0.3", Column(list, "SolriVelIp"));
            Assert.DoesNotContain("127.0.0.2", Column(list, "SolriVelIp"));

            Focus(list, "SolriVelIp", "127.0.0.3");
            db.Answer = System.Windows.Forms.DialogResult.Yes;   // its delete asks Yes/No
            Press<System.Windows.Forms.Form>(list, "barButtonItem_Delete", new Action<System.Windows.Forms.Form>[0]);
            db.Answer = System.Windows.Forms.DialogResult.OK;
            Assert.DoesNotContain("127.0.0.3", Column(list, "SolriVelIp"));
            list.Close();
        }

        /// <summary> a scale's form refused once closes by its close box; a port typed in Persian digits is saved as its number </summary>
        [Fact]
        public void AMahakScaleFormClosesAfterARefusalAndTakesAPortInPersianDigits()
        {
            var list = Open(new SolriVelList(false));
            bool stayedOpen = false;
            Exception thrown = null;
            Action<SolriVelForm> network = form =>
            {
                Get<RadioGroup>(form, "radioGroup_ConnectionType").SelectedIndex = 1;
                Get<SpinEdit>(form, "spinEdit_ScaleId").Value = 75;
            };
            Dialog<SolriVelForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem_New").PerformClick(), form =>
            {
                network(form);
                Get<TextEdit>(form, "textEdit_SolriVelIp").EditValue = "";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close(), form => { stayedOpen = true; Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick(); });
            Assert.False(stayedOpen, "the refused form closes by its close box");

            Dialog<SolriVelForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem_New").PerformClick(), form =>
            {
                network(form);
                Get<TextEdit>(form, "textEdit_SolriVelIp").EditValue = "127.0.0.75";
                Get<TextEdit>(form, "textEdit_NetworkPortNumber").EditValue = "۵۰۷۵";
                try { Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(); }
                catch (Exception e) { thrown = e; Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick(); }
            });
            Assert.Null(thrown);
            Assert.Equal(5075, db.Number("select NetworkPortNumber from SolriVel where SolriVelIp = '127.0.0.75'"));
            db.Sql("delete from SolriVel where SolriVelIp = '127.0.0.75'");
            list.Close();
        }

        /// <summary>
        /// the payroll list keeps no rows of its own (its first commit loads none and offers no edit or delete):
        /// New asks the month and opens that month's payroll over the staff
        /// </summary>
        [Fact]
        public void NewPayrollAsksItsMonthAndListsTheStaff()
        {
            int clerk = db.Customer("menu2-sal");
            db.Sql("update Customer set Personel = 1, FullName = N'menu2-حسابدار' where CustomerId = " + clerk);
            var list = new SalaryList(false);
            list.Show();
            string title = null;
            var staff = new System.Collections.Generic.List<string>();
            // the payroll opens after the month dialog has closed: a timer of its own reads and closes it
            var read = new System.Windows.Forms.Timer { Interval = 100 };
            read.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                    if (f is Welvevik.WinUI.Forms.Salary.SalaryForm payroll && f.Visible)
                    {
                        title = payroll.Text;
                        var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(payroll, "gridView1");
                        try { for (int i = 0; i < view.DataRowCount; i++) staff.Add(Convert.ToString(view.GetRowCellValue(i, "FullName"))); }
                        finally { payroll.Close(); }
                        return;
                    }
            };
            read.Start();
            Dialog<Welvevik.WinUI.Forms.Salary.GetSalaryYearMonthForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem_New").PerformClick(), month =>
            {
                Get<TextEdit>(month, "textEdit_SalaryShamsiYear").EditValue = 1404;
                Get<ComboBoxEdit>(month, "comboBoxEdit_SalaryShamsiMonth").SelectedIndex = 6;
                Get<SimpleButton>(month, "simpleButton_Taeed").PerformClick();
            });
            read.Dispose();
            Assert.Equal("لیست حقوق و مزایای مهر ماه 1404 - 1404/07", title);
            Assert.Contains("menu2-حسابدار", staff);
            list.Close();
        }

        [Fact]
        public void AnInstalmentRowKeepsItsFractionalPriceWhenTheContractIsRead()
        {
            int customer = db.Customer("menu2-ghk");
            db.Sql("insert into Ghest (CustomerId, IsOut, GhestDate, Price, Descriptoin, UserId) values (" + customer + ", 1, getdate(), 1000.5, N'menu2-قسط کسری', 1)");
            int ghest = db.Number("select max(GhestId) from Ghest where Descriptoin = N'menu2-قسط کسری'");
            db.Sql("insert into GhestItem (GhestId, GhestNO, GhestDate, Price, Vosool) values (" + ghest + ", 1, getdate(), 1000.5, 0)");
            Assert.Equal(1000.5m, new Welvevik.MODEL.DA.GhestDA().GetById(ghest).TheGhestItem.Single().Price);
        }
    }
}
