using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Reports.Tests
{
    /// <summary>
    /// the reports over invoices saved as the invoice forms save them: a purchase paid by cheque and two sales, one
    /// through a broker, of two products of two sub-groups (all of today: a voucher put before later ones is numbered
    /// "n/m", which the schema's Invoice.SanadNumber, an int, does not take)
    /// </summary>
    [Collection("screens")]
    public class SalesReportTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public SalesReportTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        static int broker, subGroupA, subGroupB;

        int Id(string insert) => db.Number(insert + " select scope_identity()");

        static InvoiceData Invoice(char type, int number, DateTime date, int customer, int anbar, int uom, int product, decimal few, decimal price)
        {
            var invoice = new InvoiceData
            {
                CustomerId = customer, UserId = 1, StatusId = 1, InvoiceType = type, InvoiceNumber = number, InvoiceDate = date, TasviehDate = date,
                TimeUser = "10:00:00", FNesieh = few * price, SubTotalPrice = few * price, TotalPrice = few * price, TotalProduct = few
            };
            invoice.InvoiceItem.Add(new InvoiceItemData
            {
                AnbarId = anbar, ProductId = product, UOMId = uom, BaseUOMId = uom, ProductCode = "S" + product,
                Few = few, FewInUOM = 1, price = price, SubTotalPrice = few * price, TotalPrice = few * price
            });
            return invoice;
        }

        void Sales()
        {
            if (broker > 0) return;
            // the company's opening voucher, saved for good: vouchers are taken only after it
            db.Sql("if not exists (select * from Sanad where End_Save = 1) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '"
                + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");
            int party = db.Customer("SR-1");
            broker = db.Customer("SR-V");
            db.Sql("update Customer set Vaseteh = 1, FullName = N'حسن واسطه' where CustomerId = " + broker +
                "\nupdate Customer set Col_Code_Bed = '103', Moien_Code_Bed = '0081', Tafzili_Code_Bed = '', Col_Code_Bes = '103', Moien_Code_Bes = '0081', Tafzili_Code_Bes = '', FullName = N'کاوه سالاری' where CustomerId = " + party +
                "\ninsert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'کاوه سالاری', '1030081', '103', '0081', '')");
            int uom = Id("insert into UOM (UOMName) values (N'کیلو')");
            int anbar = Id("insert into Anbar (AnbarName) values (N'انبار آجیل')");
            int main = Id("insert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'آجیل', '81')");
            subGroupA = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'پسته', " + main + ")");
            subGroupB = Id("insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId) values (N'بادام', " + main + ")");
            string accounts = db.Number("select SarfaslId from Sarfasl where SarfaslCode = '9010001'") + ", " + db.Number("select SarfaslId from Sarfasl where SarfaslCode = '8010001'");
            int a = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, ProductSubGroupId, SarfaslIdForForosh, SarfaslIdForKharid, Model) values (N'پسته اکبری', 'PST', " + uom + ", " + anbar + ", 1000, " + subGroupA + ", " + accounts + ", '')");
            int b = Id("insert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, ProductSubGroupId, SarfaslIdForForosh, SarfaslIdForKharid, Model) values (N'بادام درختی', 'BDM', " + uom + ", " + anbar + ", 2000, " + subGroupB + ", " + accounts + ", '')");
            db.Sql("insert into Product_Anbar (AnbarId, ProductId, Exist) values (" + anbar + ", " + a + ", 0), (" + anbar + ", " + b + ", 0)\ninsert into Banks (BankName) values (N'سینا')");

            var da = new InvoiceDA();
            var purchase = Invoice('K', 81, DateTime.Today, party, anbar, uom, a, 10, 600);
            purchase.theFCheck.Add(new CheckDATA { BankId = db.Number("select max(BankId) from Banks"), BranchName = "", BranchNumber = "", AccountNumber = "8118", CheckNumber = "818001", Price = 6000, Comment = "", SodoorDate = DateTime.Today, SarresidDate = DateTime.Today, ShenasehSayyad = "" });
            var sale = Invoice('F', 81, DateTime.Today, party, anbar, uom, a, 5, 1000);
            sale.TheInvoiceVaseteh.Add(new InvoiceVasetehDATA { VasetehId = broker, Price = 5000, CommentLinePlus = "", HazinehSarfaslCode = "" });
            foreach (var invoice in new[] { purchase, Invoice('K', 82, DateTime.Today, party, anbar, uom, b, 10, 1200), sale, Invoice('F', 82, DateTime.Today, party, anbar, uom, b, 3, 2000) })
                Assert.True(da.Insert(invoice) > 0, string.Join("\n", db.Messages));
        }

        [Fact]
        public void BrokersDebtorOwesHisInvoiceAndThePurchaseChequeIsOurs()
        {
            Sales();
            var form = new VasetehBedehkaran_PreviewReport();
            form.Show();
            Get<LookUpEdit>(form, "lookUpEdit_Vaseteh").EditValue = broker;
            string[] rows = ReportScreenTests.Shown(form, "simpleButton_Taeed");
            Assert.True(rows.Any(r => r.Contains("کاوه سالاری") && r.EndsWith(",5000")), string.Join("\n", rows.Concat(db.Messages)));
            form.Close();

            var cheques = new CommonReportCheck_previewReportResultForm(0, 1, 0, null, false, "", "", "وصول نشده", "");
            cheques.Show();
            var until = DateTime.Now.AddSeconds(20);
            while (Get<DevExpress.XtraGrid.GridControl>(cheques, "gridControl1").DataSource == null && DateTime.Now < until) Application.DoEvents();
            Assert.Contains("818001", Column(cheques, "CheckNumber"));
            cheques.Close();
        }

        /// <summary> the hourly chart filtered by one user says that user in its caption, not all users </summary>
        [Fact]
        public void HourlyChartFilteredByAUserNamesHimInItsCaption()
        {
            var form = new ChartOfHourly_PreviewReport();
            form.Show();
            Get<CheckEdit>(form, "checkEdit_User").Checked = true;
            string user = Get<LookUpEdit>(form, "lookUpEdit_User").Text;
            string[] rows = ReportScreenTests.Shown(form, "simpleButton_Taeed");
            Assert.True(user != "" && rows.Any(r => r.Contains(" کاربر = " + user)), user + ":\n" + string.Join("\n", rows.Concat(db.Messages)));
            form.Close();
        }

        [Fact]
        public void ProductLedgerSummaryAndMonthlyModesShowTheSales()
        {
            Sales();
            var form = new ProductsMoien_PreviewReport();
            form.Show();
            var mode = Get<RadioGroup>(form, "radioGroup_NamayeshType");
            mode.SelectedIndex = 1;
            string[] summary = ReportScreenTests.Shown(form, "simpleButton_Taeed");
            Assert.True(summary.Any(r => r.Contains("پسته اکبری") && r.EndsWith(",5000.000000")), string.Join("\n", summary.Concat(db.Messages)));
            Assert.Contains(summary, r => r.Contains("بادام درختی") && r.EndsWith(",6000.000000"));
            mode.SelectedIndex = 2;
            string[] monthly = ReportScreenTests.Shown(form, "simpleButton_Taeed");
            Assert.Contains(monthly, r => r.Contains("بادام درختی") && r.EndsWith(",6000.000000"));
            form.Close();
        }

        [Fact]
        public void GeneralLedgerHoldsItsSubsidiariesLines()
        {
            Sales();
            var form = new ColMoienTafzili_PreviewReport();
            form.Show();
            var account = Get<LookUpEdit>(form, "lookUpEdit_Sarfasl");
            int sales = db.Number("select SarfaslId from Sarfasl where SarfaslCode = '901'");
            Assert.Contains(sales, ((List<SarfaslSimpleDTO>)account.Properties.DataSource).Select(s => s.SarfaslId));
            account.EditValue = sales;
            Get<RadioGroup>(form, "radioGroup_ReportType").SelectedIndex = 0;
            string[] rows = ReportScreenTests.Shown(form, "simpleButton_Taeed");
            Assert.True(rows.Count(r => r.Contains("کاوه سالاری") && (r.EndsWith(",0,5000") || r.EndsWith(",0,6000"))) == 2, string.Join("\n", rows.Concat(db.Messages)));
            form.Close();
        }

        [Fact]
        public void StatisticsGoodsTabShowsTheSoldProducts()
        {
            Sales();
            var form = new AmariReportForm();
            form.Show();
            Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl_Amar").SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage_Product");
            var grid = Get<DevExpress.XtraGrid.GridControl>(form, "gridControl_Product");
            var until = DateTime.Now.AddSeconds(20);
            while (grid.DataSource == null && DateTime.Now < until) Application.DoEvents();
            var row = ((DataTable)grid.DataSource)?.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["ProductName"] == "پسته اکبری");
            Assert.True(row != null, string.Join("\n", db.Messages));
            Assert.Equal(5000m, Convert.ToDecimal(row["SumTotalPrice"]));
            form.Close();
        }

        [Fact]
        public void GroupProfitOfASubGroupIsItsOwn()
        {
            Sales();
            var form = new MizaneKoleSoodProductGroup_PreviewReport();
            form.Show();
            Get<RadioGroup>(form, "radioGroup_GroupType").SelectedIndex = 1;
            db.Answer = DialogResult.Yes;
            try
            {
                foreach (var (subGroup, sales) in new[] { (subGroupA, "KoleForosh,5000.000000"), (subGroupB, "KoleForosh,6000.000000") })
                {
                    Get<LookUpEdit>(form, "lookUpEdit_SubGroup").EditValue = subGroup;
                    string[] rows = ReportScreenTests.Shown(form, "simpleButton_Taeed");
                    Assert.True(rows.Contains(sales), string.Join("\n", rows.Concat(db.Messages)));
                }
            }
            finally { db.Answer = DialogResult.OK; }
            form.Close();
        }

        /// <summary> the monthly mode lists a year's months from the last down: a sale in Dey (10) before one in Azar (9) </summary>
        [Fact]
        public void ProductLedgerMonthlyModeListsTheMonthsFromTheLast()
        {
            Sales();
            int product = db.Number("select ProductId from Product where ProductCode = 'PST'");
            int uom = db.Number("select UOMId from Product where ProductId = " + product);
            string columns = db.Number("select AnbarId from Product where ProductId = " + product) + ", " + product + ", " + uom + ", " + uom;
            foreach (var (number, date) in new[] { (83, "1380/09/15"), (84, "1380/10/15") })
                db.Sql("insert into InvoiceItem (InvoiceId, AnbarId, ProductId, UOMId, BaseUOMId, ProductCode, Few, FewInUOM, Price, SubTotalPrice, TotalPrice) values (" +
                    Id("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, StatusId, TimeUser) values ('F', " + number + ", '" + new CommonDA().ShamsiToMiladi(date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) +
                    "', " + db.Number("select CustomerId from Customer where CustomerCode = 'SR-1'") + ", 1, 1, '10:00:00')") + ", " + columns + ", 'PST', 1, 1, 1000, 1000, 1000)");
            var form = new ProductsMoien_PreviewReport();
            form.Show();
            Get<RadioGroup>(form, "radioGroup_NamayeshType").SelectedIndex = 2;
            Get<SpinEdit>(form, "spinEdit_Year").Value = 1380;
            string[] monthly = ReportScreenTests.Shown(form, "simpleButton_Taeed");
            form.Close();
            Assert.True(monthly.Count(r => r.Contains("پسته اکبری")) == 2, string.Join("\n", monthly.Concat(db.Messages)));
            Assert.Equal(new[] { "دی", "آذر" }, monthly.Where(r => r.Contains("پسته اکبری")).Select(r => r.Split(',').First(x => x == "دی" || x == "آذر")));
        }

        /// <summary> a new layout of the ledger's summary, designed where its Report folder is not yet made, is saved under its key </summary>
        [Fact]
        public void ANewLedgerSummaryLayoutIsSavedWithoutAReportFolder()
        {
            string folder = System.IO.Path.Combine(Application.StartupPath, "Report");
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
            var form = new ProductsMoien_PreviewReport();
            form.Show();
            Get<RadioGroup>(form, "radioGroup_NamayeshType").SelectedIndex = 1;
            // the designer (the stand-in's report window) closed as soon as it shows
            var designer = new Timer { Interval = 300 };
            designer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Namespace == "Stimulsoft.Report").ToList()) f.Close(); };
            designer.Start();
            try
            {
                Dialog<Welvevik.WinUI.Forms.StiUserReport.ProductsMoienKolli_stiUserReportForm>(Get<SimpleButton>(form, "simpleButton_AdvancedForm").PerformClick, f =>
                {
                    var add = Get<GroupControl>(f, "groupControl_UserReport").Controls.OfType<Button>().Single(b => b.Text == "جدید");
                    Dialog<RequsetStiReportFileNameForm>(add.PerformClick, ask => { Get<TextEdit>(ask, "textEdit_stiReportFileName").EditValue = "خلاصه کالاها"; Get<SimpleButton>(ask, "simpleButton_Taeed").PerformClick(); });
                    f.Close();
                });
            }
            finally { designer.Dispose(); }
            form.Close();
            Assert.True(db.Number("select count(*) from StiUserReport where ReportKey = 'ProductsMoienKolli' and ReportName = N'خلاصه کالاها.mrt'") == 1, string.Join("\n", db.Messages));
        }

        /// <summary> a stored layout of the ledger's summary, edited where its Report folder is not yet made, is saved with no error </summary>
        [Fact]
        public void AStoredLedgerSummaryLayoutEditedWithoutAReportFolderIsSaved()
        {
            string folder = System.IO.Path.Combine(Application.StartupPath, "Report");
            var form = new ProductsMoien_PreviewReport();
            form.Show();
            Get<RadioGroup>(form, "radioGroup_NamayeshType").SelectedIndex = 1;
            var designer = new Timer { Interval = 300 };
            designer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Namespace == "Stimulsoft.Report").ToList()) f.Close(); };
            designer.Start();
            var shown = new List<string>();
            try
            {
                Dialog<Welvevik.WinUI.Forms.StiUserReport.ProductsMoienKolli_stiUserReportForm>(Get<SimpleButton>(form, "simpleButton_AdvancedForm").PerformClick, f =>
                {
                    var buttons = Get<GroupControl>(f, "groupControl_UserReport").Controls.OfType<Button>().ToList();
                    Dialog<RequsetStiReportFileNameForm>(buttons.Single(b => b.Text == "جدید").PerformClick, ask => { Get<TextEdit>(ask, "textEdit_stiReportFileName").EditValue = "خلاصه ویرایش"; Get<SimpleButton>(ask, "simpleButton_Taeed").PerformClick(); });
                    if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
                    Pump(1000);
                    Focus(f, "ReportName", "خلاصه ویرایش.mrt");
                    int before = db.Messages.Count;
                    db.Answer = DialogResult.Yes;
                    buttons.Single(b => b.Text == "ویرایش").PerformClick();
                    shown = db.Messages.Skip(before).ToList();
                    f.Close();
                });
            }
            finally { db.Answer = DialogResult.OK; designer.Dispose(); }
            form.Close();
            Assert.Equal(new[] { "آیا فایل طراحی ویرایش شده ذخیره گردد ؟" }, shown);
        }
    }
}
