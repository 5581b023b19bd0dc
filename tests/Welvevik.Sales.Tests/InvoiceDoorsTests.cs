using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Sales.Tests
{
    /// <summary> the invoice and quick-sale screens opened from their lists' Other and Print menus, with the record they take </summary>
    [Collection("screens")]
    public class InvoiceDoorsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public InvoiceDoorsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        int Id(string insert) => db.Number(insert + " select scope_identity()");

        /// <summary> the list's item of that caption (shown), clicked; the screen it opens gets the step </summary>
        static void Click<TForm>(Form list, string caption, Action<TForm> step) where TForm : Form
        {
            var item = Get<BarManager>(list, "barManager1").Items.Cast<BarItem>().Single(i => i.Caption == caption);
            Assert.Equal(BarItemVisibility.Always, item.Visibility);
            Dialog(item.PerformClick, step);
        }

        /// <summary> the party with its debtor account and two products with their sale accounts, as their forms give them (made once) </summary>
        int Party()
        {
            int party = db.Number("select isnull(max(CustomerId), 0) from Customer where CustomerCode = 'DR-C'");
            if (party > 0) return party;
            party = db.Customer("DR-C");
            db.Sql("update Customer set OfficeMobile = '', Kharid = 1, SellTypeId = 1, Col_Code_Bed = '103', Moien_Code_Bed = '88', Tafzili_Code_Bed = '0001', Col_Code_Bes = '103', Moien_Code_Bes = '88', Tafzili_Code_Bes = '0001' where CustomerId = " + party);
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            int sale = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'فروش', '40188', '401', '88', '')");
            int buy = Id("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'خرید', '50188', '501', '88', '')");
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'علی رضایی', '103880001', '103', '88', '0001')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار درها')");
            int uom = Id("insert into UOM (UOMName) values (N'عدد')");
            int sub = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'خشکبار', " + Id("insert into ProductMainGroup (ProductMainGroupName) values (N'خوراکی')") + ")");
            foreach (var code in new[] { "DR-1", "DR-2" })
                db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist) values (" + anbar + ", " + Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, Model, SalePrice, IsActive, WeightUnit, SarfaslIdForForosh, SarfaslIdForKharid, SarfaslIdForBarForosh, SarfaslIdForBarKharid) values (N'" + code + "', '" + code + "', " + uom + ", " + anbar + ", " + sub + ", '', 1000, 1, 0, " + sale + ", " + buy + ", " + sale + ", " + buy + ")") + ", 100, 100)");
            return party;
        }

        /// <summary> one of each product code, at 1000 </summary>
        IEnumerable<T> Items<T>(Func<int, string, T> item, params string[] codes) => codes.Select(code => item(db.Number("select ProductId from Product where ProductCode = '" + code + "'"), code));

        /// <summary> an invoice of the party (a sale, a restaurant invoice) with one of each code, on credit </summary>
        int Invoice(char type, params string[] codes)
        {
            int party = Party(), anbar = db.Number("select AnbarId from Product where ProductCode = 'DR-1'"), uom = db.Number("select UOMId from Product where ProductCode = 'DR-1'");
            var invoice = new InvoiceData { CustomerId = party, UserId = HomePageForm.CurrentUser_Data.UserId, StatusId = 1, InvoiceType = type, InvoiceNumber = new InvoiceDA().MaxInvoiceNumber(type), InvoiceDate = DateTime.Today,
                TasviehDate = DateTime.Today, TimeUser = "10:00:00", SubTotalPrice = 1000 * codes.Length, TotalPrice = 1000 * codes.Length, FNesieh = 1000 * codes.Length, TotalProduct = codes.Length };
            foreach (var item in Items((product, code) => new InvoiceItemData { AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = code, Few = 1, FewInUOM = 1, price = 1000, SubTotalPrice = 1000, TotalPrice = 1000 }, codes))
                invoice.InvoiceItem.Add(item);
            int id = new InvoiceDA().Insert(invoice);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            return id;
        }

        /// <summary> a quick sale of the party (S, W or D) with one of each code </summary>
        int Quick(char type, params string[] codes)
        {
            int party = Party(), anbar = db.Number("select AnbarId from Product where ProductCode = 'DR-1'"), uom = db.Number("select UOMId from Product where ProductCode = 'DR-1'");
            var sale = new SpeedInvoiceDATA { CustomerId = party, UserId = 1, StatusId = 1, InvoiceType = type, StartDate = DateTime.Today, StartTime = "10:00:00", FNaghd = 1000 * codes.Length, SubTotalPrice = 1000 * codes.Length, TotalPrice = 1000 * codes.Length, TotalProduct = codes.Length };
            foreach (var item in Items((product, code) => new SpeedInvoiceItemDATA { ProductId = product, AnbarId = anbar, UOMId = uom, BaseUOMId = uom, ProductCode = code, Few = 1, FewInUOM = 1, Price = 1000, SubTotalPrice = 1000, TotalPrice = 1000 }, codes))
                sale.theSpeedInvoiceItem.Add(item);
            return new SpeedInvoiceDA().Insert(sale);
        }

        /// <summary> a consignment given to the party with one of each code </summary>
        int Consignment(params string[] codes)
        {
            int party = Party(), anbar = db.Number("select AnbarId from Product where ProductCode = 'DR-1'"), uom = db.Number("select UOMId from Product where ProductCode = 'DR-1'");
            var pre = new PreInvoiceDATA { CustomerId = party, UserId = 1, StatusId = 1, PreInvoiceType = 'A', PreInvoiceNumber = 1, PreInvoiceDate = DateTime.Today, TimeUser = "10:00:00", Description = "",
                SubTotalPrice = 1000 * codes.Length, TotalPrice = 1000 * codes.Length, TotalProduct = codes.Length };
            foreach (var item in Items((product, code) => new PreInvoiceItemDATA { AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = code, Few = 1, FewInUOM = 1, Price = 1000, SubTotalPrice = 1000, TotalPrice = 1000, Description = "", ReturnDate = DateTime.Today, MaxReturnDate = DateTime.Today }, codes))
                pre.ThePreInvoiceItem.Add(item);
            int id = new PreInvoiceDA().Insert(pre);
            Assert.True(id > 0, string.Join("\n", db.Messages));
            return id;
        }

        /// <summary> the party's quick sales, drafts and pre-invoices go again: the other tests of this database count theirs </summary>
        void Clean()
        {
            string mine = " in (select SpeedInvoiceId from SpeedInvoice where CustomerId = " + Party() + ")";
            db.Sql("delete from SpeedInvoiceItem where SpeedInvoiceId" + mine + " delete from SpeedInvoiceAdjustment where SpeedInvoiceId" + mine + "\nGO\ndelete from SpeedInvoice where CustomerId = " + Party() +
                "\nGO\ndelete from PreInvoiceItem where PreInvoiceId in (select PreInvoiceId from PreInvoice where CustomerId = " + Party() + ")\nGO\ndelete from PreInvoice where CustomerId = " + Party() +
                "\nGO\ndelete from InvoiceItemAutoSave where InvoiceAutoSaveId in (select InvoiceAutoSaveId from InvoiceAutoSave where CustomerId = " + Party() + ")\nGO\ndelete from InvoiceAutoSave where CustomerId = " + Party());
        }

        [Fact]
        public void EachDoorOpensItsScreenWithTheRecord()
        {
            int sale = Invoice('F', "DR-1", "DR-1", "DR-2");
            int driver = Id("insert into DriverInvoice (DriverId, SabtDate, SabtTime, Pelak, Description, UserId) values (" + Party() + ", '" + DateTime.Today.ToString("yyyy/MM/dd") + "', '10:00', N'12ب345', N'', 1)");
            db.Sql("insert into DriverInvoiceItem (DriverInvoiceId, InvoiceId) values (" + driver + ", " + sale + ")");
            var list = Open(new InvoiceList(false, 'F', ' '));
            Focus(list, "InvoiceId", sale.ToString());
            Get<GridView>(list, "gridView1").SelectRow(Get<GridView>(list, "gridView1").FocusedRowHandle);
            string user = null, key = null;
            var got = new List<object>();
            Click<ChangeUserOfInvoice>(list, "تغییر کاربر فاکتور", f => { user = Get<TextEdit>(f, "textEdit_CurrentUser").Text; f.Close(); });
            Click<SaveInvoiceItemToTextFileForm>(list, "ذخیره اقلام فاکتور در فایل", f => { got.Add(Get<InvoiceData>(f, "_MyInvoice").InvoiceItem.Count); f.Close(); });
            // the rows after the first of a repeated product
            Click<DuplicateRowsForm>(list, "ردیفهای تکراری فاکتور", f => { got.Add(Get<List<InvoiceFItemGrid_DapperDATA>>(f, "_MoreThanOnceRepeated_SourceTable").Single().ProductCode); f.Close(); });
            Click<InvoiceDeletedList>(list, "فاکتورهای حذف شده", f => { got.Add(Get<ComboBoxEdit>(f, "comboBoxEdit_InvoiceType").SelectedIndex); f.Close(); });
            Click<InvoiceFResid_PreviewReport>(list, "چاپ رسید فاکتور", f => { got.Add(Get<InvoiceData>(f, "myInvoicePrint").InvoiceId); f.Close(); });
            Click<PrintInvoiceDaraee_PreviewReport>(list, "چاپ فاکتور رسمی اداره دارایی", f => { got.Add(Get<List<int>>(f, "myInvoiceIdList").Single()); f.Close(); });
            Click<DriverInvoice_PreviewReport>(list, "چاپ لیست فاکتورهای راننده پخش", f => { got.Add(Get<List<int>>(f, "myDriverInvoiceIdList").Single()); f.Close(); });
            Click<InvoiceOfCustomer_stiUserReportForm>(list, "طراحی گزارش فاکتور اشخاص", f => { key += Get<string>(f, "reportKey") + ","; f.Close(); });
            Click<InvoiceOfCustomerGroupedByDate_stiUserReportForm>(list, "طراحی گزارش گروهی فاکتور اشخاص", f => { key += Get<string>(f, "reportKey") + ","; f.Close(); });
            Click<InvoiceOfCustomerWithDetail_stiUserReportForm>(list, "طراحی گزارش فاکتور اشخاص با جزئیات", f => { key += Get<string>(f, "reportKey") + ","; f.Close(); });
            Click<InvoiceFSAMTKhordehForoshi_stiUserReportForm>(list, "طراحی لیست اقلام جهت ارائه به صمت", f => { key += Get<string>(f, "reportKey"); f.Close(); });
            list.Close();
            Assert.Equal(HomePageForm.CurrentUser_Data.UserName, user);
            Assert.Equal(new object[] { 3, "DR-1", 0, sale, sale, driver }, got);
            Assert.Equal("InvoiceOfCustomer,InvoiceOfCustomerGroupedByDate,InvoiceOfCustomerWithDetail,InvoiceFSAMTKhordehForoshi", key);

            int restaurant = Invoice('R', "DR-1", "DR-2");
            try
            {
                int consignment = Consignment("DR-1", "DR-2"), quick = Quick('S', "DR-1", "DR-2"), back = Quick('W', "DR-1", "DR-2"), desk = Quick('D', "DR-1", "DR-2");
                got.Clear();
                var pre = Open(new PreInvoiceList(false, 'P', ' '));
                Focus(pre, "PreInvoiceId", consignment.ToString());
                Get<GridView>(pre, "gridView1").SelectRow(Get<GridView>(pre, "gridView1").FocusedRowHandle);
                Click<PreInvoice_PreviewReport>(pre, "چاپ پیش فاکتور", f => { got.Add(Get<List<int>>(f, "myInvoiceIdList").Single()); got.Add(Get<char>(f, "myPreInvoiceType")); f.Close(); });
                Click<PreInvoiceItemTasviyehForm>(pre, "تسویه حساب کالای امانی", f => { got.Add(f.myInvoiceData.PreInvoiceId); got.Add(f.myInvoiceData.InvoiceItem.Count); f.Close(); });
                pre.Close();
                var quicks = Open(new SpeedInvoiceSList(false));
                Focus(quicks, "SpeedInvoiceId", quick.ToString());
                Click<SpeedInvoiceS_PreviewReport>(quicks, "چاپ فاکتور", f => { got.Add(Get<int>(f, "mySpeedInvoiceId")); f.Close(); });
                db.Answer = DialogResult.Yes; // the quick-sale forms ask before they close
                Click<InvoiceS2Form>(quicks, "اصلاح فاکتور در فرم دوم فروش فوری", f => { got.Add(f.my_SpeedInvoiceDATA.SpeedInvoiceId); got.Add(Get<GridView>(f, "gridView1").DataRowCount); f.Close(); });
                Click<InvoiceS2Form>(quicks, "فاکتور جدید در فرم دوم فروش فوری", f => { got.Add(f.Text); f.Close(); });
                db.Answer = DialogResult.OK;
                Focus(quicks, "SpeedInvoiceId", back.ToString());
                Click<SpeedInvoiceW_PreviewReport>(quicks, "چاپ فاکتور", f => { got.Add(Get<int>(f, "mySpeedInvoiceId")); f.Close(); });
                quicks.Close();
                var desks = Open(new SpeedInvoiceDList(false));
                Focus(desks, "SpeedInvoiceId", desk.ToString());
                // the customer print asks the kind of print: the receipt printer's preview, or the formal layouts
                Action<int> customer = type => Click<QuestionFori_RasmiPrintForm>(desks, "چاپ فاکتور مشتری", q => { Get<RadioGroup>(q, "radioGroup_PrintType").SelectedIndex = type; Get<SimpleButton>(q, "simpleButton_Taeed").PerformClick(); });
                Dialog<SpeedInvoiceD_PreviewReport>(() => customer(0), f => { got.Add(Get<SpeedInvoiceDATA>(f, "myInvoicePrint").SpeedInvoiceId); f.Close(); });
                Dialog<SpeedInvoiceDRasmi_stiUserReportForm>(() => customer(1), f => { got.Add(Get<string>(f, "reportKey")); f.Close(); });
                // a new layout is asked for its name under the print's key, from the button in the screen's caption bar
                Click<SpeedInvoiceDRasmi_stiUserReportForm>(desks, "طراحی فاکتور مشتری رسمی", f =>
                {
                    var add = Get<GroupControl>(f, "groupControl_UserReport").Controls.OfType<Button>().Single(b => b.Text == "جدید");
                    Dialog<RequsetStiReportFileNameForm>(add.PerformClick, ask => { got.Add(Get<string>(ask, "myReportKey")); ask.Close(); });
                    f.Close();
                });
                desks.Close();
                var rest = Open(new RestInvoiceList(false));
                Focus(rest, "InvoiceId", restaurant.ToString());
                db.Answer = DialogResult.Yes;
                // its rows, each with the product name its lookup shows
                Click<InvoiceR2Form>(rest, "اصلاح فاکتور در فرم دوم رستوران", f => { var v = Get<GridView>(f, "gridView1"); got.Add(Get<InvoiceData>(f, "my_InvoiceDATA").InvoiceId); got.Add(string.Join(",", Enumerable.Range(0, v.DataRowCount).Select(i => v.GetRowCellDisplayText(i, "Product_AnbarId")))); f.Close(); });
                Click<InvoiceR2Form>(rest, "فاکتور جدید در فرم دوم رستوران", f => { got.Add(f.Text); f.Close(); });
                db.Answer = DialogResult.OK;
                rest.Close();
                Assert.Equal(new object[] { consignment, 'A', consignment, 2, quick, quick, 2, "ثبت فاکتور فروش فوری", back, desk, "InvoiceDRasmi", "InvoiceDRasmi", restaurant, "DR-1,DR-2", "ثبت فاکتور رستوران" }, got);
            }
            finally { Clean(); }
        }

        [Fact]
        public void WarehouseSlipHoldsTheSelectedInvoicesOfTheFocusedKind()
        {
            int first = Invoice('F', "DR-1", "DR-2"), second = Invoice('F', "DR-1", "DR-2"), purchase = Invoice('K', "DR-1", "DR-2");
            var list = Open(new InvoiceList(false, 'F', ' '));
            var view = Get<GridView>(list, "gridView1");
            Focus(list, "InvoiceId", first.ToString());
            foreach (int id in new[] { purchase, second }) view.SelectRow(view.LocateByValue("InvoiceId", id));
            HavalehF_DataSet slip = null;
            Click<Havaleh_PreviewReport>(list, "چاپ حواله انبار", f => { slip = (HavalehF_DataSet)f.GetType().GetMethod("GetHavalehFGridDtos", Hidden).Invoke(f, null); f.Close(); });
            list.Close();
            // the sales' rows on the sale's exit slip; the purchase, of another kind, is left out
            Assert.Equal(new[] { first, second }, slip.Tables["اطلاعات حواله"].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["HavalehId"])).OrderBy(i => i));
            Assert.Equal(4, slip.Tables["اطلاعات اقلام حواله"].Rows.Count);
        }

        [Fact]
        public void InvoiceGoesToTheChosenUserWithItsVoucher()
        {
            int sale = Invoice('F', "DR-1", "DR-2");
            int other = Id("insert into Users (UserName, UserPassword, IsActive, SuperVisor) values (N'سارا', N'', 1, 0)");
            var list = Open(new InvoiceList(false, 'F', ' '));
            Focus(list, "InvoiceId", sale.ToString());
            Click<ChangeUserOfInvoice>(list, "تغییر کاربر فاکتور", f => { Get<LookUpEdit>(f, "lookUpEdit_User").EditValue = other; Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick(); });
            list.Close();
            Assert.Equal(other, db.Number("select UserId from Invoice where InvoiceId = " + sale));
            Assert.Equal(other, db.Number("select s.UserId from Sanad s join Invoice i on i.SanadId = s.SanadId where i.InvoiceId = " + sale));
        }

        [Fact]
        public void InvoiceItemsAreSavedToATextFile()
        {
            int sale = Invoice('F', "DR-1", "DR-2");
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "InvoiceDoors")).FullName;
            var list = Open(new InvoiceList(false, 'F', ' '));
            Focus(list, "InvoiceId", sale.ToString());
            Click<SaveInvoiceItemToTextFileForm>(list, "ذخیره اقلام فاکتور در فایل", f =>
            {
                Get<TextEdit>(f, "textEdit_FilePath").EditValue = dir;
                Get<TextEdit>(f, "textEdit_FileName").EditValue = "sale";
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                f.Close();
            });
            list.Close();
            string[] lines = File.ReadAllLines(Path.Combine(dir, "sale.txt"));
            Assert.Equal(new[] { "DR-1", "DR-2" }, lines.Select(l => l.Split(',')[0]));
            Assert.All(lines, l => Assert.StartsWith(l.Split(',')[0] + ",1,1000,", l));
        }

        [Fact]
        public void ConsignmentIsSettledAsASaleInvoiceOfItsItems()
        {
            int consignment = Consignment("DR-1", "DR-2");
            try
            {
                var list = Open(new PreInvoiceList(false, 'P', ' '));
                Focus(list, "PreInvoiceId", consignment.ToString());
                Action<Form> taeed = f => Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                // then paid in the payment form
                Dialog<InvoiceMaliForm>(() => Click<PreInvoiceItemTasviyehForm>(list, "تسویه حساب کالای امانی", f =>
                {
                    Get<TextEdit>(f, "textEdit_InvoiceNumber").EditValue = 881;
                    taeed(f);
                }), payment => Dialog<InvoiceAcceptForm>(() => taeed(payment), taeed));
                list.Close();
                int id = db.Number("select isnull(max(InvoiceId), 0) from Invoice where PreInvoiceId = " + consignment);
                Assert.True(id > 0, string.Join("\n", db.Messages));
                // the party's sale, numbered in the form, with its voucher
                Assert.Equal(1, db.Number("select count(*) from Invoice where InvoiceId = " + id + " and InvoiceType = 'F' and InvoiceNumber = 881 and SanadId > 0 and CustomerId = " + Party()));
                Assert.Equal(2000, db.Number("select sum(TotalPrice) from InvoiceItem where InvoiceId = " + id));
            }
            finally { Clean(); }
        }

        [Fact]
        public void RestaurantInvoiceIsSavedFromTheSecondForm()
        {
            Party();
            db.Sql("if not exists (select * from RestShift) insert into RestShift (ShiftName) values (N'ناهار')");
            // the code cell looks the code up directly (no search window on this machine)
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + System.Net.Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            var list = Open(new RestInvoiceList(false));
            Action<Form> taeed = f => Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            db.Answer = DialogResult.Yes;
            Click<InvoiceR2Form>(list, "فاکتور جدید در فرم دوم رستوران", form =>
            {
                foreach (var code in new[] { "DR-1", "DR-2" })
                {
                    // typed into the empty row
                    Get<GridView>(form, "gridView1").FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    var cell = new TextEdit { EditValue = code };
                    form.GetType().GetMethod("RepositoryItemTextEdit_ProductCode_KeyPress", Hidden).Invoke(form, new object[] { cell, new KeyPressEventArgs('1') });
                    form.GetType().GetMethod("RepositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(form, new object[] { cell, new KeyEventArgs(Keys.Return) });
                    Pump(300);
                }
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = Party();
                // the charges, the payment (confirmed) and the result window the save opens in turn
                Dialog<InvoiceAdjustmentForm>(() => Dialog<InvoiceMaliForm>(() => Dialog<InvoiceResultForm>(() => taeed(form), result => result.Close()),
                    payment => Dialog<InvoiceAcceptForm>(() => taeed(payment), taeed)), taeed);
                form.Close();
            });
            db.Answer = DialogResult.OK;
            list.Close();
            int id = db.Number("select isnull(max(InvoiceId), 0) from Invoice where InvoiceType = 'R' and CustomerId = " + Party());
            Assert.True(id > 0, string.Join("\n", db.Messages));
            // a row of each product
            Assert.Equal(2, db.Number("select count(distinct ProductCode) from InvoiceItem where InvoiceId = " + id + " and ProductCode in ('DR-1', 'DR-2')"));
            // its rows took the whole stock (the form's rule without FewOneAtInvoice): it goes again for the other tests' sales
            new InvoiceDA().Delete(id, false);
        }

        /// <summary>
        /// a price over the invoices' limit typed into a line of the second restaurant form and refused by No at the
        /// limit's question (asked once) leaves the line's price as it was and sets the open cell back to it
        /// </summary>
        [Fact]
        public void RestaurantLineRefusesAPriceOverTheLimitAtNo()
        {
            Party();
            db.Sql("if not exists (select * from RestShift) insert into RestShift (ShiftName) values (N'ناهار')\n" +
                "if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + System.Net.Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)\n" +
                "delete from Setup1 where Name in ('MaxPriceInvoiceCheck', 'MaxPriceInvoice')\ninsert into Setup1 (Name, BooleanValue) values ('MaxPriceInvoiceCheck', 1)\ninsert into Setup1 (Name, DecimalValue) values ('MaxPriceInvoice', 2000)");
            var list = Open(new RestInvoiceList(false));
            var answer = XtraMessageBox.Answer;
            int asked = 0, again = 0;
            decimal price = 0, few = 0, subtotal = 0;
            object cell = null;
            db.Answer = DialogResult.Yes;
            try
            {
                Click<InvoiceR2Form>(list, "فاکتور جدید در فرم دوم رستوران", form =>
                {
                    var view = Get<GridView>(form, "gridView1");
                    view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    var code = new TextEdit { EditValue = "DR-1" };
                    form.GetType().GetMethod("RepositoryItemTextEdit_ProductCode_KeyPress", Hidden).Invoke(form, new object[] { code, new KeyPressEventArgs('1') });
                    form.GetType().GetMethod("RepositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(form, new object[] { code, new KeyEventArgs(Keys.Return) });
                    Pump(300);
                    view.FocusedRowHandle = 0;
                    // No at the limit's question, Yes at any question after it
                    XtraMessageBox.Answer = (text, caption, buttons) => text.Contains("حد مجاز") && asked++ == 0 ? DialogResult.No : DialogResult.Yes;
                    var editor = new LookUpEdit { EditValue = "5000" };
                    form.GetType().GetMethod("RepositoryItemLookUpEdit_Price_EditValueChanged", Hidden).Invoke(form, new object[] { editor, EventArgs.Empty });
                    XtraMessageBox.Answer = answer;
                    price = Convert.ToDecimal(view.GetRowCellValue(0, "Price"));
                    cell = editor.EditValue;
                    // a price the program writes first (as the whole price column's change does): No asks again, Yes recalculates the line
                    XtraMessageBox.Answer = (text, caption, buttons) => text.Contains("حد مجاز") && again++ == 0 ? DialogResult.No : DialogResult.Yes;
                    view.SetRowCellValue(0, "Price", 3000m);
                    form.GetType().GetMethod("CallPriceChanged", Hidden).Invoke(form, new object[] { 0, 3000m });
                    XtraMessageBox.Answer = answer;
                    few = Convert.ToDecimal(view.GetRowCellValue(0, "Few"));
                    subtotal = Convert.ToDecimal(view.GetRowCellValue(0, "SubTotalPrice"));
                    form.Close();
                });
            }
            finally
            {
                XtraMessageBox.Answer = answer;
                db.Answer = DialogResult.OK;
                list.Close();
                db.Sql("delete from Setup1 where Name in ('MaxPriceInvoiceCheck', 'MaxPriceInvoice')\ndelete from InvoiceItemAutoSave\ndelete from InvoiceAutoSave");
            }
            Assert.Equal(1, asked);
            Assert.Equal(1000m, price);
            Assert.Equal(1000m, Convert.ToDecimal(cell));
            Assert.Equal(2, again);
            Assert.Equal(few * 3000m, subtotal);
        }

        [Fact]
        public void SaleOpenedInTheSecondQuickSaleFormKeepsItsDraft()
        {
            int quick = Quick('S', "DR-1", "DR-2");
            try
            {
                var list = Open(new SpeedInvoiceSList(false));
                Focus(list, "SpeedInvoiceId", quick.ToString());
                db.Messages.Clear();
                db.Answer = DialogResult.Yes;
                Click<InvoiceS2Form>(list, "اصلاح فاکتور در فرم دوم فروش فوری", f => f.Close());
                db.Answer = DialogResult.OK;
                list.Close();
                Assert.True(db.Messages.All(m => m.Contains("مطمئن")), string.Join("\n", db.Messages));
            }
            finally { Clean(); }
        }

        [Fact]
        public void QuickSaleOpensForEditWithItsRowsAndKeepsItsDraft()
        {
            int quick = Quick('S', "DR-1", "DR-2");
            try
            {
                var list = Open(new SpeedInvoiceSList(false));
                Focus(list, "SpeedInvoiceId", quick.ToString());
                db.Messages.Clear();
                db.Answer = DialogResult.Yes;
                int rows = 0;
                Dialog<InvoiceSForm>(Get<BarItem>(list, "barButtonItem_Edit").PerformClick, f => { rows = Get<GridView>(f, "gridView1").DataRowCount; f.Close(); });
                db.Answer = DialogResult.OK;
                list.Close();
                Assert.Equal(2, rows);
                Assert.True(db.Messages.All(m => m.Contains("مطمئن")), string.Join("\n", db.Messages));
            }
            finally { Clean(); }
        }

        [Fact]
        public void RestaurantQuickSaleIsLaidOutAndOpensForEditWithItsRows()
        {
            int desk = Quick('D', "DR-1", "DR-2");
            try
            {
                var list = Open(new SpeedInvoiceDList(false));
                Focus(list, "SpeedInvoiceId", desk.ToString());
                db.Answer = DialogResult.Yes;
                var got = new List<object>();
                Dialog<InvoiceDForm>(Get<BarItem>(list, "barButtonItem_Edit").PerformClick, f =>
                {
                    // the rows' grid on the form, the payment boxes and the save on its payment side
                    got.Add(Get<GroupControl>(f, "groupControl_Invoice").Parent == f);
                    var side = Get<DevExpress.XtraLayout.LayoutControl>(f, "layoutControl_Mali");
                    got.Add(side.Visible && Get<TextEdit>(f, "textEdit_Naghd").Parent == side && Get<SimpleButton>(f, "simpleButton_ZakhirehFori").Parent == side);
                    got.Add(Get<GridView>(f, "gridView1").DataRowCount);
                    // the payment side's buttons where the mouse reaches them (the topmost control at each one's middle),
                    // and a click there does its work (the whole bill on credit)
                    got.Add(string.Join(" ", new[] { "MandehToNaghd", "MandehToNesiyeh", "MandehToCart", "EnteghalToNaghd", "EnteghalVajheNesiyeh", "EnteghalToCart", "ZakhirehForiNoPrint", "SendToPos", "DellOneRow", "DellAllRow" }.Where(name =>
                    {
                        var button = Get<Control>(f, "simpleButton_" + name);
                        var at = button.PointToScreen(new System.Drawing.Point(button.Width / 2, button.Height / 2));
                        Control over = f;
                        for (Control next; (next = over.GetChildAtPoint(over.PointToClient(at), GetChildAtPointSkip.Invisible)) != null;) over = next;
                        return over != button && over.Parent != button;
                    })));
                    Welvevik.Screens.Tests.Screens.Click(Get<Control>(f, "simpleButton_EnteghalVajheNesiyeh"));
                    got.Add(Convert.ToDecimal(Get<TextEdit>(f, "textEdit_Nesiyeh").EditValue));
                    // the bill shown as an amount (N0, as InvoiceSForm's)
                    got.Add(Get<TextEdit>(f, "textEdit_TotalPrice").Text);
                    f.Close();
                });
                db.Answer = DialogResult.OK;
                list.Close();
                Assert.Equal(new object[] { true, true, 2, "", 2000m, "2,000" }, got);
            }
            finally { Clean(); }
        }

        /// <summary> the quick sale's payment side shows no button whose layout item it hides (simpleButton1) </summary>
        [Fact]
        public void QuickSaleShowsNoButtonItsLayoutHides()
        {
            var list = Open(new SpeedInvoiceSList(false));
            bool shown = true;
            db.Answer = DialogResult.Yes;
            Dialog<InvoiceSForm>(Get<BarItem>(list, "barButtonItem_New").PerformClick, f => { shown = Get<Control>(f, "simpleButton1").Visible; f.Close(); });
            db.Answer = DialogResult.OK;
            list.Close();
            Assert.False(shown);
        }

        /// <summary> the restaurant quick sale opened for edit keeps its rows' draft: its edit leaves the draft's type unset, a NUL
        /// character, which SQL Server stores </summary>
        [Fact]
        public void RestaurantQuickSaleOpenedForEditKeepsItsDraft()
        {
            int desk = Quick('D', "DR-1", "DR-2");
            try
            {
                var list = Open(new SpeedInvoiceDList(false));
                Focus(list, "SpeedInvoiceId", desk.ToString());
                db.Messages.Clear();
                db.Answer = DialogResult.Yes;
                int kept = 0;
                Dialog<InvoiceDForm>(Get<BarItem>(list, "barButtonItem_Edit").PerformClick, f => { kept = db.Number("select count(*) from InvoiceItemAutoSave where InvoiceAutoSaveId = " + Get<long>(f, "InvoiceAutoSaveId")); f.Close(); });
                db.Answer = DialogResult.OK;
                list.Close();
                Assert.Equal(2, kept);
                Assert.True(db.Messages.All(m => m.Contains("مطمئن")), string.Join("\n", db.Messages));
            }
            finally { Clean(); }
        }

        /// <summary> a restaurant quick sale changed by another user while open for Edit is refused at its save, its rows
        /// and their draft kept on the form </summary>
        [Fact]
        public void RestaurantQuickSaleChangedByAnotherUserIsRefusedWithItsDraftKept()
        {
            int desk = Quick('D', "DR-1", "DR-2");
            try
            {
                var list = Open(new SpeedInvoiceDList(false));
                Focus(list, "SpeedInvoiceId", desk.ToString());
                db.Messages.Clear();
                db.Answer = DialogResult.Yes;
                var got = new List<object>();
                Dialog<InvoiceDForm>(Get<BarItem>(list, "barButtonItem_Edit").PerformClick, f =>
                {
                    db.Sql("update SpeedInvoice set Description = N'دیگری' where SpeedInvoiceId = " + desk);
                    Get<SimpleButton>(f, "simpleButton_ZakhirehForiNoPrint").PerformClick();
                    got.Add(Get<GridView>(f, "gridView1").DataRowCount);
                    got.Add(db.Number("select count(*) from InvoiceItemAutoSave where InvoiceAutoSaveId = " + Get<long>(f, "InvoiceAutoSaveId")));
                    f.Close();
                });
                db.Answer = DialogResult.OK;
                list.Close();
                Assert.Equal(new object[] { 2, 2 }, got);
                Assert.Contains(db.Messages, m => m.Contains("تغییر داده شده"));
            }
            finally { Clean(); }
        }

        /// <summary> part of a code typed into the restaurant quick sale's code cell: its popup shows the matches in its grid </summary>
        [Fact]
        public void QuickSaleCodePopupShowsTheMatchesOfAPartOfACode()
        {
            Party();
            using (var f = new InvoiceDForm())
            {
                f.Show();
                var view = Get<GridView>(f, "gridView1");
                view.FocusedColumn = view.Columns["ProductCode"];
                var cell = new PopupContainerEdit { EditValue = "DR-" };
                cell.Properties.Assign(Get<DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit>(f, "repositoryItemPopupContainerEdit_ProductCode"));
                f.GetType().GetMethod("RepositoryItemPopupContainerEdit_ProductCode_KeyDown", Hidden).Invoke(f, new object[] { cell, new KeyEventArgs(Keys.Return) });
                Pump(1500);
                // its two matches, the grid whole in the popup
                var grid = Get<Control>(f, "gridControl_PopupContainerEdit_ProductCode");
                Assert.Equal(2, grid.Controls.OfType<DataGridView>().First().DisplayedRowCount(false));
                Assert.True(grid.Parent.ClientRectangle.Contains(grid.Bounds), grid.Bounds + " in " + grid.Parent.ClientRectangle);
                cell.ClosePopup();
            }
        }

        /// <summary> a row of one receipt deleted from the restaurant quick sale (its question answered Yes) takes that
        /// receipt's rows only, not another receipt's </summary>
        [Fact]
        public void QuickSaleRowOfAReceiptDeletesThatReceiptOnly()
        {
            Party();
            int anbar = db.Number("select AnbarId from Product where ProductCode = 'DR-1'"), uom = db.Number("select UOMId from Product where ProductCode = 'DR-1'");
            var rows = new[] { 1, 2 }.Select(n => new InvoiceDItemGrid_DapperDATA { AnbarId = anbar, UOMId = uom, BaseUOMId = uom, ProductCode = "DR-" + n, Few = 1, Price = 1000, TotalPrice = 1000,
                GhabzId = Id("insert into Ghabz (UserId, GhabzNumber, GhabzDate, GhabzTime) values (1, " + n + ", getdate(), '10:00:00')") }).ToList();
            db.Answer = DialogResult.Yes;
            try
            {
                using (var f = new InvoiceDForm())
                {
                    f.Show();
                    Get<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource = rows;
                    f.GetType().GetMethod("ArshiveAndDeleteRow", Hidden).Invoke(f, new object[] { 0 });
                    Assert.Equal(new[] { "DR-2" }, Get<SpeedInvoiceDATA>(f, "my_SpeedInvoiceDATA").TheInvoiceDItemGridByDapper.Select(r => r.ProductCode));
                }
            }
            finally { db.Answer = DialogResult.OK; }
        }

        /// <summary> the same in the second quick-sale form (InvoiceS2Form): a receipt's row deleted takes that receipt's rows only </summary>
        [Fact]
        public void SecondQuickSaleRowOfAReceiptDeletesThatReceiptOnly()
        {
            Party();
            int anbar = db.Number("select AnbarId from Product where ProductCode = 'DR-1'"), uom = db.Number("select UOMId from Product where ProductCode = 'DR-1'");
            var rows = new[] { 1, 2 }.Select(n => new InvoiceSItemGrid_DapperDATA { AnbarId = anbar, UOMId = uom, BaseUOMId = uom, ProductCode = "DR-" + n, Few = 1, Price = 1000, TotalPrice = 1000,
                GhabzId = Id("insert into Ghabz (UserId, GhabzNumber, GhabzDate, GhabzTime) values (1, " + n + ", getdate(), '10:00:00')") }).ToList();
            db.Answer = DialogResult.Yes;
            try
            {
                using (var f = new InvoiceS2Form())
                {
                    f.Show();
                    Get<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource = rows;
                    f.GetType().GetMethod("ArshiveAndDeleteRow", Hidden).Invoke(f, new object[] { 0 });
                    Assert.Equal(new[] { "DR-2" }, f.my_SpeedInvoiceDATA.TheInvoiceSItemGridByDapper.Select(r => r.ProductCode));
                }
            }
            finally { db.Answer = DialogResult.OK; }
        }

        /// <summary> the controls the quick sale's and the sale invoice's code reads (the product picture, the description, the
        /// scale's gauge) sit in their forms, where their first-commit kin puts them </summary>
        [Fact]
        public void QuickSaleAndSaleInvoiceHoldTheControlsTheirCodeReads()
        {
            foreach (var (form, names) in new (Form, string[])[] { (new InvoiceDForm(), new[] { "pictureEdit_ProductPicture", "buttonEdit_InvoiceDescription", "gaugeControl_WeigthFromComScale" }), (new InvoiceFForm(false, false), new[] { "buttonEdit_InvoiceDescription" }) })
                using (form)
                    foreach (string name in names) Assert.True(form == Get<Control>(form, name).FindForm(), form.Name + "." + name);
            // the sale invoice's description box across its bottom panel, as InvoiceR2Form's
            using (var sale = new InvoiceFForm(false, false))
            {
                var box = Get<Control>(sale, "buttonEdit_InvoiceDescription");
                Assert.True(box.Width > box.Parent.ClientSize.Width / 2, box.Bounds + " in " + box.Parent.ClientSize);
            }
        }

        /// <summary> a saved sale opened for edit from the invoice list shows its rows </summary>
        [Fact]
        public void SaleOpenedForEditFromTheListShowsItsRows()
        {
            int sale = Invoice('F', "DR-1", "DR-2");
            var list = Open(new InvoiceList(false, 'F', ' '));
            Focus(list, "InvoiceId", sale.ToString());
            int rows = 0;
            db.Answer = DialogResult.Yes;
            Dialog<InvoiceFForm>(Get<BarItem>(list, "barButtonItem_Edit").PerformClick, f => { rows = Get<GridView>(f, "gridView1").DataRowCount; f.Close(); });
            db.Answer = DialogResult.OK;
            list.Close();
            Assert.Equal(2, rows);
        }

        /// <summary> a product discounted by value but without a discount percent, its code typed twice into a new sale that sums repeated items:
        /// its one summed row takes no discount, as a new row takes none </summary>
        [Fact]
        public void SaleSummingARepeatedCodeTakesNoValueDiscountWithoutAPercent()
        {
            int party = Party(), anbar = db.Number("select AnbarId from Product where ProductCode = 'DR-1'"), product = db.Number("select isnull(max(ProductId), 0) from Product where ProductCode = 'VD-1'");
            if (product == 0)
            {
                product = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, Model, SalePrice, IsActive, WeightUnit, SarfaslIdForForosh, SarfaslIdForKharid, SarfaslIdForBarForosh, SarfaslIdForBarKharid, PercentDiscount, DiscountValue, ForceDiscountByValue) " +
                    "select N'VD-1', 'VD-1', UOMId, AnbarId, ProductSubGroupId, '', 1000, 1, 0, SarfaslIdForForosh, SarfaslIdForKharid, SarfaslIdForBarForosh, SarfaslIdForBarKharid, 0, 300, 1 from Product where ProductCode = 'DR-1'");
                db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist, FirstExist) values (" + anbar + ", " + product + ", 100, 100)");
            }
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            db.Sql("if not exists (select * from MyPcDefault where Name = N'DontShowSearchProduct') insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', N'DontShowSearchProduct', 1)");
            db.Sql("delete from MyPcDefault where Name = N'SumTekrariInOwnRow' insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + pc + "', N'SumTekrariInOwnRow', 1)");
            InvoiceFItemGrid_DapperDATA row = null;
            int rows = 0;
            try
            {
                db.Answer = DialogResult.Yes;
                var sales = Open(new InvoiceList(false, 'F', ' '));
                Dialog<InvoiceFForm>(Get<BarItem>(sales, "barSubItem_New1").PerformClick, f =>
                {
                    Get<LookUpEdit>(f, "lookUpEdit_Customer").EditValue = party;
                    var view = Get<GridView>(f, "gridView1");
                    for (int i = 0; i < 2; i++)
                    {
                        // typed into the empty row
                        view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        f.GetType().GetMethod("RepositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(f, new object[] { new TextEdit { EditValue = "VD-1" }, new KeyEventArgs(Keys.Return) });
                        Pump(300);
                    }
                    rows = view.DataRowCount;
                    row = view.GetRow(0) as InvoiceFItemGrid_DapperDATA;
                    f.Close();
                });
                sales.Close();
            }
            finally
            {
                db.Answer = DialogResult.OK;
                db.Sql("delete from MyPcDefault where Name = N'SumTekrariInOwnRow'");
                Clean();
                // the product goes again: the other tests list the products
                db.Sql("delete from Product_Anbar where ProductId = " + product + "\nGO\ndelete from Product where ProductId = " + product);
            }
            Assert.True(rows == 1 && row != null && row.Few > 1, rows + " rows\n" + string.Join("\n", db.Messages));
            Assert.Equal(0m, row.DiscountValue);
        }

        /// <summary> the invoice headers' captions and the boxes after them, and the code search's boxes and the keys after them </summary>
        static readonly string[] Pairs = { "labelControl_Customer lookUpEdit_Customer", "labelControl_CustomerCode textEdit_CustomerCode", "labelControl_CustomerMandeh textEdit_CustomerMandeh",
            "labelControl_InvoiceDate dateEdit_InvoiceDate", "labelControl_InvoiceNumber textEdit_InvoiceNumber", "labelControl_OfficeTel textEdit_OfficeTel", "labelControl_OfficeMobile textEdit_OfficeMobile",
            "labelControl_Address textEdit_Address", "labelControl_ProductCodeInpopupContainerControlProductCode textEdit_ProductCodeInpopupContainerControlProductCode",
            "labelControl_ProductCodeInpopupContainerControlProductName textEdit_ProductCodeInpopupContainerControlProductName",
            "textEdit_ProductCodeInpopupContainerControlProductCode Ctrl+C", "textEdit_ProductCodeInpopupContainerControlProductName Ctrl+N", "labelControl_InvoiceDescription buttonEdit_InvoiceDescription" };

        /// <summary> what a row read right to left shows of a control: a label its text, any other its name </summary>
        static string Shown(Control c) => c is LabelControl ? c.Text : "[" + c.Name + "]";

        /// <summary> the form's pairs (a field, then a field or a text) whose first's row read right to left does not go on with the second;
        /// a pair the form lacks, or whose caption has no text, is passed over </summary>
        static IEnumerable<string> Unpaired(Form form)
        {
            foreach (var pair in Pairs.Select(p => p.Split(' ')))
            {
                var first = form.GetType().GetField(pair[0], Hidden)?.GetValue(form) as Control;
                var second = form.GetType().GetField(pair[1], Hidden)?.GetValue(form) as Control;
                if (first == null || first is LabelControl && first.Text == "" || second == null && !first.Parent.Controls.Cast<Control>().Any(c => c.Text == pair[1]))
                    continue;
                var row = first.Parent.Controls.Cast<Control>().Where(c => c.Top + c.Height / 2 >= first.Top && c.Top + c.Height / 2 <= first.Bottom).OrderByDescending(c => c.Left);
                if (!string.Join(" ", row.Select(Shown)).Contains(Shown(first) + " " + (second == null ? pair[1] : Shown(second))))
                    yield return form.Name + "." + pair[0];
            }
        }

        /// <summary> each caption of the invoice headers stands right of its own box: the sale (also narrowed, and its text-less last-number button showing its tip), the restaurant
        /// invoice, the restaurant quick sale and the second quick sale with its code search (its name search's Ctrl+N beside the name), each from its list's New </summary>
        [Fact]
        public void InvoiceHeadersPairEachCaptionWithItsBox()
        {
            var unpaired = new List<string>();
            db.Answer = DialogResult.Yes;
            var sales = Open(new InvoiceList(false, 'F', ' '));
            Dialog<InvoiceFForm>(Get<BarItem>(sales, "barSubItem_New1").PerformClick, f =>
            {
                unpaired.AddRange(Unpaired(f));
                // the text-less button beside the number: the mouse resting on it (the one inside it) shows its tip
                var last = Get<Control>(f, "simpleButton_GetLastInvoiceNumber").Controls[0];
                Post(last, 0x401, 0, new System.Drawing.Point(last.Width / 2, last.Height / 2));
                Pump(1500);
                var windows = (System.Collections.Hashtable)typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd").GetField("windows", Hidden).GetValue(null);
                if (!windows.Values.Cast<object>().Select(h => Control.FromHandle((IntPtr)h.GetType().GetProperty("Handle").GetValue(h)))
                    .Any(c => c != null && c.GetType().Name == "ToolTipWindow" && c.Visible && c.Text == "دریافت آخرین شماره فاکتور")) unpaired.Add("simpleButton_GetLastInvoiceNumber's tip");
                f.Width = 1000; Pump(300); unpaired.AddRange(Unpaired(f)); f.Close();
            });
            sales.Close();
            var rest = Open(new RestInvoiceList(false));
            Press<InvoiceRForm>(rest, "barButtonItem_New", f => { unpaired.AddRange(Unpaired(f)); f.Close(); });
            rest.Close();
            var quick = Open(new SpeedInvoiceDList(false));
            Press<InvoiceDForm>(quick, "barButtonItem_New", f => { unpaired.AddRange(Unpaired(f)); f.Close(); });
            quick.Close();
            var second = Open(new SpeedInvoiceSList(false));
            Click<InvoiceS2Form>(second, "فاکتور جدید در فرم دوم فروش فوری", f => { unpaired.AddRange(Unpaired(f)); f.Close(); });
            second.Close();
            db.Answer = DialogResult.OK;
            Assert.True(unpaired.Count == 0, string.Join(", ", unpaired));
        }

        /// <summary> a restaurant quick sale's print, with the play-centre kit, shows a line's work time: 10:00 to 11:30 at one is 90 minutes </summary>
        [Fact]
        public void QuickSalePrintShowsALinesWorkTime()
        {
            Clean();
            int id = Quick('D', "DR-1");
            db.Sql("update SpeedInvoiceItem set FirstTime = '10:00', EndTime = '11:30' where SpeedInvoiceId = " + id);
            SplashForm._Kit = " ShahreBazi";
            var before = Application.OpenForms.Cast<Form>().ToList();
            var form = new SpeedInvoiceD_PreviewReport(new SpeedInvoiceDA().GetById(id));
            try
            {
                form.Show();
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Form preview = null;
                for (var until = DateTime.Now.AddSeconds(20); preview == null && DateTime.Now < until; Application.DoEvents())
                    preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.GetType().Namespace == "Stimulsoft.Report");
                Assert.True(preview != null, string.Join("\n", db.Messages));
                var items = preview.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => (System.Data.DataTable)p.Controls.OfType<DataGridView>().Single().DataSource).Single(t => t.Columns.Contains("TimeWork"));
                preview.Close();
                Assert.Equal("90", Convert.ToString(items.Rows[0]["TimeWork"]));
            }
            finally { SplashForm._Kit = ""; form.Close(); Clean(); }
        }

        /// <summary> a kiosk quick sale's print rows (GetInvoiceSGridDtos), with the play-centre kit, keep a line's work time within one day: 10:00 to 11:30 at one is 90 minutes </summary>
        [Fact]
        public void KioskQuickSalePrintKeepsASameDayWorkTime()
        {
            Clean();
            int id = Quick('S', "DR-1");
            db.Sql("update SpeedInvoiceItem set FirstTime = '10:00', EndTime = '11:30' where SpeedInvoiceId = " + id);
            SplashForm._Kit = " ShahreBazi";
            try
            {
                var (rows, error) = new SpeedInvoiceDA().GetInvoiceSGridDtos(id);
                Assert.True(rows != null, error + string.Join("\n", db.Messages));
                Assert.Equal("90", Convert.ToString(rows.Tables["اطلاعات اقلام فاکتور"].Rows[0]["TimeWork"]));
            }
            finally { SplashForm._Kit = ""; Clean(); }
        }

        /// <summary> the hourly chart's sum of a user's quick sales, on a machine whose calendar is not Gregorian (th-TH), takes the day's sale as it does under any other culture </summary>
        [Fact]
        public void HourlyChartSumsTheDaysQuickSaleUnderAThaiCalendar()
        {
            Clean();
            Quick('S', "DR-1");
            var sales = new SpeedInvoiceDA();
            decimal expected = sales.SumTotalPriceOfUserForChart('S', DateTime.Today, DateTime.Today, 10, 11, 1);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
            try
            {
                Assert.True(expected >= 1000, string.Join("\n", db.Messages));
                Assert.Equal(expected, sales.SumTotalPriceOfUserForChart('S', DateTime.Today, DateTime.Today, 10, 11, 1));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; Clean(); }
        }
    }
}
