using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.Salary;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Lists.Tests
{
    /// <summary>
    /// the screens that take a record from a list of the parties' area: the parties' list's Other menu and prints (the
    /// focused party or the selected ones), the office forms' referrals and their replies, the rooms' prices by kind of
    /// stay, a party's account at the central office, new Word and Excel attachments, the salary items, a Word
    /// attachment's viewer and the customers' club and caller-ID settings pages
    /// </summary>
    [Collection("screens")]
    public class PartyDoorsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public PartyDoorsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        /// <summary> a party with its own debtor account (103-moien), and a creditor one (401-moien) when asked </summary>
        int Party(string code, string name, string moien, bool creditor = false, string flags = "IsActive = 1")
        {
            db.Sql("if not exists (select * from City where CityCode = 1) insert into City (CityCode, CityName, StateCode, StateName) values (1, N'تهران', 1, N'تهران')");
            int id = new CustomerDA().InsertByDapper(new CustomerData
            {
                CityCode = 1, CreateByUserId = 1, ContactDate = DateTime.Today, BirthDay = DateTime.Today, CustomerCode = code, FirstName = name, LastName = "پ" + code,
                FullName = name + " پ" + code, IsActive = true, Foroosh = true, Col_Code_Bed = "103", Moien_Code_Bed = moien, Tafzili_Code_Bed = "",
                Col_Code_Bes = creditor ? "401" : "", Moien_Code_Bes = creditor ? moien : "", Tafzili_Code_Bes = ""
            });
            db.Sql("update Customer set " + flags + " where CustomerId = " + id);
            return id;
        }

        static void Click(Form list, string item) => Get<BarItem>(list, item).PerformClick();

        /// <summary> what <paramref name="read"/> finds on the screen the item opens </summary>
        static object Door<T>(Form list, string item, Func<T, object> read) where T : Form
        {
            object got = null;
            Dialog<T>(() => Click(list, item), f => { got = read(f); f.Close(); });
            return got;
        }

        [Fact]
        public void EachDoorOpensItsScreenWithTheFocusedParty()
        {
            int party = Party("7101", "بهرام", "7101", flags: "Vaseteh = 1, Personel = 1"), other = Party("7102", "سودابه", "7102");
            var list = Open(new CustomersList(false, true));
            Focus(list, "CustomerCode", "7101");
            Assert.Equal("بهرام پ7101", Door<BedBesAvvaledorehForm>(list, "barButtonItem_BedBesAvvaledoreh", f => Get<TextEdit>(f, "textEdit_FullName").Text));
            var shown = Get<DevExpress.XtraGrid.GridControl>(list, "gridControl1").DataSource;
            Assert.Equal("بهرام پ7101", Door<CustomerChangeHesandariCodeForm>(list, "barButtonItem_ChangeHesabdariCode", f => Get<TextEdit>(f, "textEdit_CustomerName").Text));
            // the list is loaded anew after the code's dialog, its rows in the order the database gives: the party is focused again
            for (var until = DateTime.Now.AddSeconds(20); Get<DevExpress.XtraGrid.GridControl>(list, "gridControl1").DataSource == shown && DateTime.Now < until;) Pump(50);
            Focus(list, "CustomerCode", "7101");
            Assert.Equal(party, Door<GardeshAnbarOfCustomerForm>(list, "barButtonItem_GardeshAnbar", f => Get<LookUpEdit>(f, "lookUpEdit_Customer").EditValue));
            Assert.Equal("بهرام پ7101", Door<AndroidVisitorMasirInWeekForm>(list, "barButtonItem_VisitorMasirInWeek", f => Get<TextEdit>(f, "textEdit_VasetehName").Text));
            Assert.Equal("بهرام", Door<PersoneliForm>(list, "barButtonItem_Personeli", f => Get<TextEdit>(f, "textEdit_FirstName").EditValue));
            Assert.Equal(party, Door<AddressPrint_PreviewReport>(list, "barButtonItem_AddressPrint", f => Get<int>(f, "customerId")));
            Assert.Equal(party, Door<SumLandevaniFromVisitor_PreviewReport>(list, "barButtonItem_SumLandevani", f => Get<LookUpEdit>(f, "lookUpEdit_Vaseteh").EditValue));
            // all parties, then the two selected rows
            Assert.Null(Door<Customer_PreviewReport>(list, "barButtonItem_CustomerReport", f => Get<object>(f, "_CustomerIdList")));
            Get<GridView>(list, "gridView1").SelectRow(Column(list, "CustomerCode").IndexOf("7102"));
            // a right-click on a selected row keeps the rows selected
            var rows = Get<DataGridView>(Get<DevExpress.XtraGrid.GridControl>(list, "gridControl1"), "Grid");
            var at = rows.GetRowDisplayRectangle(rows.Rows.Cast<DataGridViewRow>().Last(r => r.Selected).Index, false).Location + new System.Drawing.Size(40, 5);
            Post(rows, 0x204, 2, at);
            Post(rows, 0x205, 0, at);
            Pump(300);
            Assert.Equal(2, Get<GridView>(list, "gridView1").GetSelectedRows().Length);
            var chosen = (System.Collections.Generic.List<int>)Door<Customer_PreviewReport>(list, "barButtonItem_SelectedCustomerReport", f => Get<object>(f, "_CustomerIdList"));
            Assert.Equal(new[] { party, other }, chosen.OrderBy(i => i));
            list.Close();
        }

        /// <summary> the year's two opening vouchers, the first permanent (yesterday): the vouchers after it may be posted </summary>
        void OpeningVouchers()
        {
            foreach (int id in new[] { 1, 2 })
                db.Sql("if not exists (select * from Sanad where SanadId = " + id + ") begin set identity_insert Sanad on; insert into Sanad (SanadId, StatusId, SanadDate, VasetehId, sanadnumber2, SanadNumber1, UserId, Comment, End_Save, SanadType, SanadTime) values ("
                    + id + ", 1, '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "', 0, 0, " + id + ", 1, N'سند افتتاحیه', " + (2 - id) + ", 0, '08:00:00'); set identity_insert Sanad off end");
        }

        /// <summary> the opening balance goes into the opening voucher on the party's debtor account, then moves with it to the creditor account </summary>
        [Fact]
        public void OpeningBalanceIsPostedAndFollowsTheAccountCode()
        {
            OpeningVouchers();
            int party = Party("7201", "کیوان", "7201", creditor: true);
            var list = Open(new CustomersList(false, true));
            Focus(list, "CustomerCode", "7201");
            db.Answer = DialogResult.Yes;
            Dialog<BedBesAvvaledorehForm>(() => Click(list, "barButtonItem_BedBesAvvaledoreh"), f =>
            {
                Get<TextEdit>(f, "textEdit_FirstBedBes").EditValue = 500000m;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            Func<string, int> line = col => db.Number("select isnull(sum(Bed), -1) from SanadDetail where SanadId = 1 and Col_Code = '" + col + "' and Moien_Code = '7201'");
            Assert.Equal(500000, db.Number("select FirstBedBes from Customer where CustomerId = " + party));
            Assert.Equal(500000, line("103"));

            Focus(list, "CustomerCode", "7201");
            Dialog<CustomerChangeHesandariCodeForm>(() => Click(list, "barButtonItem_ChangeHesabdariCode"), f => Get<SimpleButton>(f, "simpleButton_BedToBes").PerformClick());
            db.Answer = DialogResult.OK;
            Assert.Equal(-1, line("103"));
            Assert.Equal(500000, line("401"));
            Assert.Equal(0, db.Number("select count(*) from Customer where CustomerId = " + party + " and Col_Code_Bed <> ''"));
            list.Close();
        }

        /// <summary> the account code's conversion is offered only where parties hold both codes; a party converted there still sells </summary>
        [Fact]
        public void CodeConversionIsOfferedUnderItsSettingAndTheConvertedPartySells()
        {
            var settings = new SoftwareSettingDA();
            settings.GetBoolByName("UseBedBesForCustomer");
            Func<bool, CustomersList> list = on => { settings.UpdateBool("UseBedBesForCustomer", on); return Open(new CustomersList(false, true)); };
            try
            {
                var off = list(false);
                Assert.Equal(BarItemVisibility.Never, Get<BarItem>(off, "barButtonItem_ChangeHesabdariCode").Visibility);
                off.Close();
                int party = Party("8201", "ساره", "8201", creditor: true);
                var on = list(true);
                Assert.Equal(BarItemVisibility.Always, Get<BarItem>(on, "barButtonItem_ChangeHesabdariCode").Visibility);
                Focus(on, "CustomerCode", "8201");
                db.Answer = DialogResult.Yes;
                Dialog<CustomerChangeHesandariCodeForm>(() => Click(on, "barButtonItem_ChangeHesabdariCode"), f => Get<SimpleButton>(f, "simpleButton_BedToBes").PerformClick());
                db.Answer = DialogResult.OK;
                on.Close();
                // a sale on account: its voucher goes on the creditor code left
                OpeningVouchers();
                int uom = db.Number("insert into UOM (UOMName) values (N'عدد') select scope_identity()"), anbar = db.Number("insert into Anbar (AnbarName) values (N'انبار 82') select scope_identity()");
                int product = db.Number("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive, SarfaslIdForForosh) values (N'کالای 82', '82', " + uom + ", " + anbar + ", 1000, 1, "
                    + db.Number("select SarfaslId from Sarfasl where SarfaslCode = '9010001'") + ") select scope_identity()");
                db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
                var sale = new InvoiceData { CustomerId = party, UserId = 1, StatusId = 1, InvoiceType = 'F', InvoiceNumber = 8201, InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:00:00", FNesieh = 1000, SubTotalPrice = 1000, TotalPrice = 1000, TotalProduct = 1 };
                sale.InvoiceItem.Add(new InvoiceItemData { AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "82", Few = 1, FewInUOM = 1, price = 1000, SubTotalPrice = 1000, TotalPrice = 1000 });
                Assert.True(new InvoiceDA().Insert(sale) > 0, string.Join("\n", db.Messages));
                Assert.Equal(1000, db.Number("select sum(Bed) from SanadDetail where Col_Code = '401' and Moien_Code = '8201'"));
            }
            finally { settings.UpdateBool("UseBedBesForCustomer", false); }
        }

        /// <summary> a staff member's personnel details, and a broker's Saturday routes for the tablet </summary>
        [Fact]
        public void PersonnelDetailsAndTabletRoutesAreSaved()
        {
            int party = Party("7301", "مهناز", "7301", flags: "Vaseteh = 1, Personel = 1");
            db.Sql("insert into AndroidMasir (MasirCode, MasirName, MasirAliasName, Description, IsActive) values ('73', N'مسیر شرق', N'شرق', N'', 1), ('74', N'مسیر جنوب', N'جنوب', N'', 1)");
            var list = Open(new CustomersList(false, true));
            Focus(list, "CustomerCode", "7301");
            Dialog<PersoneliForm>(() => Click(list, "barButtonItem_Personeli"), f =>
            {
                Get<TextEdit>(f, "textEdit_PersoneliCode").EditValue = "P-7301";
                Get<TextEdit>(f, "textEdit_BimehNo").EditValue = "7301000001";
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(1, db.Number("select count(*) from Customer where CustomerId = " + party + " and PersoneliCode = 'P-7301' and BimehNo = '7301000001'"));

            Focus(list, "CustomerCode", "7301");
            Dialog<AndroidVisitorMasirInWeekForm>(() => Click(list, "barButtonItem_VisitorMasirInWeek"), f =>
            {
                Dialog<CheckedAndroidVisitorMasirInWeekForm>(() => Get<SimpleButton>(f, "simpleButton_Takhsis").PerformClick(), c =>
                {
                    var view = Get<GridView>(c, "gridView1");
                    for (int i = 0; i < view.DataRowCount; i++)
                        if (view.GetRowCellDisplayText(i, view.Columns["MasirCode"]) != "74") view.SetRowCellValue(i, "Selected", true);
                    Get<SimpleButton>(c, "simpleButton_Taeed").PerformClick();
                });
                f.Close();
            });
            Func<string, int> routes = masir => db.Number("select count(*) from AndroidVisitorMasirInWeekItems i join AndroidVisitorMasirInWeek w on w.AndroidVisitorMasirInWeekId = i.AndroidVisitorMasirInWeekId"
                + " join AndroidMasir m on m.MasirId = i.MasirId where w.VisitorId = " + party + " and w.DayIndex = 0 and m.MasirCode like '" + masir + "'");
            Assert.Equal(1, routes("73"));
            Assert.Equal(1, routes("%"));
            list.Close();
        }

        /// <summary> what a broker's receipts came to per party, and the goods a party took per product </summary>
        [Fact]
        public void ReportsSumTheBrokersReceiptsAndThePartysGoods()
        {
            int broker = Party("7401", "فرهاد", "7401", flags: "Vaseteh = 1"), buyer = Party("7402", "نسرین", "7402"), creditor = Party("7403", "یاسر", "7403", creditor: true);
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // receipts through the broker, posted on the parties' accounts as AutoMaliForm posts them: 250,000 on the debtor account, 150,000 on the creditor one
            foreach (var (moien, col, amount) in new[] { ("7402", "103", 250000), ("7403", "401", 150000) })
                db.Sql("insert into SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) values (" + db.Number("insert into Sanad (StatusId, SanadDate, VasetehId, SanadNumber1, sanadnumber2, UserId, Comment, SanadType) values (1, '" + today + "', " + broker + ", 74, 0, 1, N'وصول', 4) select scope_identity()")
                    + ", '" + col + "', '" + moien + "', '', 0, " + amount + ", N'وصول')");
            var list = Open(new CustomersList(false, true));
            Focus(list, "CustomerCode", "7401");
            System.Collections.Generic.List<string> sums = null;
            Dialog<SumLandevaniFromVisitor_PreviewReport>(() => Click(list, "barButtonItem_SumLandevani"), f =>
            {
                Dialog<Welvevik.WinUI.Forms.PreviewReportResult.SumLandevaniFromVisitor_previewReportResultForm>(() => Get<SimpleButton>(f, "simpleButton_ShowListi").PerformClick(), r =>
                {
                    var until = DateTime.Now.AddSeconds(20);
                    while (Get<DevExpress.XtraGrid.GridControl>(r, "gridControl1").DataSource == null && DateTime.Now < until) Application.DoEvents();
                    sums = Column(r, "CustomerCode").Zip(Column(r, "SumLandevani"), (c, s) => c + " " + decimal.Parse(s).ToString("0")).ToList();
                    r.Close();
                });
                f.Close();
            });
            Assert.Equal(new[] { "7402 250000", "7403 150000" }, sums);

            // the party's sale of two goods: 2 and 3 of them
            int uom = db.Number("insert into UOM (UOMName) values (N'عدد') select scope_identity()"), anbar = db.Number("insert into Anbar (AnbarName) values (N'انبار 74') select scope_identity()");
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه 74', " + db.Number("insert into ProductMainGroup (ProductMainGroupName) values (N'گروه 74') select scope_identity()") + ") select scope_identity()");
            int invoice = db.Number("insert into Invoice (CustomerId, UserId, StatusId, InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, TotalProduct, SubTotalPrice, TotalPrice) values (" + buyer + ", 1, 1, 'F', 7401, '" + today + "', '09:00:00', 5, 50000, 50000) select scope_identity()");
            foreach (int few in new[] { 2, 3 })
            {
                int product = db.Number("insert into Product (ProductName, ProductCode, UOMId, AnbarId, ProductSubGroupId, SalePrice, IsActive, Model) values (N'کالای " + few + "', '74" + few + "', " + uom + ", " + anbar + ", " + sub + ", 10000, 1, '') select scope_identity()");
                db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
                db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice) values (" + invoice + ", " + anbar + ", " + product + ", '74" + few + "', " + uom + ", " + uom + ", 1, " + few + ", 10000, " + few * 10000 + ", " + few * 10000 + ")");
            }
            Focus(list, "CustomerCode", "7402");
            System.Data.DataTable goods = null;
            Dialog<GardeshAnbarOfCustomerForm>(() => Click(list, "barButtonItem_GardeshAnbar"), f =>
            {
                Dialog<GardeshAnbarOfCustomer_PreviewReport>(() => Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick(), r =>
                {
                    goods = Get<System.Data.DataSet>(r, "myds").Tables[0];
                    r.Close();
                });
                f.Close();
            });
            Assert.Equal(new[] { "742 2", "743 3" }, goods.Rows.Cast<System.Data.DataRow>().Select(r => r["ProductCode"] + " " + Convert.ToDecimal(r["Masrafi"]).ToString("0")).OrderBy(s => s));
            list.Close();
        }

        /// <summary> an office form of its own (base 75) with a Word attachment, by the staff member <paramref name="staff"/> </summary>
        int OfficeForm(int staff, byte[] word)
        {
            int baseId = db.Number("insert into EdariReportBase (EdariReportBaseName, EdariReportBaseCreatorName, EdariReportBaseMozoName) values (N'فرم 75', N'اداری', N'مرخصی') select scope_identity()");
            int report = db.Number("insert into EdariReport (EdariReportBaseId, Number1, DaftarNumber, CreateDate, CreateTime, CreatorId, EdariReportMozoName, Description, UserId) values ("
                + baseId + ", 1, 75, getdate(), '10:00', " + staff + ", N'مرخصی " + staff + "', N'شرح', 1) select scope_identity()");
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand { Connection = con })
            {
                con.Open();
                new EdariReportAttachmentDA().Insert(new EdariReportAttachmentDATA { EdariReportId = report, AttachmentIndex = 1, AttachmentWord = word }, cmd);
            }
            return report;
        }

        /// <summary> a referral to staff through the list's Other menu: the staff member picked in the staff list, then <paramref name="step"/> on the referral form </summary>
        static void Refer(Form list, string staffName, Action<EdariReportErjaToKarmandAfterSelectedForm> step) =>
            Dialog(() => Dialog<VasetehListForm>(() => Click(list, "barButtonItem_ErjaToKarmand"), k =>
            {
                for (var until = DateTime.Now.AddSeconds(10); !Column(k, "CustomerName").Contains(staffName) && DateTime.Now < until;) Application.DoEvents();
                Focus(k, "CustomerName", staffName);
                Get<SimpleButton>(k, "simpleButton_Taeed").PerformClick();
            }), step);

        [Fact]
        public void OfficeHotelAndSettingsDoorsOpenTheirScreensWithTheirRecord()
        {
            int staff = Party("7501", "ژاله", "7501", flags: "Personel = 1");
            var word = new byte[] { 80, 75, 3, 4, 7, 5 };
            int report = OfficeForm(staff, word);
            db.Sql("insert into EdariReportErjaToKarmand (EdariReportId, KarmandId, ErjaDate, ErjaTime, ErjaDay, Description, UserId, ErjaNumber) values (" + report + ", " + staff + ", getdate(), '09:00', N'شنبه', N'ارجاع 75', 1, 1)");
            var list = Open(new EdariReportList(false));
            Focus(list, "EdariReportMozoName", "مرخصی " + staff);
            string referredTo = null;
            Refer(list, "ژاله پ7501", f => { referredTo = Get<TextEdit>(f, "textEdit_Karmand").Text; f.Close(); });
            Assert.Equal("ژاله پ7501", referredTo);
            Get<GridView>(list, "gridView_Down").FocusedRowHandle = 0;
            Assert.Equal("ارجاع 75", Door<EdariReportErjaToKarmandAfterSelectedForm>(list, "barButtonItem_EditErjaToKarmand", f => Get<MemoEdit>(f, "memoEdit_Description").EditValue));
            // the report's Word attachment, double-clicked among its attachments
            byte[] shown = null;
            Dialog<EdariReportForm>(() => Click(list, "barButtonItem_Edit"), f =>
            {
                Dialog<EdariReportAttachmentForm>(() => Get<SimpleButton>(f, "simpleButton_Attachment").PerformClick(), a =>
                {
                    var box = a.Controls.OfType<ListBox>().Single();
                    box.SelectedIndex = 0;
                    // a double click: down, up, the second down, up
                    Dialog<WordViewerForm>(() => { foreach (int msg in new[] { 0x201, 0x202, 0x203, 0x202 }) Post(box, msg, msg == 0x202 ? 0 : 1, new System.Drawing.Point(5, 5)); Pump(1000); }, w =>
                    {
                        var document = new System.IO.MemoryStream();
                        Get<DevExpress.XtraRichEdit.RichEditControl>(w, "richEditControl1").SaveDocument(document, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                        shown = document.ToArray();
                        w.Close();
                    });
                    Pump(1000);
                    a.Close();
                });
                f.Close();
            });
            Assert.Equal(word, shown);
            list.Close();

            // a room's prices by kind of stay: a new one for the focused room, and the one focused below
            db.Sql("if not exists (select * from RoomPazireshType) insert into RoomPazireshType (RoomPazireshTypeName) values (N'عادی')");
            int tour = db.Number("insert into RoomPazireshType (RoomPazireshTypeName) values (N'تور 75') select scope_identity()");
            db.Sql("insert into Room (RoomNumber, RoomPriceInOneDay, FewTakht, RoomStatus, Description, SarfaslIdForRent) values ('750', 900000, 1, 0, N'', " + db.Number("select SarfaslId from Sarfasl where SarfaslCode = '9010001'") + ")");
            db.Sql("insert into RoomPazireshPricing (RoomNumber, RoomPazireshTypeId, Price) values ('750', " + tour + ", 700000)");
            var rooms = Open(new RoomList(false));
            Focus(rooms, "RoomNumber", "750");
            Assert.Equal("750", Door<RoomPazireshPricingForm>(rooms, "barButtonItem_PazireshPricing", f => Get<TextEdit>(f, "textEdit_RoomNumber").Text));
            Get<GridView>(rooms, "gridView_Down").FocusedRowHandle = 0;
            Assert.Equal(700000m, Door<RoomPazireshPricingForm>(rooms, "barButtonItem_EditPazireshPricing", f => Convert.ToDecimal(Get<TextEdit>(f, "textEdit_NewPrice").EditValue)));
            rooms.Close();

            // the settings pages (caller-ID's with the kit that has it, as the restaurant invoice reads it)
            SplashForm._Kit = "CallerId";
            var settings = new SoftWareSettingForm();
            settings.Show();
            SplashForm._Kit = "";
            var tree = Get<TreeView>(settings, "treeView1");
            var page = Get<SplitContainerControl>(settings, "splitContainerControl1").Panel2.Controls;
            tree.SelectedNode = tree.Nodes["CustomersClub"];
            Assert.IsType<Welvevik.WinUI.Forms.UsControl.CustomersClubSetting_UserControl>(page[0]);
            tree.SelectedNode = tree.Nodes["CallerId"];
            Assert.IsType<Welvevik.WinUI.Forms.UsControl.CallerId_UserControl>(page[0]);
            settings.Close();
        }

        /// <summary> referrals to a staff member are numbered one after another and kept with their day's name; one is changed </summary>
        [Fact]
        public void ReferralsToStaffAreNumberedAndChanged()
        {
            int staff = Party("7601", "کامیار", "7601", flags: "Personel = 1");
            int report = OfficeForm(staff, null);
            var list = Open(new EdariReportList(false));
            Focus(list, "EdariReportMozoName", "مرخصی " + staff);
            foreach (var note in new[] { "بررسی شود", "پیگیری شود" })
                Refer(list, "کامیار پ7601", f =>
                {
                    Get<MemoEdit>(f, "memoEdit_Description").EditValue = note;
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
            Func<int, string, int> kept = (number, note) => db.Number("select count(*) from EdariReportErjaToKarmand where EdariReportId = " + report + " and KarmandId = " + staff
                + " and ErjaNumber = " + number + " and Description = N'" + note + "' and ErjaDay <> '' and UserId = 1");
            Assert.Equal(1, kept(1, "بررسی شود"));
            Assert.Equal(1, kept(2, "پیگیری شود"));

            var below = Get<GridView>(list, "gridView_Down");
            below.FocusedRowHandle = Enumerable.Range(0, below.DataRowCount).Single(i => Convert.ToString(below.GetRowCellValue(i, "Description")) == "پیگیری شود");
            Dialog<EdariReportErjaToKarmandAfterSelectedForm>(() => Click(list, "barButtonItem_EditErjaToKarmand"), f =>
            {
                Get<MemoEdit>(f, "memoEdit_Description").EditValue = "پیگیری فوری";
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(1, kept(2, "پیگیری فوری"));
            Assert.Equal(2, db.Number("select count(*) from EdariReportErjaToKarmand where EdariReportId = " + report));
            list.Close();
        }

        /// <summary> a room priced for two kinds of stay; a kind priced again gets the new price; one price changed </summary>
        [Fact]
        public void RoomPricesByKindOfStayAreKept()
        {
            db.Sql("if not exists (select * from RoomPazireshType) insert into RoomPazireshType (RoomPazireshTypeName) values (N'عادی')");
            int tour = db.Number("insert into RoomPazireshType (RoomPazireshTypeName) values (N'تور 77') select scope_identity()");
            int state = db.Number("insert into RoomPazireshType (RoomPazireshTypeName) values (N'دولتی 77') select scope_identity()");
            db.Sql("insert into Room (RoomNumber, RoomPriceInOneDay, FewTakht, RoomStatus, Description, SarfaslIdForRent) values ('770', 900000, 2, 0, N'', " + db.Number("select SarfaslId from Sarfasl where SarfaslCode = '9010001'") + ")");
            var rooms = Open(new RoomList(false));
            foreach (var (kind, price) in new[] { (tour, 500000m), (state, 600000m), (tour, 550000m) })
            {
                Focus(rooms, "RoomNumber", "770");
                Dialog<RoomPazireshPricingForm>(() => Click(rooms, "barButtonItem_PazireshPricing"), f =>
                {
                    Get<LookUpEdit>(f, "lookUpEdit_PazireshType").EditValue = kind;
                    Get<TextEdit>(f, "textEdit_NewPrice").EditValue = price;
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
            }
            Func<int, int> price77 = kind => db.Number("select sum(Price) from RoomPazireshPricing where RoomNumber = '770' and RoomPazireshTypeId = " + kind);
            Assert.Equal(550000, price77(tour));
            Assert.Equal(600000, price77(state));

            var below = Get<GridView>(rooms, "gridView_Down");
            below.FocusedRowHandle = Enumerable.Range(0, below.DataRowCount).Single(i => Convert.ToString(below.GetRowCellValue(i, "RoomPazireshTypeName")) == "دولتی 77");
            Dialog<RoomPazireshPricingForm>(() => Click(rooms, "barButtonItem_EditPazireshPricing"), f =>
            {
                Get<TextEdit>(f, "textEdit_NewPrice").EditValue = 650000m;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(650000, price77(state));
            Assert.Equal(2, db.Number("select count(*) from RoomPazireshPricing where RoomNumber = '770'"));
            rooms.Close();
        }

        /// <summary> a referral of its own (to staff member <paramref name="staff"/>) of an office form, focused in the office forms' list </summary>
        EdariReportList Referral(int staff)
        {
            db.Sql("insert into EdariReportErjaToKarmand (EdariReportId, KarmandId, ErjaDate, ErjaTime, ErjaDay, Description, UserId, ErjaNumber) values (" + OfficeForm(staff, null) + ", " + staff + ", getdate(), '09:00', N'شنبه', N'ارجاع', 1, 1)");
            var list = Open(new EdariReportList(false));
            Focus(list, "EdariReportMozoName", "مرخصی " + staff);
            Get<GridView>(list, "gridView_Down").FocusedRowHandle = 0;
            return list;
        }

        /// <summary> the central-office account dialog from the party form of <paramref name="code"/>, then the party saved </summary>
        void CentralAccount(Form parties, string code, Action<DefineCodeHesabdariInMarkazForm> step)
        {
            Focus(parties, "CustomerCode", code);
            Dialog<CustomersForm>(() => Click(parties, "barButtonItem_Edit"), f =>
            {
                Dialog(() => Get<SimpleButton>(f, "simpleButton_CodeHesabdariInMarkaz").PerformClick(), step);
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                if (f.Visible) f.Close();
            });
        }

        /// <summary> the settings window on its salary page (with the salary kit), the page, and its list's header buttons by caption </summary>
        static (Form, Control, Func<string, Button>) SalaryPage()
        {
            SplashForm._Kit = "Salary";
            var settings = new SoftWareSettingForm();
            settings.Show();
            SplashForm._Kit = "";
            var tree = Get<TreeView>(settings, "treeView1");
            tree.SelectedNode = tree.Nodes["Salary"];
            var page = Get<SplitContainerControl>(settings, "splitContainerControl1").Panel2.Controls[0];
            var group = Get<GroupControl>(page, "groupControl_SalaryItems");
            return (settings, page, caption => group.Controls.OfType<Button>().Single(b => b.Text == caption));
        }

        [Fact]
        public void DialogDoorsOpenWithTheirRecord()
        {
            // the party form's account at the central office, with the account the party holds
            int party = Party("7801", "نادر", "7801");
            db.Sql("update Customer set Col_Code_BesInMarkaz = '401', Moien_Code_BesInMarkaz = '7801', Tafzili_Code_BesInMarkaz = '0001' where CustomerId = " + party);
            var parties = Open(new CustomersList(false, true));
            string held = null;
            CentralAccount(parties, "7801", d => { held = Get<TextEdit>(d, "textEdit_Moien_Code_BesInMarkaz").Text + Get<TextEdit>(d, "textEdit_Tafzili_Code_BesInMarkaz").Text; d.Close(); });
            Assert.Equal("78010001", held);
            parties.Close();

            // a reply to the referral focused below, and its last reply
            var list = Referral(Party("7802", "مینا", "7802", flags: "Personel = 1"));
            db.Sql("insert into EdariReportErjaPasokh (EdariReportErjaToKarmandId, Pasokh, PasokhDay, PasokhTime, PasokhDate, PasokhNumber, Description, UserId) values ("
                + db.Number("select max(EdariReportErjaToKarmandId) from EdariReportErjaToKarmand") + ", N'پاسخ 78', N'شنبه', '10:00', getdate(), 1, N'', 1)");
            Assert.Equal("پاسخ جدید", Door<EdariReportErjaPasokhForm>(list, "barButtonItem_ErjaPasokh", f => f.Text));
            Assert.Equal("پاسخ 78", Door<EdariReportErjaPasokhForm>(list, "barButtonItem_EditErjaPasokh", f => Get<MemoEdit>(f, "memoEdit_Pasokh").EditValue));
            list.Close();

            // among a record's attachments: a new Word and a new Excel file, and an Excel attachment double-clicked
            var excel = new byte[] { 80, 75, 3, 4, 8 };
            var attachments = new EdariReportAttachmentForm(new System.Collections.Generic.List<EdariReportAttachmentDATA> { new EdariReportAttachmentDATA { AttachmentIndex = 1, AttachmentExcell = excel } });
            attachments.Show();
            string titles = "";
            Dialog<WordCreatorForm>(() => Get<SimpleButton>(attachments, "simpleButton_NewWord").PerformClick(), f => { titles += f.Text; f.Close(); });
            Dialog<ExcellCreatorForm>(() => Get<SimpleButton>(attachments, "simpleButton_NewExcell").PerformClick(), f => { titles += f.Text; f.Close(); });
            Assert.Equal("ایجاد فایل word ایجاد فایل Excell ", titles);
            byte[] shown = null;
            attachments.Controls.OfType<ListBox>().Single().SelectedIndex = 0;
            Dialog<ExcellCreatorForm>(() => typeof(Control).GetMethod("OnDoubleClick", Hidden).Invoke(attachments.Controls.OfType<ListBox>().Single(), new object[] { EventArgs.Empty }), f =>
            {
                var sheet = new System.IO.MemoryStream();
                Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(f, "spreadsheetControl1").SaveDocument(sheet, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
                shown = sheet.ToArray();
                f.Close();
            });
            Assert.Equal(excel, shown);
            attachments.Close();

            // the salary page's list: a new item, and the focused one
            db.Sql("insert into SalaryItems (ItemName, ItemType, HasFormul, BaseValue, FormulValue, CreateByUserId, CreateDate, CreateTime) values (N'حق اولاد 78', 0, 0, 300000, N'', 1, getdate(), '10:00')");
            var (settings, page, header) = SalaryPage();
            var items = Get<GridView>(page, "gridView_SalaryItems");
            items.FocusedRowHandle = Enumerable.Range(0, items.DataRowCount).Single(i => Convert.ToString(items.GetRowCellValue(i, "ItemName")) == "حق اولاد 78");
            foreach (var (caption, name) in new[] { ("جدید", ""), ("اصلاح", "حق اولاد 78") })
                Dialog<SalaryItemsForm>(() => header(caption).PerformClick(), f => { Assert.Equal(name, Convert.ToString(Get<TextEdit>(f, "textEdit_ItemName").EditValue)); f.Close(); });
            settings.Close();
        }

        /// <summary> a referral answered twice, the second reply with a new Word and a new Excel file; its last reply marked satisfactory </summary>
        [Fact]
        public void RepliesAreNumberedAndKeptWithTheirFiles()
        {
            var list = Referral(Party("7901", "پرویز", "7901", flags: "Personel = 1"));
            int erja = db.Number("select max(EdariReportErjaToKarmandId) from EdariReportErjaToKarmand");
            foreach (var text in new[] { "انجام شد", "گزارش پیوست شد" })
                Dialog<EdariReportErjaPasokhForm>(() => Click(list, "barButtonItem_ErjaPasokh"), f =>
                {
                    Get<MemoEdit>(f, "memoEdit_Pasokh").EditValue = text;
                    if (text == "گزارش پیوست شد")
                        Dialog<EdariReportErjaPasokhAttachmentForm>(() => Get<SimpleButton>(f, "simpleButton_Attachment").PerformClick(), a =>
                        {
                            Dialog<WordCreatorForm>(() => Get<SimpleButton>(a, "simpleButton_NewWord").PerformClick(), c => Get<SimpleButton>(c, "simpleButton_Taeed").PerformClick());
                            Dialog<ExcellCreatorForm>(() => Get<SimpleButton>(a, "simpleButton_NewExcell").PerformClick(), c => Get<SimpleButton>(c, "simpleButton_Taeed").PerformClick());
                            a.Close();
                        });
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
            Func<string, int> kept = where => db.Number("select count(*) from EdariReportErjaPasokh where EdariReportErjaToKarmandId = " + erja + " and " + where);
            Assert.Equal(1, kept("PasokhNumber = 1 and Pasokh = N'انجام شد' and PasokhDay <> '' and UserId = 1"));
            Assert.Equal(1, kept("PasokhNumber = 2 and Pasokh = N'گزارش پیوست شد'"));
            Assert.Equal(1, db.Number("select count(*) from EdariReportErjaPasokhAttachment a join EdariReportErjaPasokh p on p.EdariReportErjaPasokhId = a.EdariReportErjaPasokhId where p.PasokhNumber = 2 and p.EdariReportErjaToKarmandId = " + erja
                + " and AttachmentIndex = 1 and AttachmentWord is not null and AttachmentExcell is null"));
            Assert.Equal(1, db.Number("select count(*) from EdariReportErjaPasokhAttachment a join EdariReportErjaPasokh p on p.EdariReportErjaPasokhId = a.EdariReportErjaPasokhId where p.PasokhNumber = 2 and p.EdariReportErjaToKarmandId = " + erja
                + " and AttachmentIndex = 2 and AttachmentExcell is not null"));

            Dialog<EdariReportErjaPasokhForm>(() => Click(list, "barButtonItem_EditErjaPasokh"), f =>
            {
                Get<CheckEdit>(f, "checkEdit_Finished").Checked = true;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(1, kept("PasokhNumber = 2 and Finished = 1"));
            Assert.Equal(0, kept("PasokhNumber = 1 and isnull(Finished, 0) = 1"));
            list.Close();
        }

        /// <summary> two parties given their accounts at the central office from their forms, then saved; one party's account refused to the other </summary>
        [Fact]
        public void CentralOfficeAccountIsSavedWithTheParty()
        {
            int first = Party("8001", "یوسف", "8001"), second = Party("8002", "هما", "8002");
            var parties = Open(new CustomersList(false, true));
            db.Answer = DialogResult.Yes;
            foreach (var (code, moien) in new[] { ("8001", "8001"), ("8002", "8002"), ("8002", "8001") })
                CentralAccount(parties, code, d =>
                {
                    Get<TextEdit>(d, "textEdit_Moien_Code_BesInMarkaz").Text = moien;
                    Get<TextEdit>(d, "textEdit_Tafzili_Code_BesInMarkaz").Text = "0001";
                    Get<SimpleButton>(d, "simpleButton_Taeed").PerformClick();
                });
            db.Answer = DialogResult.OK;
            Func<int, string> account = id => db.Number("select count(*) from Customer where CustomerId = " + id + " and Col_Code_BesInMarkaz = '401' and Tafzili_Code_BesInMarkaz = '0001'") + " "
                + db.Number("select Moien_Code_BesInMarkaz from Customer where CustomerId = " + id);
            Assert.Equal("1 8001", account(first));
            Assert.Equal("1 8002", account(second));
            Assert.Contains(db.Messages, m => m.Contains("کد حسابداری وارد شده تکراری است"));
            // the party saved after its account: not taken for a change by another user
            Assert.DoesNotContain(db.Messages, m => m.Contains("توسط کاربر دیگری"));
            parties.Close();
        }

        /// <summary> two salary items made on the salary page, one of them a deduction, and the first changed </summary>
        [Fact]
        public void SalaryItemsAreMadeAndChanged()
        {
            var (settings, page, header) = SalaryPage();
            foreach (var (name, kind) in new[] { ("حق مسکن 81", 0), ("وام 81", 1) })
                Dialog<SalaryItemsForm>(() => header("جدید").PerformClick(), f =>
                {
                    Get<TextEdit>(f, "textEdit_ItemName").EditValue = name;
                    Get<RadioGroup>(f, "radioGroup_EzafatKosorat").SelectedIndex = kind;
                    Get<TextEdit>(f, "textEdit_BaseValue").EditValue = 400000m;
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
            var items = Get<GridView>(page, "gridView_SalaryItems");
            items.FocusedRowHandle = Enumerable.Range(0, items.DataRowCount).Single(i => Convert.ToString(items.GetRowCellValue(i, "ItemName")) == "حق مسکن 81");
            Dialog<SalaryItemsForm>(() => header("اصلاح").PerformClick(), f =>
            {
                Get<TextEdit>(f, "textEdit_BaseValue").EditValue = 450000m;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            Func<string, int> kept = where => db.Number("select count(*) from SalaryItems where CreateByUserId = 1 and " + where);
            Assert.Equal(1, kept("ItemName = N'حق مسکن 81' and ItemType = 0 and BaseValue = 450000 and LastUpdateByUserId = 1"));
            Assert.Equal(1, kept("ItemName = N'وام 81' and ItemType = 1 and BaseValue = 400000 and LastUpdateByUserId is null"));
            settings.Close();
        }
    }
}
