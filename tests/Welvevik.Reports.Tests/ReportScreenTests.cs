using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Xunit;
using Welvevik.WinUI.List;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Reports.Tests
{
    /// <summary> report previews of the menu over a saved voucher, shown through the report stand-in </summary>
    [Collection("screens")]
    public class ReportScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public ReportScreenTests(Welvevik.Screens.Tests.Screens db)
        {
            this.db = db;
        }

        static bool vouchered;

        /// <summary> one voucher: 700 into the cash desk (101/0001) from the payables (401) </summary>
        void Voucher()
        {
            if (vouchered) return;
            vouchered = true;
            var sanad = new SanadDATA
            {
                SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today,
                Comment = "فروش نقدی", StatusId = 1, UserId = 1, SanadTime = "11:00:00"
            };
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bed = 700, CommentLine = "دریافت", TypeLine = "" });
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "401", Moien_Code = "", Tafzili_Code = "", Bes = 700, CommentLine = "دریافت", TypeLine = "" });
            Assert.True(new SanadDA().Insert(sanad) > 0, string.Join("\n", db.Messages));
        }

        int SarfaslId(string code)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand("select SarfaslId from Sarfasl where SarfaslCode = '" + code + "'", con)) { con.Open(); return Convert.ToInt32(cmd.ExecuteScalar()); }
        }

        /// <summary> presses the button and returns the rows of the report window it opens (all its tables' rows as text) </summary>
        internal static string[] Shown(Form form, string button)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Get<SimpleButton>(form, button).PerformClick();
            Form preview = null;
            var until = DateTime.Now.AddSeconds(20);
            while (preview == null && DateTime.Now < until)
            {
                Application.DoEvents();
                preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.GetType().Namespace == "Stimulsoft.Report");
            }
            Assert.NotNull(preview);
            var rows = Rows(preview);
            preview.Close();
            return rows;
        }

        /// <summary> the rows of a report window: all its tables' rows as text </summary>
        static string[] Rows(Form preview) => preview.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>()
            .SelectMany(p => p.Controls.OfType<DataGridView>().Select(g => (DataTable)g.DataSource))
            .SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => string.Join(",", r.ItemArray)).ToArray();

        [Fact]
        public void JournalShowsTheDaysVoucherLines()
        {
            Voucher();
            var form = new Rooznameh_PreviewReport();
            form.Show();
            string[] rows = Shown(form, "simpleButton_Taeed");
            Assert.True(rows.Any(r => r.Contains("دریافت") && r.Contains("700") && r.Contains("101")), string.Join("\n", rows.Concat(db.Messages)));
            Assert.Contains(rows, r => r.Contains("دریافت") && r.Contains("700") && r.Contains("401"));
            form.Close();
        }

        [Fact]
        public void TrialBalanceOfTheGeneralAccountsShowsTheVoucher()
        {
            // the general accounts are the rows whose level, a text '1', equals the number 1
            Voucher();
            var form = new TarazAzmayeshi_PreviewReport();
            form.Show();
            string[] rows = Shown(form, "simpleButton_Taeed");
            Assert.True(rows.Any(r => r.Contains(",101,") && r.Contains("700")), string.Join("\n", rows.Concat(db.Messages)));
            Assert.DoesNotContain(rows, r => r.Contains(",1010001,"));
            form.Close();
        }

        [Fact]
        public void CashDeskLedgerShowsAndListsTheVoucherLine()
        {
            Voucher();
            var form = new MoienOfSandogh_PreviewReport();
            form.Show();
            var sarfasl = Get<LookUpEdit>(form, "lookUpEdit_Sarfasl");
            sarfasl.EditValue = SarfaslId("1010001");
            Get<RadioGroup>(form, "radioGroup_ReportType").SelectedIndex = 0;
            string[] rows = Shown(form, "simpleButton_Taeed");
            Assert.Contains(rows, r => r.Contains("دریافت") && r.Contains("700"));

            MoienOfSandogh_previewReportResultForm list = null;
            Dialog<MoienOfSandogh_previewReportResultForm>(() => Get<SimpleButton>(form, "simpleButton_ShowListi").PerformClick(), f =>
            {
                var until = DateTime.Now.AddSeconds(20);
                while (Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1").DataRowCount == 0 && DateTime.Now < until) Application.DoEvents();
                list = f;
                f.Close();
            });
            Assert.NotNull(list);
            Assert.Contains("700", string.Join(",", Column(list, "Mandeh")));
            form.Close();
        }

        static int party;

        /// <summary> a party whose account (103/0090/0001) owes 250 on one voucher </summary>
        int Party()
        {
            if (party > 0) return party;
            party = db.Customer("C-90");
            db.Sql("update Customer set Col_Code_Bed = '103', Moien_Code_Bed = '0090', Tafzili_Code_Bed = '0001', Col_Code_Bes = '103', Moien_Code_Bes = '0090', Tafzili_Code_Bes = '0001' where CustomerId = " + party +
                "\ninsert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'علی رضایی', '10300900001', '103', '0090', '0001')");
            var sanad = new SanadDATA
            {
                SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today,
                Comment = "فروش نسیه", StatusId = 1, UserId = 1, SanadTime = "12:00:00"
            };
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "103", Moien_Code = "0090", Tafzili_Code = "0001", Bed = 250, CommentLine = "نسیه", TypeLine = "" });
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "401", Moien_Code = "", Tafzili_Code = "", Bes = 250, CommentLine = "نسیه", TypeLine = "" });
            Assert.True(new SanadDA().Insert(sanad) > 0, string.Join("\n", db.Messages));
            return party;
        }

        [Fact]
        public void PartyHistoryShowsTheBalanceAndOpensTheLedgerWithItsList()
        {
            int id = Party();
            var history = new CustomerSabeghehForm(new CustomerDA().GetByIdByDapper(id));
            history.Show();
            Assert.Equal(250m, Convert.ToDecimal(Get<TextEdit>(history, "textEdit_Mandeh").EditValue));
            Assert.Equal("بدهکار", Get<LabelControl>(history, "labelControl_MandehTashkhis").Text);

            string[] rows = null;
            MoienOfCustomer_previewReportResultForm list = null;
            Dialog<MoienOfCustomer_PreviewReport>(() => Get<SimpleButton>(history, "simpleButton_ShowMoien").PerformClick(), ledger =>
            {
                Assert.Equal(id, Convert.ToInt32(Get<LookUpEdit>(ledger, "lookUpEdit_Customer").EditValue));
                Get<RadioGroup>(ledger, "radioGroup_ReportType").SelectedIndex = 0;
                rows = Shown(ledger, "simpleButton_Taeed");
                Dialog<MoienOfCustomer_previewReportResultForm>(() => Get<SimpleButton>(ledger, "simpleButton_ShowListi").PerformClick(), f =>
                {
                    var until = DateTime.Now.AddSeconds(20);
                    while (Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1").DataRowCount == 0 && DateTime.Now < until) Application.DoEvents();
                    list = f;
                    f.Close();
                });
                // no party chosen: neither the report nor the list
                Get<LookUpEdit>(ledger, "lookUpEdit_Customer").EditValue = null;
                db.Messages.Clear();
                Get<SimpleButton>(ledger, "simpleButton_ShowListi").PerformClick();
                Get<SimpleButton>(ledger, "simpleButton_Taeed").PerformClick();
                ledger.Close();
            });
            Assert.NotNull(rows);
            Assert.Contains(rows, r => r.Contains("نسیه") && r.Contains("250"));
            Assert.DoesNotContain(rows, r => r.Contains("700"));
            Assert.NotNull(list);
            Assert.Equal(new[] { "250" }, Column(list, "Mandeh").Select(m => Convert.ToDecimal(m).ToString("0")).ToArray());
            Assert.Equal(2, db.Messages.Count(m => m == "لطفا یک طرف حساب انتخاب نمایید"));
            history.Close();
        }

        [Fact]
        public void AnyAccountLedgerOffersTheDetailAccountsTheCashDeskLedgerLeavesOut()
        {
            Party();
            int detail = SarfaslId("10300900001");
            var cashDesk = new MoienOfSandogh_PreviewReport();
            var anyAccount = new ColMoienTafzili_PreviewReport();
            Func<Form, int[]> offered = f => ((System.Collections.Generic.List<SarfaslSimpleDTO>)Get<LookUpEdit>(f, "lookUpEdit_Sarfasl").Properties.DataSource).Select(a => a.SarfaslId).ToArray();
            Assert.DoesNotContain(detail, offered(cashDesk));
            Assert.Contains(detail, offered(anyAccount));
            Assert.Contains(SarfaslId("1010001"), offered(anyAccount));
            cashDesk.Dispose();

            anyAccount.Show();
            Get<LookUpEdit>(anyAccount, "lookUpEdit_Sarfasl").EditValue = detail;
            Get<RadioGroup>(anyAccount, "radioGroup_ReportType").SelectedIndex = 0;
            string[] rows = Shown(anyAccount, "simpleButton_Taeed");
            Assert.Contains(rows, r => r.Contains("نسیه") && r.Contains("250"));
            Assert.DoesNotContain(rows, r => r.Contains("700"));
            anyAccount.Close();
        }

        [Fact]
        public void AdministrativeFormsAreAddedRenamedAndDeletedThroughTheirList()
        {
            var list = Open(new EdariReportBaseList(false));
            int before = Column(list, "EdariReportBaseName").Count;
            Action<EdariReportBaseForm, string> save = (form, name) =>
            {
                Get<TextEdit>(form, "textEdit_EdariReportBaseName").EditValue = name;
                Get<TextEdit>(form, "textEdit_EdariReportBaseCreatorName").EditValue = "اداری";
                Get<TextEdit>(form, "textEdit_EdariReportBaseMozoName").EditValue = "مرخصی";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            };
            Press<EdariReportBaseForm>(list, "barButtonItem_New", form =>
            {
                // no name: nothing is saved
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                save(form, "فرم مرخصی");
            });
            Assert.Equal(before + 1, Column(list, "EdariReportBaseName").Count);
            Assert.Contains("فرم مرخصی", Column(list, "EdariReportBaseName"));

            Focus(list, "EdariReportBaseName", "فرم مرخصی");
            Press<EdariReportBaseForm>(list, "barButtonItem_Edit", form => save(form, "فرم ماموریت"));
            Assert.True(Column(list, "EdariReportBaseName").Contains("فرم ماموریت"), string.Join("\n", db.Messages));
            Assert.DoesNotContain("فرم مرخصی", Column(list, "EdariReportBaseName"));

            Focus(list, "EdariReportBaseName", "فرم ماموریت");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.DoesNotContain("فرم ماموریت", Column(list, "EdariReportBaseName"));
            list.Close();
        }

        [Fact]
        public void GroupProfitOfAMainGroupIsReportedAndAGroupIsRequired()
        {
            db.Sql("if not exists (select * from ProductMainGroup where ProductMainGroupName = N'لبنیات') insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'لبنیات', '90')");
            var form = new MizaneKoleSoodProductGroup_PreviewReport();
            form.Show();
            Assert.Equal(0, Get<RadioGroup>(form, "radioGroup_GroupType").SelectedIndex);
            var group = Get<LookUpEdit>(form, "lookUpEdit_MainGroup");
            group.EditValue = null;
            db.Messages.Clear();
            Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            Assert.Contains("لطفا یک گروه اصلی را انتخاب نمایید", db.Messages);

            group.EditValue = ((DataTable)group.Properties.DataSource).Rows.Cast<DataRow>().First(r => (string)r["ProductMainGroupName"] == "لبنیات")["ProductMainGroupId"];
            // the two warnings (negative stock, the time it takes) answered Yes
            db.Answer = DialogResult.Yes;
            string[] rows;
            try { rows = Shown(form, "simpleButton_Taeed"); }
            finally { db.Answer = DialogResult.OK; }
            Assert.Contains(rows, r => r.Contains("Conditions") && r.Contains("گروه اصلی = لبنیات"));
            Assert.Contains(rows, r => r.Contains("KoleForosh"));
            form.Close();
        }

        [Fact]
        public void DebtorsListShowsThePartyThatOwesAndCreditorsListDoesNot()
        {
            Party();
            Func<int, CustomerBedBes_PreviewReportResultForm> open = type =>
            {
                var f = new CustomerBedBes_PreviewReportResultForm(type, "", "", "", "", "", new System.Collections.Generic.List<string>(), false);
                f.Show();
                var until = DateTime.Now.AddSeconds(20);
                while (Get<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource == null && DateTime.Now < until) Application.DoEvents();
                return f;
            };
            var debtors = open(0);
            int row = Column(debtors, "CustomerName").IndexOf("علی رضایی");
            Assert.True(row >= 0, string.Join("\n", db.Messages));
            Assert.Equal(250m, Convert.ToDecimal(Column(debtors, "sum_mandeh")[row]));
            Assert.Equal("بدهکار", Column(debtors, "Tashkhis")[row]);
            debtors.Close();
            var creditors = open(1);
            Assert.DoesNotContain("علی رضایی", Column(creditors, "CustomerName"));
            creditors.Close();
        }

        [Fact]
        public void StatisticsShowTheMostIndebtedPartyAndTheYearsMonths()
        {
            Party();
            var form = new AmariReportForm();
            form.Show();
            Func<string, DataTable> rows = grid =>
            {
                var control = Get<DevExpress.XtraGrid.GridControl>(form, grid);
                object before = control.DataSource;
                var until = DateTime.Now.AddSeconds(20);
                while ((control.DataSource == null || control.DataSource == before) && DateTime.Now < until) Application.DoEvents();
                return (DataTable)control.DataSource;
            };
            var tabs = Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl_Amar");
            tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage_Customers");
            var balances = rows("gridControl_Customers");
            Assert.Equal("علی رضایی", balances.Rows[0]["CustomerName"]);
            Assert.Equal(250m, Convert.ToDecimal(balances.Rows[0]["sum_mandeh"]));

            tabs.SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage_AyyamF");
            var months = rows("gridControl_AyyamF");
            Assert.Equal(12, months.Rows.Count);
            Assert.Equal("فروردین", months.Rows[0]["MonthName"]);
            form.Close();
        }

        [Fact]
        public void BoxKardexListsTheBoxesInAndOutWithTheirBalance()
        {
            int party = Party();
            Func<string, int> id = sql =>
            {
                using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
                using (var cmd = new System.Data.SqlClient.SqlCommand(sql + " select scope_identity()", con)) { con.Open(); return Convert.ToInt32(cmd.ExecuteScalar()); }
            };
            int uom = id("insert into UOM (UOMName) values (N'کارتن')");
            int anbar = id("insert into Anbar (AnbarName) values (N'انبار کارتن')");
            int product = id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice) values (N'آب معدنی', 'BOX-1', " + uom + ", " + anbar + ", 1000)");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 0)");
            Action<char, int, int> invoice = (type, number, boxes) =>
            {
                int invoiceId = id("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, StatusId) values ('" + type + "', " + number + ", '" + DateTime.Today.ToString("yyyy/MM/dd") + "', " + party + ", 1, 1)");
                db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, Few, FewInUOM, FewBox) values (" + invoiceId + ", " + anbar + ", " + product + ", " + boxes * 12 + ", 1, " + boxes + ")");
            };
            invoice('K', 901, 5);
            invoice('F', 902, 2);

            var form = new ProductFewBoxKardex_PreviewReport(new Product_AnbarDATA { AnbarId = anbar, ProductId = product }, false);
            form.Show();
            Get<LookUpEdit>(form, "lookUpEdit_Product").EditValue = product;
            Get<RadioGroup>(form, "radioGroup_Date").SelectedIndex = 0;
            DataTable rows = null;
            Dialog<ProductFewBoxKardex_previewReportResultForm>(() => Get<SimpleButton>(form, "simpleButton_ShowListi").PerformClick(), f =>
            {
                var grid = Get<DevExpress.XtraGrid.GridControl>(f, "gridControl1");
                var until = DateTime.Now.AddSeconds(20);
                while (grid.DataSource == null && DateTime.Now < until) Application.DoEvents();
                rows = (DataTable)grid.DataSource;
                f.Close();
            });
            Assert.NotNull(rows);
            Assert.Equal(new[] { "5,0,5", "0,2,3" }, rows.Rows.Cast<DataRow>().Select(r => r["VaredehBox"] + "," + r["SaderehBox"] + "," + Convert.ToDecimal(r["MandehBox"]).ToString("0")).ToArray());

            // no product: no list
            Get<LookUpEdit>(form, "lookUpEdit_Product").EditValue = null;
            Get<SimpleButton>(form, "simpleButton_ShowListi").PerformClick();
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ProductFewBoxKardex_previewReportResultForm);

            // the direct-print choice is kept under the report's own key
            Get<CheckEdit>(form, "checkEdit_DirectPrint").Checked = true;
            Assert.Equal(1, db.Number("select count(*) from MyPcDefault where Name = 'ProductFewBoxKardexDirectPrint' and BooleanValue = 1"));
            form.Close();
        }

        /// <summary> the sales report of invoices filtered by a typed customer code («مساوی») shows that customer's invoice, not an SQL error </summary>
        [Fact]
        public void SalesReportFilteredByATypedCustomerCodeShowsItsInvoice()
        {
            int party = Party();
            Func<string, int> id = sql => db.Number(sql + " select scope_identity()");
            string today = DateTime.Today.ToString("yyyy/MM/dd");
            int uom = id("insert into UOM (UOMName) values (N'بسته')");
            int anbar = id("insert into Anbar (AnbarName) values (N'انبار گزارش')");
            int main = id("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'خوراکی', '96')");
            int sub = id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'شیرینی', " + main + ")");
            int product = id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, ProductSubGroupId) values (N'سوهان قم', 'SOH-1', " + uom + ", " + anbar + ", 5000, " + sub + ")");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            int sanad = id("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, StatusId, UserId, SanadType, SanadTime) values (9002, 0, '" + today + "', N'فروش', 1, 1, 0, '12:30:00')");
            int invoice = id("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, StatusId, SanadId, SubTotalPrice, TotalPrice, FNaghd, TimeUser) values ('F', 78, '" + today + "', " + party + ", 1, 1, " + sanad + ", 10000, 10000, 10000, '12:30:00')");
            db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, UOMId, BaseUOMId, ProductCode, Few, FewInUOM, Price, SubTotalPrice, TotalPrice, DiscountValue, Maliat, Avarez) values (" +
                invoice + ", " + anbar + ", " + product + ", " + uom + ", " + uom + ", 'SOH-1', 2, 1, 5000, 10000, 10000, 0, 0, 0)");

            var form = new InvoiceSotooni_PreviewReport('F');
            form.Show();
            Get<CheckEdit>(form, "checkEdit_DirectPrint").Checked = false;
            ((DataTable)Get<DevExpress.XtraGrid.GridControl>(form, "gridControl_Where").DataSource).Rows.Add("dbo.CustomerDT.CustomerCode", "=", "C-90", "");
            string[] rows = null;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (o, e) =>
            {
                var preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Namespace == "Stimulsoft.Report");
                if (preview == null || rows != null) return;
                rows = Rows(preview);
                preview.Close();
            };
            timer.Start();
            // the report's preview is not a dialog: it is read from the timer while events are pumped
            try { Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(); Pump(3000); }
            finally { timer.Dispose(); }
            Assert.True(rows != null && rows.Any(r => r.Contains("78") && r.Contains("سوهان قم")), string.Join("\n", (rows ?? new string[0]).Concat(db.Messages)));
            form.Close();
        }

        [Fact]
        public void SalesInvoicePrintsItsHeaderPartyAndItems()
        {
            int party = Party();
            Func<string, int> id = sql =>
            {
                using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
                using (var cmd = new System.Data.SqlClient.SqlCommand(sql + " select scope_identity()", con)) { con.Open(); return Convert.ToInt32(cmd.ExecuteScalar()); }
            };
            string today = DateTime.Today.ToString("yyyy/MM/dd");
            int uom = id("insert into UOM (UOMName) values (N'بسته')");
            int anbar = id("insert into Anbar (AnbarName) values (N'انبار فروش')");
            int main = id("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'خوراکی', '95')");
            int sub = id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'شیرینی', " + main + ")");
            int product = id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, ProductSubGroupId) values (N'گز اصفهان', 'GAZ-1', " + uom + ", " + anbar + ", 4000, " + sub + ")");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + product + ", 10)");
            int sanad = id("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, StatusId, UserId, SanadType, SanadTime) values (9001, 0, '" + today + "', N'فروش', 1, 1, 0, '12:30:00')");
            int invoice = id("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, StatusId, SanadId, SubTotalPrice, TotalPrice, FNaghd, TimeUser) values ('F', 77, '" + today + "', " + party + ", 1, 1, " + sanad + ", 12000, 12000, 12000, '12:30:00')");
            db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, UOMId, BaseUOMId, ProductCode, Few, FewInUOM, Price, SubTotalPrice, TotalPrice, DiscountValue, Maliat, Avarez) values (" +
                invoice + ", " + anbar + ", " + product + ", " + uom + ", " + uom + ", 'GAZ-1', 3, 1, 4000, 12000, 12000, 0, 0, 0)");

            var form = new Invoice_PreviewReport(new System.Collections.Generic.List<int> { invoice }, 'F', false, false, false);
            form.Show();
            Get<CheckEdit>(form, "checkEdit_DirectPrint").Checked = false;
            // the invoice's preview is a dialog: its rows are read and it is closed from a timer
            string[] rows = null;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (o, e) =>
            {
                var preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Namespace == "Stimulsoft.Report");
                if (preview == null || rows != null) return;
                rows = Rows(preview);
                preview.Close();
            };
            timer.Start();
            try { Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(); }
            finally { timer.Dispose(); }
            Assert.NotNull(rows);
            Assert.True(rows.Any(r => r.Contains("77") && r.Contains("12000")), string.Join("\n", rows.Concat(db.Messages)));
            Assert.Contains(rows, r => r.Contains("علی رضایی"));
            Assert.Contains(rows, r => r.Contains("گز اصفهان") && r.Contains("4000"));
            form.Close();
        }

        [Fact]
        public void AdministrativeReportIsWrittenFromItsListAndNeedsADescription()
        {
            int clerk = db.Customer("P-91");
            db.Sql("update Customer set Personel = 1 where CustomerId = " + clerk +
                "\ninsert into EdariReportBase (EdariReportBaseName, EdariReportBaseCreatorName, EdariReportBaseMozoName) values (N'نامه اداری', N'اداری', N'درخواست')");
            var list = Open(new EdariReportList(false));
            int before = Column(list, "EdariReportMozoName").Count;
            Press<EdariReportForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Creator").EditValue = clerk;
                Get<TextEdit>(form, "textEdit_EdariReportMozoName").EditValue = "درخواست مرخصی";
                // no description: nothing is saved
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Get<MemoEdit>(form, "memoEdit_Description").EditValue = "سه روز مرخصی";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            var subjects = Column(list, "EdariReportMozoName");
            Assert.True(subjects.Count == before + 1 && subjects.Contains("درخواست مرخصی"), string.Join("\n", subjects.Concat(db.Messages)));
            list.Close();
        }

        [Fact]
        public void DepositKardexWithoutAPartyIsRefused()
        {
            var form = new AmaniOutKardex_PreviewReport(0);
            form.Show();
            Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = null;
            db.Messages.Clear();
            Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            Assert.Contains("هیچ طرف حسابی ندارید", db.Messages);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Namespace == "Stimulsoft.Report");
            form.Close();
        }

        /// <summary> the product kardex opened on a product (as the invoices' and the product card's doors open it) keeps its direct print under its own key: the kardex opened from the menu shows it ticked </summary>
        [Fact]
        public void ProductKardexOpenedOnAProductKeepsItsDirectPrint()
        {
            var (anbar, product) = Product("KDX1", 0);
            try
            {
                var onProduct = new ProductKardex_PreviewReport(new Product_AnbarDA().GetByAnbarIdProductIdByDapper(anbar, product), false);
                onProduct.Show();
                Get<CheckEdit>(onProduct, "checkEdit_DirectPrint").Checked = true;
                onProduct.Close();
                var fromMenu = new ProductKardex_PreviewReport();
                Assert.True(Get<CheckEdit>(fromMenu, "checkEdit_DirectPrint").Checked, string.Join("\n", db.Messages));
                fromMenu.Dispose();
            }
            finally { db.Sql("delete from MyPcDefault where Name in (N'ProductKardexDirectPrint', N'')"); }
        }

        /// <summary> the six- and eight-column trial balances up to today, on a machine whose dates are day-first (en-GB), show the voucher </summary>
        [Fact]
        public void SixAndEightColumnTrialBalancesShowTheVoucherUnderADayFirstCulture()
        {
            Voucher();
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                foreach (int columns in new[] { 2, 3 })
                {
                    var form = new TarazAzmayeshi_PreviewReport();
                    form.Show();
                    Get<RadioGroup>(form, "radioGroup_TarazType").SelectedIndex = columns;
                    string[] rows = Shown(form, "simpleButton_Taeed");
                    Assert.True(rows.Any(r => r.Contains(",101,") && r.Contains("700")), columns + ":\n" + string.Join("\n", rows.Concat(db.Messages)));
                    form.Close();
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary> a product, its warehouse and groups of its own; returns (anbar, product) </summary>
        (int, int) Product(string code, decimal exist)
        {
            int uom = db.Number("insert into UOM (UOMName) values (N'عدد') select scope_identity()");
            int anbar = db.Number("insert into Anbar (AnbarName) values (N'انبار " + code + "') select scope_identity()");
            int main = db.Number("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'گروه " + code + "', '" + code + "') select scope_identity()");
            int sub = db.Number("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'زیرگروه " + code + "', " + main + ") select scope_identity()");
            int product = db.Number("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, ProductSubGroupId, Model) values (N'کالای " + code + "', '" + code + "', " + uom + ", " + anbar + ", 1000, " + sub + ", '') select scope_identity()");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, FirstExist, Exist) values (" + anbar + ", " + product + ", 0, " + exist + ")");
            return (anbar, product);
        }

        static DataTable Loaded(Form form)
        {
            var grid = Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
            var until = DateTime.Now.AddSeconds(20);
            while (grid.DataSource == null && DateTime.Now < until) Application.DoEvents();
            return (DataTable)grid.DataSource;
        }

        [Fact]
        public void GroupKardexOfADayDoesNotCountANegativeOpeningAsItsInflow()
        {
            // 5 out yesterday from no stock, 10 in today: today's report opens at -5 (an outflow row) and takes in 10
            var (anbar, product) = Product("GK73", 5);
            foreach (var (type, date, few) in new[] { ("H", DateTime.Today.AddDays(-1), 5), ("G", DateTime.Today, 10) })
            {
                int invoice = db.Number("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, UserId, StatusId) values ('" + type + "', 97301, '" + date.ToString("yyyy-MM-dd") + "', '09:00:00', 1, 1) select scope_identity()");
                db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, Few, FewInUOM, Price, TotalPrice, AvePurchasePrice) values (" + invoice + ", " + anbar + ", " + product + ", " + few + ", 1, 0, 0, 0)");
            }
            var form = new ProductKardexGroup_previewReportResultForm(0, 0, 0, anbar, false, DateTime.Today, DateTime.Today, 0, false);
            form.Show();
            var row = Loaded(form)?.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["ProductId"]) == product);
            Assert.True(row != null, string.Join("\n", db.Messages));
            Assert.Equal(-5m, Convert.ToDecimal(row["AvvaleDoreh"]));
            Assert.Equal(10m, Convert.ToDecimal(row["TayeDoreh"]));
            form.Close();
        }

        [Fact]
        public void GroupKardexOfADayCountsANegativeFirstStockWithNoEarlierMovementOnceInItsInflow()
        {
            // a first stock of -5 and nothing before today, 10 in today: the opening row books -5 as an inflow, today takes in 10
            var (anbar, product) = Product("GF73", 5);
            db.Sql("update Product_Anbar set FirstExist = -5 where AnbarId = " + anbar + " and ProductId = " + product);
            // the opening voucher 1, whose date the first stock's row takes
            db.Sql("if not exists (select * from Sanad where SanadId = 1) begin set identity_insert Sanad on; insert into Sanad (SanadId, StatusId, SanadDate, VasetehId, sanadnumber2, SanadNumber1, UserId, Comment, End_Save, SaveFromInvoice, SaveFromAuto, SanadType, SanadTime) values (1, 1, '"
                + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "', 0, 0, 1, 1, N'سند افتتاحیه', 0, 0, 0, 0, '08:00:00'); set identity_insert Sanad off end");
            int invoice = db.Number("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, UserId, StatusId) values ('G', 97302, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '09:00:00', 1, 1) select scope_identity()");
            db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, Few, FewInUOM, Price, TotalPrice, AvePurchasePrice) values (" + invoice + ", " + anbar + ", " + product + ", 10, 1, 0, 0, 0)");
            foreach (int kind in new[] { 0, 1 })
            {
                var form = new ProductKardexGroup_previewReportResultForm(kind, 0, 0, anbar, false, DateTime.Today, DateTime.Today, 0, false);
                form.Show();
                var row = Loaded(form)?.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["ProductId"]) == product);
                Assert.True(row != null, string.Join("\n", db.Messages));
                Assert.Equal(-5m, Convert.ToDecimal(row["AvvaleDoreh"]));
                Assert.Equal(10m, Convert.ToDecimal(row["TayeDoreh"]));
                form.Close();
            }
        }

        [Fact]
        public void GroupKardexOfADayByValueTakesANegativeOpeningOutAtItsValue()
        {
            // 5 out yesterday at 100 from no stock, 10 in today at 100: the opening of -5 (-500) is an outflow of 500, 500 is left
            var (anbar, product) = Product("GV73", 5);
            foreach (var (type, date, few) in new[] { ("H", DateTime.Today.AddDays(-1), 5), ("G", DateTime.Today, 10) })
            {
                int invoice = db.Number("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, UserId, StatusId) values ('" + type + "', 97303, '" + date.ToString("yyyy-MM-dd") + "', '09:00:00', 1, 1) select scope_identity()");
                db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, Few, FewInUOM, Price, TotalPrice, AvePurchasePrice) values (" + invoice + ", " + anbar + ", " + product + ", " + few + ", 1, 100, " + few * 100 + ", 100)");
            }
            var form = new ProductKardexGroup_previewReportResultForm(1, 0, 0, anbar, false, DateTime.Today, DateTime.Today, 0, false);
            form.Show();
            var row = Loaded(form)?.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["ProductId"]) == product);
            Assert.True(row != null, string.Join("\n", db.Messages));
            Assert.Equal(500m, Convert.ToDecimal(row["PhiKolSadereh"]));
            Assert.Equal(500m, Convert.ToDecimal(row["PhiKolMandeh"]));
            form.Close();
        }

        [Fact]
        public void ProductListKeepsTheFractionOfTheStockLeftInTheMainUnit()
        {
            // 25.5 units at 12 a box: 2 boxes and 1.5 units
            var (anbar, product) = Product("PU73", 25.5m);
            int box = db.Number("insert into UOM (UOMName) values (N'جعبه') select scope_identity()");
            db.Sql("insert into Pro_UOM (ProductId, ProductCode, ConvertionFactor, UOMId) values (" + product + ", 'PU73B', 12, " + box + ")");
            var form = new Product_previewReportResultForm(" WHERE (dbo.Product.ProductId = " + product + ") ", "", false, false, false, true);
            form.Show();
            var row = Loaded(form)?.Rows.Cast<DataRow>().SingleOrDefault();
            Assert.True(row != null, string.Join("\n", db.Messages));
            Assert.Equal(2m, Convert.ToDecimal(row["ExistInOtherUOM"]));
            Assert.Equal(1.5m, Convert.ToDecimal(row["Exist"]));
            form.Close();
        }

        /// <summary> the ledger summary between two dates, on a machine whose calendar is not Gregorian (th-TH), shows the day's voucher </summary>
        [Fact]
        public void LedgerSummaryBetweenTwoDatesShowsTheVoucherUnderAThaiCalendar()
        {
            Voucher();
            var form = new KholaseVaziyateDaftari_PreviewReport();
            form.Show();
            Get<CheckEdit>(form, "checkEdit_DirectPrint").Checked = false;
            Get<CheckEdit>(form, "checkEdit_WithDate").Checked = true;
            Get<DateEdit>(form, "dateEdit_Mabayn1").EditValue = DateTime.Today;
            Get<DateEdit>(form, "dateEdit_Mabayn2").EditValue = DateTime.Today;
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
            try
            {
                string[] rows = Shown(form, "simpleButton_Taeed");
                Assert.True(rows.Any(r => r.Contains("101") && r.Contains("700")), string.Join("\n", rows.Concat(db.Messages)));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; form.Close(); }
        }

        /// <summary> the ledger summary with the balance filter ticked and its box emptied counts the box as 0 instead of failing </summary>
        [Fact]
        public void LedgerSummaryWithTheBalanceBoxEmptiedCountsItAsZero()
        {
            Voucher();
            var form = new KholaseVaziyateDaftari_PreviewReport();
            form.Show();
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown = e.Exception;
            Application.ThreadException += caught;
            try
            {
                Get<CheckEdit>(form, "checkEdit_DirectPrint").Checked = false;
                Get<CheckEdit>(form, "checkEdit_Mandeh").Checked = true;
                Get<ComboBoxEdit>(form, "comboBoxEdit_Mandeh").SelectedIndex = 1; // balance other than the box
                Get<TextEdit>(form, "textEdit_Mandeh").EditValue = "";
                string[] rows = Shown(form, "simpleButton_Taeed");
                Assert.True(rows.Any(r => r.Contains("101") && r.Contains("700")), string.Join("\n", rows.Concat(db.Messages)));
                Assert.Equal("0", Get<TextEdit>(form, "textEdit_Mandeh").Text);
            }
            finally { Application.ThreadException -= caught; form.Close(); }
            Assert.Null(thrown);
        }

        /// <summary> the daily sales of all cashiers on a day (as the till approval of a day opens it) take the cash of that day only, as its item lines do </summary>
        [Fact]
        public void DailySalesOfAllCashiersOnADayTakeThatDaysCashOnly()
        {
            var (anbar, product) = Product("FR81", 0);
            foreach (var (date, cash) in new[] { (DateTime.Today, 3000), (DateTime.Today.AddDays(-1), 7000) })
            {
                int invoice = db.Number("insert into SpeedInvoice (UserId, StatusId, StartDate, StartTime, InvoiceType, TotalProduct, SubTotalPrice, TotalPrice, FNaghd) values (1, 1, '" + date.ToString("yyyy/MM/dd") + "', '10:00:00', 'S', 1, " + cash + ", " + cash + ", " + cash + ") select scope_identity()");
                db.Sql("insert into SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, DiscountValue, SubTotalPrice, TotalPrice) select " + invoice + ", " + anbar + ", " + product + ", 'FR81', UOMId, UOMId, 1, 1, " + cash + ", 0, " + cash + ", " + cash + " from Product where ProductId = " + product);
            }
            var form = new ForooshRoozaneh_PreviewReport(0, 'S', DateTime.Today.ToString("yyyy/MM/dd"));
            form.Show();
            Get<CheckEdit>(form, "checkEdit_DirectPrint").Checked = false;
            string[] rows = Shown(form, "simpleButton_Taeed");
            form.Close();
            // the totals' row: Bargashti, Ezafat, GerdShodeh, Kosorat, Naghd, ...
            string totals = rows.FirstOrDefault(r => r.Contains(",admin"));
            Assert.True(totals != null && Convert.ToDecimal(totals.Split(',')[4]) == 3000m, string.Join("\n", rows.Concat(db.Messages)));
        }

        /// <summary> an order printed with direct print ticked goes to the chosen printer instead of the preview </summary>
        [Fact]
        public void ProductOrderWithDirectPrintGoesToTheChosenPrinter()
        {
            var form = new ProductOrder_PreviewReport(new ProductOrderDATA { OrderType = 'F', OrderNumber = 87, OrderDate = DateTime.Today, OrderTime = "10:00:00", Description = "" });
            form.Show();
            bool printed = false, previewed = false;
            var report = Get<Stimulsoft.Report.StiReport>(form, "stiReport_ProductOrderF");
            report.Printing += (s, e) => printed = true;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "Stimulsoft.Report").ToList().ForEach(f => { previewed = true; f.Close(); });
            try
            {
                Get<CheckEdit>(form, "checkEdit_DirectPrint").Checked = true;
                Get<TextEdit>(form, "textEdit_PrinterName").EditValue = "چاپگر سفارش";
                timer.Start();
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }
            finally { timer.Dispose(); form.Close(); db.Sql("delete from MyPcDefault where Name = N'ProductOrderDirectPrint'"); }
            Assert.True(printed && !previewed, string.Join("\n", db.Messages));
            Assert.Equal("چاپگر سفارش", report.PrinterSettings.PrinterName);
        }
    }
}
