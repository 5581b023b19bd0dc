using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Accounting.Tests
{
    /// <summary> the accounting screens opened from their lists' Other menu or beside their print, with the record they take </summary>
    [Collection("screens")]
    public class AccountingDoorsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public AccountingDoorsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        /// <summary> the list's own item, shown in its toolbar or in its shown Other menu, clicked; the screen it opens gets the step </summary>
        static void Click<TForm>(Form list, string caption, Action<TForm> step) where TForm : Form
        {
            var other = Get<BarSubItem>(list, "barSubItem_Sayer");
            var shown = Get<Bar>(list, "ToolBar").ItemLinks.Concat(other.Visibility == BarItemVisibility.Always ? other.ItemLinks : Enumerable.Empty<BarItemLink>());
            Dialog(shown.Select(l => l.Item).First(i => i.Caption == caption).PerformClick, step);
        }

        /// <summary> the rows whose <paramref name="column"/> shows the texts, selected together </summary>
        static void SelectRows(Form list, string column, params string[] texts)
        {
            var view = Get<GridView>(list, "gridView1");
            var rows = texts.Select(text => { Focus(list, column, text); return view.FocusedRowHandle; }).ToList();
            rows.ForEach(view.SelectRow);
        }

        /// <summary> open() shows a list over one of its own type: the newer one, its rows loaded, gets the step </summary>
        static void Picker<TForm>(TForm under, Action open, Action<TForm> step) where TForm : Form
        {
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<TForm>().LastOrDefault(x => x != under && x.Visible);
                if (f == null || Get<GridView>(f, "gridView1").DataRowCount == 0) return;
                timer.Stop();
                step(f);
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void PrintsOpenWithTheSelectedMergesTheFocusedInstalmentPlanAndReceipt()
        {
            var da = new SanadDA();
            foreach (int merge in new[] { 81, 82 })
            {
                var sanad = new SanadDATA { SanadNumber1 = da.RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = "ادغام", StatusId = 1, UserId = 1, SanadTime = "09:00:00" };
                sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bed = merge, CommentLine = "", TypeLine = "" });
                sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "506", Moien_Code = "", Tafzili_Code = "", Bes = merge, CommentLine = "", TypeLine = "" });
                da.UpdateSanadForMerge(new List<int> { da.Insert(sanad) }, merge, DateTime.Today);
            }
            var merges = Open(new MergeSanadList(false));
            SelectRows(merges, "MergeSanad_Number", "81", "82");
            List<int> printed = null;
            Click<MergeSanad_PreviewReport>(merges, "پیش نمایش سند (های) ادغام شده", f => { printed = Get<List<int>>(f, "my_MergeSanadNumberList"); f.Close(); });
            // a layout of that print saved as the layout screen saves one
            Assert.True(new StiUserReportDA().Insert(new StiUserReportDATA { ReportKey = "MergeSanad", ReportName = "دفتر ادغامی.mrt", StiReportFileStream = new byte[1], UserId = 1,
                CreateDate = DateTime.Today, CreateTime = "10:00:00", Description = "" }), string.Join("\n", db.Messages));
            List<string> layouts = null;
            Click<ColMoienTafziliEdgham_stiUserReportForm>(merges, "طراحی گزارش دفاتر اسناد ادغام شده", f =>
            {
                for (var until = DateTime.Now.AddSeconds(10); Get<GridView>(f, "gridView1").DataRowCount == 0 && DateTime.Now < until;) Application.DoEvents();
                layouts = Column(f, "ReportName");
                f.Close();
            });
            merges.Close();
            Assert.Equal(new[] { 81, 82 }, printed.OrderBy(n => n));
            // the layouts of the merged vouchers' print, under its key
            Assert.Equal(new[] { "دفتر ادغامی.mrt" }, layouts);

            int plan = db.Number("insert into Ghest (CustomerId, GhestDate, Price, UserId, IsOut, Descriptoin) values (" + db.Customer("DG-1") + ", '"
                + DateTime.Today.ToString("yyyy/MM/dd") + "', 900000, 1, 1, N'دفترچه آزمون') select scope_identity()");
            var plans = Open(new GhestList(false));
            Focus(plans, "Description", "دفترچه آزمون");
            int book = 0;
            Click<DaftarcheGhest_PreviewReport>(plans, "دفترچه قسط", f => { book = Get<GhestDATA>(f, "myGhest").GhestId; f.Close(); });
            plans.Close();
            Assert.Equal(plan, book);

            int receipt = db.Number("insert into Ghabz (UserId, GhabzNumber, GhabzDate, GhabzTime, TotalProduct, TotalPrice, Description) values (1, 9501, '"
                + DateTime.Today.ToString("yyyy/MM/dd") + "', '10:00:00', 2, 2000, N'') select scope_identity()");
            var receipts = Open(new GhabzList(false));
            Focus(receipts, "GhabzNumber", "9501");
            long shown = 0;
            Click<Ghabz_PreviewReport>(receipts, "پیش نمایش قبض", f => { shown = Get<long>(f, "myGhabzId"); f.Close(); });
            receipts.Close();
            Assert.Equal(receipt, shown);
        }

        /// <summary> a receipt deleted after its preview opened is not printed, and confirming does not throw </summary>
        [Fact]
        public void ConfirmingThePreviewOfADeletedReceiptPrintsNothing()
        {
            int receipt = db.Number("insert into Ghabz (UserId, GhabzNumber, GhabzDate, GhabzTime, TotalProduct, TotalPrice, Description) values (1, 9502, '"
                + DateTime.Today.ToString("yyyy/MM/dd") + "', '10:00:00', 1, 1000, N'') select scope_identity()");
            var preview = new Ghabz_PreviewReport(receipt);
            preview.Show();
            db.Sql("delete from Ghabz where GhabzId = " + receipt);
            Get<SimpleButton>(preview, "simpleButton_Taeed").PerformClick();
            preview.Close();
        }

        [Fact]
        public void BankAccountIsMovedUnderAnotherSubLedgerOfTheBanks()
        {
            db.Sql("insert into Banks (BankName) values (N'تجارت')");
            new BankAccountsDA().Insert(new BankAccountsDATA
            {
                CustomerId = 0, IsActive = true, TheBankAccount_Pos = new BankAccount_PosDATA(), BankId = db.Number("select max(BankId) from Banks"), AccountNumber = "6161",
                BranchName = "", BranchNumber = "", CartNumber = "", SahebHesab = "", Shaba = "", Descrition = "", PosSerial = ""
            });
            int moien = db.Number("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, Description) values (N'بانکهای جاری', '1020090', '102', '0090', '', '') select scope_identity()");
            var list = Open(new BankAccountList(false, true));
            Focus(list, "AccountNumber", "6161");
            string name = null;
            db.Answer = DialogResult.Yes;
            Click<ChangeMoienOfHesabBankiForm>(list, "تغییر معین حساب بانکی", f =>
            {
                name = Get<TextEdit>(f, "textEdit_HesabName").Text;
                Get<LookUpEdit>(f, "lookUpEdit_Moien").EditValue = moien;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            db.Answer = DialogResult.OK;
            list.Close();
            Assert.Contains("6161", name);
            // the account and its ledger account are the next detail of the chosen sub-ledger
            Assert.Equal("10200900001", Scalar("select Col_Code + Moien_Code + Tafzili_Code from BankAccounts where AccountNumber = '6161'"));
            Assert.Equal(name, Scalar("select SarfaslName from Sarfasl where SarfaslCode = '10200900001'"));
        }

        /// <summary> a bank account of a sub-ledger of the banks and a customer's bank account copied into another company's
        /// database, as the voucher transfer copies them: both land there, the first with its own ledger account, not its sub-ledger </summary>
        [Fact]
        public void BankAccountsAreCopiedIntoAnotherCompanyWithTheirOwnLedgerAccount()
        {
            string target = Welvevik.Screens.Tests.Screens.Name + "_Target", targetConStr = Welvevik.Tests.Database.Server + "Initial Catalog=" + target + ";";
            Welvevik.Tests.Database.Run(Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;", "IF DB_ID('" + target + "') IS NOT NULL DROP DATABASE [" + target + "]\nGO\nCREATE DATABASE [" + target + "]");
            Welvevik.Tests.Database.Run(targetConStr, File.ReadAllText(Path.Combine(Welvevik.Tests.Database.FindSchema(), "02_tables.sql")));
            db.Sql("insert into Banks (BankName) values (N'ملت') if not exists (select * from Sarfasl where SarfaslCode = '1020719') insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, Description) values (N'بانکهای ملت', '1020719', '102', '0719', '', '')");
            var da = new BankAccountsDA();
            Func<string, int, string, BankAccountsDATA> account = (number, customer, moien) => da.GetById(da.Insert(new BankAccountsDATA
            {
                CustomerId = customer, Moien_Code = moien, IsActive = true, TheBankAccount_Pos = new BankAccount_PosDATA(), BankId = db.Number("select max(BankId) from Banks"), AccountNumber = number,
                BranchName = "", BranchNumber = "", CartNumber = "", SahebHesab = "", Shaba = "", Descrition = "", PosSerial = ""
            }));
            var ours = account("7171", 0, "0719");
            var customers = account("7272", db.Customer("BK-C"), null);
            Assert.Equal(new[] { true, true }, new[] { da.Insert(targetConStr, ours, false), da.Insert(targetConStr, customers, false) });
            Func<string, int> there = sql => { using (var con = new System.Data.SqlClient.SqlConnection(targetConStr)) using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return Convert.ToInt32(cmd.ExecuteScalar()); } };
            Assert.Equal(new[] { 1, 0, 2 }, new[] { there("select count(*) from Sarfasl where SarfaslCode = '1020719" + ours.Tafzili_Code + "'"), there("select count(*) from Sarfasl where SarfaslCode = '1020719'"),
                there("select count(*) from BankAccounts where AccountNumber in ('7171', '7272')") });
            Welvevik.Tests.Database.Run(Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;", "DROP DATABASE [" + target + "]");
        }

        [Fact]
        public void OpeningBalanceTypedForTheFocusedAccountIsKeptByTheList()
        {
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, Eccense_GroupId, GroupsId, Mandeh) values (N'صندوق شعبه', '1010071', '101', '0071', '', 1, 1, 0)");
            var list = Open(new BankSandoghAvvaleDorehList(true));
            Focus(list, "SarfaslName", "صندوق شعبه");
            string name = null;
            Click<BankSandoghMojodiForm>(list, "موجودی اول دوره", f =>
            {
                name = Get<TextEdit>(f, "textEdit_HesabName").Text;
                Get<TextEdit>(f, "textEdit_Mojodi").EditValue = 640000m;
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            db.Answer = DialogResult.Yes;
            Get<SimpleButton>(list, "simpleButton_Taeed").PerformClick();
            db.Answer = DialogResult.OK;
            list.Close();
            Assert.Equal("صندوق شعبه", name);
            Assert.True(640000m == Convert.ToDecimal(Scalar("select Mandeh from Sarfasl where SarfaslCode = '1010071'")), string.Join("\n", db.Messages));
        }

        [Fact]
        public void VatPeriodsOffsetVoucherAndTaxReturnAreSavedFromItsList()
        {
            int party = db.Customer("TH-1");
            db.Sql("update Customer set Col_Code_Bed = '103', Moien_Code_Bed = '0061', Tafzili_Code_Bed = '', Col_Code_Bes = '103', Moien_Code_Bes = '0061', Tafzili_Code_Bes = '' where CustomerId = " + party
                + "\ninsert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'اداره مالیات', '1030061', '103', '0061', '')");
            var settings = new SoftwareSettingDA();
            settings.GetIdByName("DefaultCustomerIdForTahator");
            settings.UpdateId("DefaultCustomerIdForTahator", party);
            // a period of its own: 150000 of sale VAT collected, 90000 of purchase VAT paid
            int period = db.Number("select isnull(max(TaxAdvantageId), 0) + 1 from TaxAdvantage");
            string today = DateTime.Today.ToString("yyyy/MM/dd");
            db.Sql("insert into TaxAdvantage (TaxAdvantageId, YearAmalkard, NumberDoreh, FromDate, ToDate, SumMaliatLandevani, SumAvarezLandevani, SumMaliatPishPardakhti, SumAvarezPishPardakhti, FinalSum, "
                + "ForooshMaliatSarfasl, ForooshAvarezSarfasl, KharidMaliatSarfasl, KharidAvarezSarfasl, IsTahator, TahatorSanadId, IsTasviyeh, TasviyehSanadId, IsEzharNameh) values ("
                + period + ", 1405, 9, '" + today + "', '" + today + "', -150000, 0, 90000, 0, 60000, '4030002', '4030001', '1070002', '1070001', 0, 0, 0, 0, 0)");
            try
            {
                var list = Open(new CalcMaliatBarAvarezAfzoodehList(true));
                Focus(list, "NumberDoreh", "9");
                Click<TahatorSabtSanadForm>(list, "ثبت تهاتر", f => Dialog<SabtSanadForm>(Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick, saved => saved.Close()));
                Focus(list, "NumberDoreh", "9");
                Click<EzharNamehForm>(list, "ثبت اظهارنامه", f =>
                {
                    Get<TextEdit>(f, "textEdit_TaslimNumber").EditValue = 4521;
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
                list.Close();
                int voucher = db.Number("select TahatorSanadId from TaxAdvantage where IsTahator = 1 and IsEzharNameh = 1 and TaxAdvantageId = " + period);
                Func<string, decimal> sum = column => Convert.ToDecimal(Scalar("select sum(" + column + ") from SanadDetail where SanadId = " + voucher));
                // sale VAT debited, purchase VAT credited, the rest owed to the party
                Assert.True(150000m == sum("Bed") && 150000m == sum("Bes"), string.Join("\n", db.Messages));
                Assert.Equal(60000m, Convert.ToDecimal(Scalar("select Bes from SanadDetail where Col_Code = '103' and Moien_Code = '0061' and SanadId = " + voucher)));
                Assert.Equal(4521m, Convert.ToDecimal(Scalar("select TaslimNumber from EzharNameh where TaxAdvantageId = " + period)));
            }
            finally
            {
                // the other VAT test calculates this year's first period as the only one
                db.Sql("delete from SanadDetail where SanadId = (select TahatorSanadId from TaxAdvantage where TaxAdvantageId = " + period + ")\ndelete from Sanad where SanadId = (select TahatorSanadId from TaxAdvantage where TaxAdvantageId = "
                    + period + ")\ndelete from EzharNameh where TaxAdvantageId = " + period + "\ndelete from TaxAdvantage where TaxAdvantageId = " + period);
            }
        }

        [Fact]
        public void SimilarAccountsOfTheFocusedAccountAreSavedAndListed()
        {
            var chart = Open(new SarfaslList(false, 0));
            Focus(chart, "SarfaslCode", "4030001");
            string source = null;
            List<string> listed = null;
            Click<SilmilarSarfaslCodeForm>(chart, "سرفصلهای مشابه", f =>
            {
                source = Get<TextEdit>(f, "textEdit_SourceMoien_Code").Text;
                var add = Get<GroupControl>(f, "groupControl_SubUOM").Controls.OfType<Button>().First(b => b.Text == "جدید");
                foreach (string code in new[] { "4030002", "1070001" })
                    Picker(chart, add.PerformClick, picker =>
                    {
                        Focus(picker, "SarfaslCode", code);
                        Get<SimpleButton>(picker, "simpleButton_Taeed").PerformClick();
                    });
                for (var until = DateTime.Now.AddSeconds(10); Column(f, "SarfaslCode").Count < 2 && DateTime.Now < until;) Application.DoEvents();
                listed = Column(f, "SarfaslCode");
                f.Close();
            });
            chart.Close();
            Assert.Equal("4030001", source);
            Assert.True(new[] { "1070001", "4030002" }.SequenceEqual(listed.OrderBy(c => c)), string.Join("\n", db.Messages));
        }

        [Fact]
        public void ChequeBooksEnteredFromTheBankAccountsHoldTheNumbersOurPaidChequesTake()
        {
            // the company's current account (the cheque forms offer only these), made through the list's New
            db.Sql("insert into Banks (BankName) values (N'سامان')");
            var list = Open(new BankAccountList(false, true));
            Press<CustomerBankAccountForm>(list, "barButtonItem_New", f =>
            {
                Get<LookUpEdit>(f, "lookUpEdit_Bank").EditValue = db.Number("select max(BankId) from Banks");
                Get<TextEdit>(f, "textEdit_AccountNumber").Text = "7007";
                Get<CheckEdit>(f, "checkEdit_Jari").Checked = true;
                // marked for this computer's card terminal
                Get<CheckEdit>(f, "checkEdit_PosConnected").Checked = Get<CheckEdit>(f, "checkEdit_IsOnline").Checked = true;
                Get<ComboBoxEdit>(f, "comboBoxEdit_PosName").EditValue = "parsian";
                Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
            });
            int account = db.Number("select AccountId from BankAccounts where AccountNumber = '7007' and Jari_Hasaneh = 1 and CustomerId = 0");
            // the receipt screen's card box offers it
            var receipt = new AutoMaliForm(true);
            receipt.Show();
            var offered = ((System.Data.DataTable)Get<LookUpEdit>(receipt, "lookUpEdit_Pos").Properties.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["AccountId"]));
            receipt.Close();
            Assert.Contains(account, offered);
            foreach (var book in new[] { ("777001", "3"), ("778001", "2") })
                Click<CheckNumbersForm>(list, "معرفی دسته چک", f =>
                {
                    Get<LookUpEdit>(f, "lookUpEdit_Account").EditValue = account;
                    Get<TextEdit>(f, "textEdit_FirstNumber").Text = book.Item1;
                    Get<TextEdit>(f, "textEdit_FewBarg").Text = book.Item2;
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
            list.Close();
            var leaves = new List<string>();
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand("select CheckNumber from CheckNumbers where SanadId = 0 and AccountId = " + account + " order by CheckNumber", con))
            {
                con.Open();
                using (var r = cmd.ExecuteReader()) while (r.Read()) leaves.Add(r.GetString(0));
            }
            Assert.Equal(new[] { "777001", "777002", "777003", "778001", "778002" }, leaves);

            // a paid cheque: a number past the first book is refused, one inside it taken
            int party = db.Customer("CB-1");
            var cheques = Open(new GroupCheckOutList());
            db.Messages.Clear();
            Press<GroupCheckOutForm>(cheques, "barButtonItem_New", f =>
            {
                Get<LookUpEdit>(f, "lookUpEdit_Customer").EditValue = party;
                Get<LookUpEdit>(f, "lookUpEdit_AccountNumber").EditValue = account;
                Get<TextEdit>(f, "textEdit_Price").EditValue = 500000m;
                foreach (string number in new[] { "777004", "777002" })
                {
                    Get<TextEdit>(f, "textEdit_CheckNumber").EditValue = number;
                    Get<SimpleButton>(f, "simpleButton_Enseraf").PerformClick();
                }
            });
            var taken = Column(cheques, "CheckNumber");
            cheques.Close();
            Assert.Contains(db.Messages, m => m.Contains("شماره چک وارد شده برای این حساب بانکی تعریف نشده است"));
            Assert.Equal(new[] { "777002" }, taken);
        }

        [Fact]
        public void SelectedInvoicesAreSentToTheTaxSystemAfterItsConfirmation()
        {
            // the taxpayers' system stand-in (built beside the tests) on a free port of this machine
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var service = Process.Start(new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(typeof(AccountingDoorsTests).Assembly.Location), "TaxService.exe"), port.ToString())
                { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                service.StandardOutput.ReadLine();
                var settings = new SoftwareSettingDA();
                foreach (var setting in new[] { ("TaxServiceAdress", "http://127.0.0.1:" + port), ("MySabtNumber", "10101010"), ("PrivateKeyFileNameTest", typeof(AccountingDoorsTests).Assembly.Location), ("ShenasehHafezeMaliatiTest", "A1B2C3") })
                {
                    settings.GetStringByName(setting.Item1);
                    settings.UpdateString(setting.Item1, setting.Item2);
                }
                settings.GetIdByName("SendToTaxType");
                settings.UpdateId("SendToTaxType", 1);
                settings.GetBoolByName("SendByNaghdToTAX");
                settings.UpdateBool("SendByNaghdToTAX", false);
                int party = db.Customer("TX-1");
                string today = DateTime.Today.ToString("yyyy/MM/dd");
                foreach (int number in new[] { 601, 602 })
                {
                    int sanad = db.Number("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, StatusId, UserId, SanadType, SanadTime) values (" + (8000 + number) + ", 0, '" + today + "', N'فروش', 1, 1, 0, '12:30:00') select scope_identity()");
                    db.Sql("insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, StatusId, SanadId, SubTotalPrice, TotalPrice, FNaghd, TimeUser) values ('F', " + number + ", '" + today + "', " + party + ", 1, 1, " + sanad + ", 5000, 5000, 5000, '12:30:00')");
                }
                var before = Application.OpenForms.Cast<Form>().ToList();
                using (var home = new HomePageForm()) Get<BarItem>(home, "barButtonItem_TAX_Moaddian_InvoiceList").PerformClick();
                var list = Open(Application.OpenForms.OfType<TAX_Moaddian_InvoiceList>().Single(f => !before.Contains(f)));
                Get<SimpleButton>(list, "simpleButton_RefreshList").PerformClick();
                var view = Get<GridView>(list, "gridView1");
                for (var until = DateTime.Now.AddSeconds(10); view.DataRowCount == 0 && DateTime.Now < until;) Application.DoEvents();
                SelectRows(list, "InvoiceNumber", "601", "602");
                string question = null;
                Press<Dialog_SendInvoiceToTAXForm>(list, "barButtonItem_SendToTAX", f =>
                {
                    question = Get<LabelControl>(f, "labelControl_Question").Text;
                    Get<CheckEdit>(f, "checkEdit_SendByNaghdToTAX").Checked = true;
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
                list.Close();
                var alerts = Application.OpenForms.Cast<Form>().Where(f => f.Text.Contains("ارسال نشد")).ToList();
                Assert.Contains("فاکتورهای انتخاب شده", question);
                // the check box is kept as the setting; each invoice is reported not sent with the service's message
                Assert.True(settings.GetBoolByName("SendByNaghdToTAX"));
                Assert.Equal(new[] { "فاکتور فروش شماره 601 ارسال نشد", "فاکتور فروش شماره 602 ارسال نشد" }, alerts.Select(f => f.Text.Trim()).OrderBy(t => t));
                Assert.All(alerts, f => Assert.Equal("سامانه مؤدیان در دسترس نیست", f.Controls[0].Text));
                Assert.Equal(0, db.Number("select count(*) from Invoice where InvoiceNumber in (601, 602) and InvoiceType = 'F' and isnull(TaxId, '') <> ''"));
            }
            finally { service.Kill(); }
        }

        /// <summary> the voucher print's detail-account layout, «merged» ticked after it was chosen, offers the merged layout's saved designs </summary>
        [Fact]
        public void VoucherPrintOffersTheMergedDesignsOnceMergedIsTicked()
        {
            db.Sql("insert into StiUserReport (ID, ReportKey, ReportName, UserId, CreateDate, CreateTime, Description) values (newid(), N'SanadByHesabJozWithEdgham', N'طرح ادغام', 1, getdate(), N'10:00', N'')");
            SplashForm._Kit = " merge";
            var form = new Sanad_PreviewReport(new List<int>());
            try
            {
                form.Show();
                Get<ComboBoxEdit>(form, "comboBoxEdit_NoeSanad").SelectedIndex = 2;
                Get<CheckEdit>(form, "checkEdit_Edgham").Checked = true;
                var offered = ((System.Data.DataTable)Get<LookUpEdit>(form, "lookUpEdit_ActiveReport").Properties.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["ReportName"]));
                Assert.Contains("طرح ادغام", offered);
            }
            finally { SplashForm._Kit = ""; form.Close(); db.Sql("delete from StiUserReport where ReportKey = N'SanadByHesabJozWithEdgham'"); }
        }

        /// <summary> the document transfer's invoice list, refreshed, keeps one detail level </summary>
        [Fact]
        public void TransferListRefreshedKeepsOneDetailLevel()
        {
            var list = Open(new TransferAsnadList());
            var grid = Get<DevExpress.XtraGrid.GridControl>(list, "gridControl1");
            object shown = grid.DataSource;
            Get<SimpleButton>(list, "simpleButton_RefreshList").PerformClick();
            for (var until = DateTime.Now.AddSeconds(20); grid.DataSource == shown && DateTime.Now < until;) Application.DoEvents();
            Assert.Single(grid.LevelTree.Nodes);
            list.Close();
        }

        /// <summary> the tax system's invoice list, refreshed, keeps one detail level </summary>
        [Fact]
        public void TaxInvoiceListRefreshedKeepsOneDetailLevel()
        {
            var list = Open(new TAX_Moaddian_InvoiceList(false));
            var grid = Get<DevExpress.XtraGrid.GridControl>(list, "gridControl1");
            object shown = grid.DataSource;
            Get<SimpleButton>(list, "simpleButton_RefreshList").PerformClick();
            for (var until = DateTime.Now.AddSeconds(20); grid.DataSource == shown && DateTime.Now < until;) Application.DoEvents();
            Assert.Single(grid.LevelTree.Nodes);
            list.Close();
        }
    }
}
