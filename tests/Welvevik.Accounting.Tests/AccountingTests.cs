using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Accounting.Tests
{
    /// <summary> the accounting screens: a manual voucher issued from the voucher list; the previous year's cheques kept through their menu list </summary>
    [Collection("screens")]
    public class AccountingTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public AccountingTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        object Scalar(string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        /// <summary> an account of the chart the schema's first rows give </summary>
        int Sarfasl(string code)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand("select SarfaslId from Sarfasl where SarfaslCode = '" + code + "'", con))
            {
                con.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary> a voucher line, put in as the account-code drop-down puts the account it closes on </summary>
        static void Line(ManualSanadForm form, int sarfaslId, string code, decimal bed, decimal bes)
        {
            var row = new ManualSanadItemGrid_DapperDATA
            {
                SarfaslId = sarfaslId, SarfaslCode = code, Col_Code = code.Substring(0, 3), Moien_Code = code.Substring(3), Tafzili_Code = "",
                CommentLine = "", Bed = bed, Bes = bes
            };
            typeof(ManualSanadForm).GetMethod("InsertSarfaslIntoGridView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { row, -1 });
        }

        /// <summary> the opening voucher, made permanent as the end of the opening period leaves it </summary>
        void OpeningVoucher(int cash, int capital)
        {
            var sanad = new Welvevik.MODEL.DATA.SanadDATA
            {
                SanadNumber1 = 1, SanadDate = DateTime.Today.AddDays(-1), Comment = "سند افتتاحیه", StatusId = 1, UserId = 1, SanadTime = "08:00:00"
            };
            sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bed = 100, CommentLine = "", TypeLine = "" });
            sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "506", Moien_Code = "", Tafzili_Code = "", Bes = 100, CommentLine = "", TypeLine = "" });
            int id = new Welvevik.MODEL.DA.SanadDA().Insert(sanad);
            db.Sql("update Sanad set End_Save = 1 where SanadId = " + id);
        }

        [Fact]
        public void ManualVoucherIsRefusedUnbalancedThenSavedWithOurChequeAndListed()
        {
            int cash = Sarfasl("1010001"), capital = Sarfasl("506");
            // vouchers 1 and 2 are the opening ones, which carry no cheques
            OpeningVouchers();
            OpeningVoucher(cash, capital);
            int account = BankAccount("ملت", "5006");
            db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('555003', N'', " + account + ", 1, 0, 0, 0)");
            var list = Open(new SanadList(false, true));
            bool refused = false, empty = false;
            db.Answer = DialogResult.Yes;
            Press<ManualSanadForm>(list, "barButtonItem_New", form =>
            {
                var taeed = Get<SimpleButton>(form, "simpleButton_Taeed");
                db.Messages.Clear();
                taeed.PerformClick();
                empty = db.Messages.Any(m => m.Contains("هیچ سطری ثبت نشده است"));

                Line(form, cash, "1010001", 700, 0);
                Line(form, capital, "506", 0, 500);
                Get<ButtonEdit>(form, "buttonEdit_Description").EditValue = "آورده نقدی";
                taeed.PerformClick();
                refused = db.Messages.Any(m => m.Contains("سند تراز نمی باشد"));

                Get<GridView>(form, "gridView1").SetRowCellValue(1, "Bes", 700m);
                // paid by a cheque of ours drawn against the credit line
                Dialog<ManualSanadFormCheckOutList>(() => Get<SimpleButton>(form, "simpleButton_CheckOut").PerformClick(), cheques =>
                {
                    Dialog<ManualSanadCheckOutForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(cheques, "barButtonItem_New").PerformClick(), cheque =>
                    {
                        Get<LookUpEdit>(cheque, "lookUpEdit_AccountNumber").EditValue = account;
                        Get<TextEdit>(cheque, "textEdit_CheckNumber").EditValue = "555003";
                        Get<TextEdit>(cheque, "textEdit_Price").EditValue = 700m;
                        Get<SimpleButton>(cheque, "simpleButton_Taeed").PerformClick();
                        cheque.Close();
                    });
                    Get<SimpleButton>(cheques, "simpleButton_Taeed").PerformClick();
                });
                Dialog<SabtSanadForm>(() => taeed.PerformClick(), sabt => sabt.Close());
                form.Close();
            });
            db.Answer = DialogResult.OK;
            Assert.True(empty, "a voucher with no lines is refused");
            Assert.True(refused, "an unbalanced voucher is refused");
            Assert.True(Column(list, "Comment").Contains("آورده نقدی"), string.Join("\n", db.Messages));
            list.Close();
            Assert.Contains("555003", OurCheques());
        }

        [Fact]
        public void AChequeOfOursAlreadyAmongTheVouchersChequesIsNotAddedTwice()
        {
            int cash = Sarfasl("1010001"), capital = Sarfasl("506");
            OpeningVouchers();
            int account = BankAccount("ملت", "5016");
            db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('555011', N'', " + account + ", 1, 0, 0, 0)");
            var list = Open(new SanadList(false, true));
            int added = -1;
            db.Answer = DialogResult.Yes;
            Press<ManualSanadForm>(list, "barButtonItem_New", form =>
            {
                Line(form, cash, "1010001", 700, 0);
                Line(form, capital, "506", 0, 700);
                Dialog<ManualSanadFormCheckOutList>(() => Get<SimpleButton>(form, "simpleButton_CheckOut").PerformClick(), cheques =>
                {
                    Dialog<ManualSanadCheckOutForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(cheques, "barButtonItem_New").PerformClick(), cheque =>
                    {
                        // the same cheque confirmed twice before the voucher is saved
                        for (int i = 0; i < 2; i++)
                        {
                            Get<LookUpEdit>(cheque, "lookUpEdit_AccountNumber").EditValue = account;
                            Get<TextEdit>(cheque, "textEdit_CheckNumber").EditValue = "555011";
                            Get<TextEdit>(cheque, "textEdit_Price").EditValue = 700m;
                            Get<SimpleButton>(cheque, "simpleButton_Taeed").PerformClick();
                        }
                        cheque.Close();
                    });
                    added = ManualSanadFormCheckOutList.MyManualSanadCheckOutDtos.Count(d => d.CheckNumber == "555011");
                    cheques.Close();
                });
                form.Close();
            });
            db.Answer = DialogResult.OK;
            list.Close();
            Assert.Equal(1, added);
        }

        /// <summary> a cheque received by a voucher of <paramref name="date"/> (no voucher lines: the list reads the cheque and its voucher's date) </summary>
        int ReceivedCheque(string number, DateTime date, int customer, int bank)
        {
            var da = new Welvevik.MODEL.DA.SanadDA();
            int sanad = da.Insert(new Welvevik.MODEL.DATA.SanadDATA { SanadNumber1 = da.RetMaxSanadNumber1(date), SanadDate = date, Comment = "دریافت چک", StatusId = 1, UserId = 1, SanadTime = "10:00:00" });
            db.Sql("insert into [Check] (LandevanSanadId, PardakhtSanadId, KharjSanadId, VosoolSanadId, BargashtSanadId, BackNumber, SodoorDate, SarresidDate, BankId, BranchName, BranchNumber, AccountNumber, CheckNumber, Price, Comment, AccountIdSource, AccountIdDest, CustomerSourceId, CustomerDestId, SarfaslSourceId, SarfaslDestId, BankToBank, ShenasehSayyad) values ("
                + sanad + ", 0, 0, 0, 0, 1, '" + date.ToString("yyyy-MM-dd") + "', '" + date.ToString("yyyy-MM-dd") + "', " + bank + ", N'مرکزی', '10', '2002', '" + number + "', 900000, N'', 0, 0, " + customer + ", 0, 0, 0, 0, '')");
            return sanad;
        }

        [Fact]
        public void ReceivedChequeIsCollectedIntoTheCashBoxThroughVosoolCheckForm()
        {
            OpeningVoucher(Sarfasl("1010001"), Sarfasl("506"));
            int customer = db.Customer("VC-1");
            db.Sql("insert into Banks (BankName) values (N'ملی')");
            int bank = Convert.ToInt32(Scalar("select max(BankId) from Banks"));
            DateTime received = DateTime.Today.AddDays(1);
            ReceivedCheque("777001", received, customer, bank);

            var form = Open(new VosoolCheckForm(false));
            Get<RadioGroup>(form, "radioGroup_CheckType").SelectedIndex = 1;
            // the cash-box picker lists each cash box once
            Get<CheckEdit>(form, "checkEdit_SelectBankOrSandogh").Checked = true;
            System.Collections.Generic.List<string> boxes = null;
            Dialog<SandoghList>(() => Get<SimpleButton>(form, "simpleButton_SelectBankOrSandogh").PerformClick(), picker =>
            {
                boxes = Column(picker, "SarfaslCode");
                Focus(picker, "SarfaslCode", "1010001");
                Get<SimpleButton>(picker, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(boxes.Distinct(), boxes);
            var view = Get<GridView>(form, "gridView1");
            var taeed = Get<SimpleButton>(form, "simpleButton_Taeed");
            var date = Get<DateEdit>(form, "dateEdit_SanadDate");
            // «سررسید بین دو تاریخ» ticked, the from date emptied and left: no exception, the range kept
            var from = Get<DateEdit>(form, "dateEdit_FromDate");
            Get<DateEdit>(form, "dateEdit_ToDate").EditValue = received;
            Get<CheckEdit>(form, "checkEdit_SelectCkeckTwoDate").Checked = true;
            var box = from.Controls.OfType<TextBox>().First();
            box.Focus();
            box.Text = "";
            Get<DateEdit>(form, "dateEdit_ToDate").Controls.OfType<TextBox>().First().Focus();
            Assert.Equal(DateEdit.ToShamsi(DateTime.Today), from.Text);
            Assert.Contains("777001", Column(form, "CheckNumber"));
            Open(new VosoolCheckForm(false)).Close(); // opens again with the range ticked
            Get<CheckEdit>(form, "checkEdit_SelectCkeckTwoDate").Checked = false;
            db.Answer = DialogResult.Yes;
            db.Messages.Clear();
            // nothing ticked: refused
            taeed.PerformClick();
            Assert.Contains(db.Messages, m => m.Contains("هیچ سطری انتخاب نشده است"));
            // collected before the day it was received: refused, nothing saved
            Focus(form, "CheckNumber", "777001");
            view.SetRowCellValue(view.FocusedRowHandle, "Selected", true);
            date.EditValue = received.AddDays(-1);
            taeed.PerformClick();
            Assert.Contains(db.Messages, m => m.Contains("تاریخ وصول چک از تاریخ دریافت چک نباید کمتر باشد"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select VosoolSanadId from [Check] where CheckNumber = '777001'")));

            Focus(form, "CheckNumber", "777001");
            view.SetRowCellValue(view.FocusedRowHandle, "Selected", true);
            date.EditValue = received;
            taeed.PerformClick();
            db.Answer = DialogResult.OK;
            int vosool = Convert.ToInt32(Scalar("select VosoolSanadId from [Check] where CheckNumber = '777001'"));
            Assert.True(vosool > 0, string.Join("\n", db.Messages));
            // the cash ledger takes the cheque, the cheques receivable give it up
            Assert.Equal(900000m, Convert.ToDecimal(Scalar("select sum(Bed) from SanadDetail where SanadId = " + vosool + " and Col_Code = '101'")));
            Assert.Equal(900000m, Convert.ToDecimal(Scalar("select sum(Bes) from SanadDetail where SanadId = " + vosool + " and Col_Code = '104'")));
            Assert.DoesNotContain("777001", Column(form, "CheckNumber"));
            form.Close();
        }

        /// <summary> of two cheques, the one ticked by a click on its «Selected» cell is collected, the other left </summary>
        [Fact]
        public void TheChequeTickedByAClickIsCollected()
        {
            OpeningVoucher(Sarfasl("1010001"), Sarfasl("506"));
            int customer = db.Customer("VC-2");
            db.Sql("insert into Banks (BankName) values (N'ملت')");
            int bank = Convert.ToInt32(Scalar("select max(BankId) from Banks"));
            ReceivedCheque("777002", DateTime.Today, customer, bank);
            ReceivedCheque("777003", DateTime.Today, customer, bank);

            var form = Open(new VosoolCheckForm(false));
            Get<RadioGroup>(form, "radioGroup_CheckType").SelectedIndex = 1;
            var rows = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", Hidden).GetValue(Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1"));
            var cell = rows.GetCellDisplayRectangle(rows.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Selected").Index, Column(form, "CheckNumber").IndexOf("777003"), false);
            Click(rows, new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            db.Answer = DialogResult.Yes;
            Click(Get<SimpleButton>(form, "simpleButton_Taeed"));
            db.Answer = DialogResult.OK;
            form.Close();
            Assert.True(Convert.ToInt32(Scalar("select VosoolSanadId from [Check] where CheckNumber = '777003'")) > 0, string.Join("\n", db.Messages));
            Assert.Equal(0, Convert.ToInt32(Scalar("select VosoolSanadId from [Check] where CheckNumber = '777002'")));
        }

        /// <summary> a ticked cheque printed from the collection screen shows its own account, branch and cheque numbers </summary>
        [Fact]
        public void TheTickedChequeIsPrintedWithItsOwnNumbers()
        {
            OpeningVoucher(Sarfasl("1010001"), Sarfasl("506"));
            int customer = db.Customer("VC-3");
            db.Sql("insert into Banks (BankName) values (N'صادرات')");
            ReceivedCheque("777004", DateTime.Today, customer, Convert.ToInt32(Scalar("select max(BankId) from Banks")));
            var form = Open(new VosoolCheckForm(false));
            Get<RadioGroup>(form, "radioGroup_CheckType").SelectedIndex = 1;
            Focus(form, "CheckNumber", "777004");
            var view = Get<GridView>(form, "gridView1");
            view.SetRowCellValue(view.FocusedRowHandle, "Selected", true);
            var rows = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (var preview in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Namespace == "Stimulsoft.Report").ToList())
                {
                    rows.AddRange(preview.Controls.OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).SelectMany(p => p.Controls.OfType<DataGridView>())
                        .SelectMany(g => ((System.Data.DataTable)g.DataSource).Rows.Cast<System.Data.DataRow>()).Select(r => string.Join(",", r.ItemArray)));
                    preview.Close();
                }
            };
            timer.Start();
            try { Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_PrintCheck").PerformClick(); Pump(1000); }
            finally { timer.Dispose(); }
            form.Close();
            // account number, bank, branch name, branch number, cheque id, cheque number
            Assert.True(rows.Any(r => r.StartsWith("2002,1,صادرات,مرکزی,10,") && r.Contains(",777004,")), string.Join("\n", rows.Concat(db.Messages)));
        }

        /// <summary> opening vouchers 1 (debits) and 2 (credits), which the opening-balance screens rewrite </summary>
        void OpeningVouchers()
        {
            foreach (int id in new[] { 1, 2 })
                db.Sql("if not exists (select * from Sanad where SanadId = " + id + ") begin set identity_insert Sanad on; insert into Sanad (SanadId, StatusId, SanadDate, VasetehId, sanadnumber2, SanadNumber1, UserId, Comment, End_Save, SaveFromInvoice, SaveFromAuto, SanadType, SanadTime) values ("
                    + id + ", 1, '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "', 0, 0, " + id + ", 1, N'سند افتتاحیه', 0, 0, 0, 0, '08:00:00'); set identity_insert Sanad off end");
        }

        /// <summary>
        /// the trial balances open over posted lines their last-entry lookups cannot read: the column accounts' list fills
        /// with an account posted only on a detail account opened without its sub-account row (as a party's account is
        /// opened under a column other than 103 and 401); the sub and detail lists, over codes shorter than they read, say
        /// so and let their window go
        /// </summary>
        [Fact]
        public void TrialBalancesOpenOverLinesTheirLastEntryLookupsCannotRead()
        {
            OpeningVouchers();
            db.Sql("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'مرور کل', '408', '408', '', ''), (N'مرور طرف حساب', '40800010001', '408', '0001', '0001'), (N'مرور معین', '40901', '409', '01', ''), (N'مرور تفصیلی', '409011', '409', '01', '1')");
            int sanad = db.Number("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, StatusId, Comment) values (908, 0, getdate(), 1, N'مرور حسابها') select scope_identity()");
            db.Sql("insert into SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) values (" + sanad + ", '408', '0001', '0001', 50, 0), (" + sanad + ", '409', '01', '1', 0, 50)");
            try
            {
                var kol = Open(new MorooreHesabhaKolList(false));
                var codes = Rows(kol, "SarfaslCode");
                kol.Close();
                Assert.Contains("408", codes);
                foreach (Form list in new Form[]
                {
                    new MorooreHesabhaMoienList(false, DateTime.Today, DateTime.Today, "409", "مرور", false),
                    new MorooreHesabhaTafziliList(false, DateTime.Today, DateTime.Today, "409", "01", "مرور", "مرور معین", false),
                })
                {
                    db.Messages.Clear();
                    list.Show();
                    for (var until = DateTime.Now.AddSeconds(20); DevExpress.XtraSplashScreen.SplashScreenManager.IsSplashFormVisible && DateTime.Now < until;) Application.DoEvents();
                    list.Close();
                    Assert.False(DevExpress.XtraSplashScreen.SplashScreenManager.IsSplashFormVisible, list.Name + "'s wait window stays");
                    Assert.Single(db.Messages);
                }
            }
            finally
            {
                db.Sql("delete from SanadDetail where SanadId = " + sanad + "\ndelete from Sanad where SanadId = " + sanad + "\ndelete from Sarfasl where Col_Code in ('408', '409')");
            }
        }

        /// <summary>
        /// the column accounts' trial balance refreshed while a load still runs: the second load's worker, starting after the
        /// first went through the accounts, reads the accounts' filter and fills the list
        /// </summary>
        [Fact]
        public void TheColumnAccountsTrialBalanceRefreshedWhileItLoadsKeepsItsFilter()
        {
            var kol = Open(new MorooreHesabhaKolList(false));
            Rows(kol, "SarfaslCode");
            db.Messages.Clear();
            var second = (System.Data.DataSet)typeof(MorooreHesabhaKolList).GetMethod("GetData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kol, null);
            kol.Close();
            Assert.True(db.Messages.Count == 0, string.Join("\n", db.Messages));
            Assert.NotEmpty(second.Tables["اطلاعات حسابها"].Rows);
        }

        [Fact]
        public void OpeningCashBalanceIsKeptInItsAccountThenCorrectedIntoTheOpeningVoucher()
        {
            OpeningVouchers();
            Func<bool, decimal, BankSandoghAvvaleDorehList> save = (firstDoreh, mandeh) =>
            {
                var list = Open(new BankSandoghAvvaleDorehList(firstDoreh));
                var view = Get<GridView>(list, "gridView1");
                Focus(list, "SarfaslName", "صندوق");
                view.SetRowCellValue(view.FocusedRowHandle, "Mandeh", mandeh);
                Get<SimpleButton>(list, "simpleButton_Taeed").PerformClick();
                return list;
            };
            Func<object> cash = () => Scalar("select sum(Bed) from SanadDetail where SanadId = 1 and Col_Code = '101' and Moien_Code = '0001'");
            Func<decimal> kept = () => Convert.ToDecimal(Scalar("select Mandeh from Sarfasl where SarfaslCode = '1010001'"));
            // declined: nothing written (voucher 1 may hold another test's lines)
            object before = cash();
            decimal keptBefore = kept();
            db.Answer = DialogResult.No;
            save(true, 450000m).Close();
            Assert.Equal(keptBefore, kept());
            // the opening period keeps it in the account, for the end of the period to issue in vouchers 1 and 2
            db.Answer = DialogResult.Yes;
            save(true, 450000m).Close();
            Assert.Equal(450000m, kept());
            Assert.Equal(before, cash());
            // corrected later: written into voucher 1, and the list shows it again
            var corrected = save(false, 300000m);
            db.Answer = DialogResult.OK;
            Assert.True(300000m == Convert.ToDecimal(cash()), string.Join("\n", db.Messages));
            Focus(corrected, "SarfaslName", "صندوق");
            Assert.Equal(300000m, Convert.ToDecimal(Get<GridView>(corrected, "gridView1").GetFocusedRowCellValue("Mandeh")));
            corrected.Close();
        }

        [Fact]
        public void OpeningPaidChequeIsAddedThroughTheCorrectionListAndSavedIntoOpeningVoucher2()
        {
            OpeningVouchers();
            db.Customer("EF-1");
            db.Sql("insert into Banks (BankName) values (N'تجارت')");
            int bank = Convert.ToInt32(Scalar("select max(BankId) from Banks"));
            db.Sql("insert into BankAccounts (BankId, BranchName, BranchNumber, CustomerId, AccountNumber, Jari_Hasaneh, IsActive, Col_Code, Moien_Code, Tafzili_Code, AsnadPardakhtaniColCode, AsnadPardakhtaniMoienCode, AsnadPardakhtaniTafziliCode) values ("
                + bank + ", N'بازار', '20', 0, '3003', 1, 1, '102', '', '', '402', '', '')");
            int account = Convert.ToInt32(Scalar("select max(AccountId) from BankAccounts"));

            var list = Open(new EditFirstDorehCheckOutList(new Welvevik.MODEL.DA.CheckDA().FindFirstDorehCheckOutDTO()));
            Action<string> enter = number => Press<EditFirstDorehCheckOutForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_AccountNumber").EditValue = account;
                Get<TextEdit>(form, "textEdit_Price").EditValue = 1200000m;
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = number;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());
            db.Messages.Clear();
            // a number not in the account's cheque book is refused
            enter("888001");
            Assert.Contains(db.Messages, m => m.Contains("شماره چک وارد شده برای این حساب بانکی تعریف نشده است"));
            Assert.Empty(Column(list, "CheckNumber"));

            db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('888001', N'', " + account + ", 1, 0, 0, 0)");
            enter("888001");
            Assert.Equal(new[] { "888001" }, Column(list, "CheckNumber"));

            db.Answer = DialogResult.Yes;
            Get<SimpleButton>(list, "simpleButton_Taeed").PerformClick();
            db.Answer = DialogResult.OK;
            Assert.True(1200000m == Convert.ToDecimal(Scalar("select Price from [Check] where PardakhtSanadId = 2 and CheckNumber = '888001'")), string.Join("\n", db.Messages));
            Assert.Equal(new[] { "888001" }, Column(list, "CheckNumber"));
            list.Close();
        }

        [Fact]
        public void TrustChequeIsReceivedThroughItsListAndRefusedWithoutItsNumber()
        {
            int customer = db.Customer("TC-1");
            db.Sql("insert into Banks (BankName) values (N'سپه')");
            int bank = Convert.ToInt32(Scalar("select max(BankId) from Banks"));
            var list = Open(new TazminCheckList(true));
            bool refused = false;
            Press<TazminCheckForm>(list, "barSubItem_New1", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Get<LookUpEdit>(form, "lookUpEdit_BankName").EditValue = bank;
                Get<TextEdit>(form, "textEdit_AccountNumber").EditValue = "4004";
                Get<TextEdit>(form, "textEdit_Price").EditValue = 3000000m;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                // still open: a trust cheque needs its number
                refused = form.Visible;
            }, form =>
            {
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "555001";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.True(refused, "a cheque without its number is refused");
            Assert.Equal(new[] { "555001" }, Column(list, "CheckNumber"));
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from CheckTazmini where CheckNumber = '555001' and In_Out = 1")));
            list.Close();
        }

        [Fact]
        public void ChequesAverageDueDateIsWeightedByTheirAmounts()
        {
            var form = new RaaseCheckForm();
            form.Show();
            var mabda = new DateTime(2024, 3, 20);
            Get<DateEdit>(form, "dateEdit_MabdaDate").EditValue = mabda;
            var add = Get<SimpleButton>(form, "simpleButton_Add");
            db.Messages.Clear();
            // a cheque without its amount is refused
            add.PerformClick();
            Assert.Contains(db.Messages, m => m.Contains("لطفا مبلغ چک را وارد نمایید"));
            foreach (var (days, price) in new[] { (10, 1000000m), (40, 3000000m) })
            {
                Get<DateEdit>(form, "dateEdit_SarresidDate").EditValue = mabda.AddDays(days);
                Get<SpinEdit>(form, "spinEdit_Price").Value = price;
                add.PerformClick();
            }
            // (10 x 1,000,000 + 40 x 3,000,000) / 4,000,000 = 32.5, rounded to 33 days
            Assert.Equal("33", Get<TextEdit>(form, "textEdit_RaasDay").Text);
            Assert.Equal(DateEdit.ToShamsi(mabda.AddDays(33)), Get<TextEdit>(form, "textEdit_RaasDate").Text);
            form.Close();
        }

        [Fact]
        public void CashFromAPartyIsSavedAsAnAutomaticVoucherThroughAutoMaliForm()
        {
            OpeningVoucher(Sarfasl("1010001"), Sarfasl("506"));
            int customer = db.Customer("AM-1");
            var form = new AutoMaliForm(true);
            form.Show();
            Application.DoEvents();
            Get<RadioGroup>(form, "radioGroup_Amaliyat").SelectedIndex = 3;
            Get<LookUpEdit>(form, "lookUpEdit_FromSarfasl").EditValue = customer;
            Get<TextEdit>(form, "textEdit_MablaghLandevaniNew").EditValue = 500000m;
            Get<TextEdit>(form, "textEdit_Naghd").EditValue = 300000m;
            Get<TextEdit>(form, "textEdit_Description").EditValue = "دریافت نقدی";
            var taeed = Get<SimpleButton>(form, "simpleButton_Taeed");
            Func<int> vouchers = () => Convert.ToInt32(Scalar("select count(*) from Sanad where SaveFromAuto = 1"));
            int before = vouchers();
            db.Answer = DialogResult.Yes;
            db.Messages.Clear();
            // 200,000 of the amount left unpaid: refused
            taeed.PerformClick();
            Assert.Equal(before, vouchers());

            Get<TextEdit>(form, "textEdit_Naghd").EditValue = 500000m;
            Dialog<AutoMaliAcceptForm>(() => taeed.PerformClick(), accept =>
                Dialog<SabtSanadForm>(() => Get<SimpleButton>(accept, "simpleButton_Taeed").PerformClick(), sabt => sabt.Close()));
            db.Answer = DialogResult.OK;
            Assert.True(vouchers() == before + 1, string.Join("\n", db.Messages));
            int sanad = Convert.ToInt32(Scalar("select max(SanadId) from Sanad where SaveFromAuto = 1"));
            Assert.Equal(500000m, Convert.ToDecimal(Scalar("select sum(Bed) from SanadDetail where SanadId = " + sanad + " and Col_Code = '101'")));
            Assert.Equal(500000m, Convert.ToDecimal(Scalar("select sum(Bes) from SanadDetail where SanadId = " + sanad)));
            // the party's invoices to settle open from the toolbar
            db.Messages.Clear();
            bool settle = false;
            Dialog<InvoicesTasviehForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_TasviyehOfFactor").PerformClick(), f => { settle = true; f.Close(); });
            Assert.True(settle, string.Join("\n", db.Messages));
            form.Close();
        }

        /// <summary> our cheques not collected, as the general reports' cheque list (CommonReportForm) shows them </summary>
        internal static System.Collections.Generic.List<string> OurCheques()
        {
            var report = new Welvevik.WinUI.Forms.PreviewReportResult.CommonReportCheck_previewReportResultForm(0, 1, 0, null, false, "", "", "وصول نشده", "");
            report.Show();
            var until = DateTime.Now.AddSeconds(20);
            while (Get<DevExpress.XtraGrid.GridControl>(report, "gridControl1").DataSource == null && DateTime.Now < until) Application.DoEvents();
            var numbers = Column(report, "CheckNumber");
            report.Close();
            return numbers;
        }

        [Fact]
        public void ChequesPaidThroughAutoMaliFormAreAmongOurCheques()
        {
            // vouchers 1 and 2 are the opening ones (cheques paid on voucher 2 are the opening period's)
            OpeningVouchers();
            OpeningVoucher(Sarfasl("1010001"), Sarfasl("506"));
            int customer = db.Customer("AM-2");
            int account = BankAccount("سپه", "5005");
            // each by one cheque of the business's account: paid to the party, and paid to an account ("پرداخت به ...", the expenses)
            foreach (var (operation, payee, number) in new[] { (4, customer, "555001"), (6, Sarfasl("601"), "555002") })
            {
                db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('" + number + "', N'', " + account + ", 1, 0, 0, 0)");
                var form = new AutoMaliForm(true);
                form.Show();
                Application.DoEvents();
                Get<RadioGroup>(form, "radioGroup_Amaliyat").SelectedIndex = operation;
                Get<LookUpEdit>(form, "lookUpEdit_FromSarfasl").EditValue = payee;
                Get<TextEdit>(form, "textEdit_MablaghLandevaniNew").EditValue = 700000m;
                var cheques = Get<ButtonEdit>(form, "textEdit_Check");
                Dialog<AutomaliCheckOutList>(() => cheques.PerformClick(cheques.Properties.Buttons[0]), list =>
                {
                    Dialog<AutomaliCheckOutForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem_New").PerformClick(), cheque =>
                    {
                        Get<LookUpEdit>(cheque, "lookUpEdit_AccountNumber").EditValue = account;
                        Get<TextEdit>(cheque, "textEdit_CheckNumber").EditValue = number;
                        Get<TextEdit>(cheque, "textEdit_Price").EditValue = 700000m;
                        Get<SimpleButton>(cheque, "simpleButton_Taeed").PerformClick();
                        cheque.Close();
                    });
                    Get<SimpleButton>(list, "simpleButton_Taeed").PerformClick();
                });
                db.Answer = DialogResult.Yes;
                Dialog<AutoMaliAcceptForm>(() => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(), accept =>
                    Dialog<SabtSanadForm>(() => Get<SimpleButton>(accept, "simpleButton_Taeed").PerformClick(), sabt => sabt.Close()));
                db.Answer = DialogResult.OK;
                form.Close();
            }
            var ours = OurCheques();
            Assert.True(ours.Contains("555001") && ours.Contains("555002"), string.Join("\n", db.Messages));
        }

        [Fact]
        public void PreviousYearChequesAreKeptThroughTheirList()
        {
            int customer = db.Customer("AC-1");
            db.Sql("insert into Banks (BankName) values (N'ملت')");
            int bank = Convert.ToInt32(Scalar("select max(BankId) from Banks"));
            var list = Open(new AvvaleDorehCheckInList(false));
            Action<string> enter = number => Press<AvvaleDoreCheckInForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_CustomerSource").EditValue = customer;
                Get<LookUpEdit>(form, "lookUpEdit_BankName").EditValue = bank;
                Get<TextEdit>(form, "textEdit_AccountNumber").EditValue = "1001";
                Get<TextEdit>(form, "textEdit_Price").EditValue = 2500000m;
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = number;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());
            // a cheque without its number is not saved
            enter("");
            Assert.Empty(Column(list, "CheckNumber"));
            enter("123456");
            Assert.True(Column(list, "CheckNumber").Contains("123456"), string.Join("\n", db.Messages));

            Focus(list, "CheckNumber", "123456");
            Press<AvvaleDoreCheckInForm>(list, "barButtonItem_Edit", form =>
            {
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "654321";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());
            Assert.Equal(new[] { "654321" }, Column(list, "CheckNumber"));

            Focus(list, "CheckNumber", "654321");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.Empty(Column(list, "CheckNumber"));
            list.Close();
        }

        /// <summary> a bank account of the business (CustomerId 0, as the account picker lists them) </summary>
        int BankAccount(string bankName, string number)
        {
            db.Sql("insert into Banks (BankName) values (N'" + bankName + "')");
            int bank = Convert.ToInt32(Scalar("select max(BankId) from Banks"));
            db.Sql("insert into BankAccounts (BankId, BranchName, BranchNumber, CustomerId, AccountNumber, Jari_Hasaneh, IsActive, Col_Code, Moien_Code, Tafzili_Code, AsnadPardakhtaniColCode, AsnadPardakhtaniMoienCode, AsnadPardakhtaniTafziliCode) values ("
                + bank + ", N'بازار', '20', 0, '" + number + "', 1, 1, '102', '', '', '402', '', '')");
            return Convert.ToInt32(Scalar("select max(AccountId) from BankAccounts"));
        }

        [Fact]
        public void PreviousYearPaidChequesAreKeptThroughTheirList()
        {
            int customer = db.Customer("AO-1");
            int account = BankAccount("صادرات", "6006");
            var list = Open(new AvvaleDorehCheckOutList(false));
            Action<AvvaleDoreCheckOutForm, string> save = (form, number) =>
            {
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = number;
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            };
            db.Messages.Clear();
            // the account is picked from the bank accounts; a number not in its cheque book is refused
            Press<AvvaleDoreCheckOutForm>(list, "barButtonItem_New", form =>
            {
                Dialog<BankAccountList>(() => Get<SimpleButton>(form, "simpleButton_AccountNumber").PerformClick(), accounts =>
                {
                    var until = DateTime.Now.AddSeconds(20);
                    while (Get<GridView>(accounts, "gridView1").Columns.Count == 0 && DateTime.Now < until) Application.DoEvents();
                    Focus(accounts, "AccountNumber", "6006");
                    Get<SimpleButton>(accounts, "simpleButton_Taeed").PerformClick();
                });
                Get<LookUpEdit>(form, "lookUpEdit_CustomerDest").EditValue = customer;
                Get<TextEdit>(form, "textEdit_Price").EditValue = 1500000m;
                save(form, "666001");
                Assert.Contains(db.Messages, m => m.Contains("شماره چک وارد شده برای این حساب بانکی تعریف نشده است"));
                Assert.DoesNotContain("666001", Column(list, "CheckNumber"));
                foreach (string n in new[] { "666001", "666002" })
                    db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('" + n + "', N'', " + account + ", 1, 0, 0, 0)");
                save(form, "666001");
            });
            Assert.True(Column(list, "CheckNumber").Contains("666001"), string.Join("\n", db.Messages));
            Assert.Contains("666001", OurCheques());

            Focus(list, "CheckNumber", "666001");
            Press<AvvaleDoreCheckOutForm>(list, "barButtonItem_Edit", form => save(form, "666002"));
            Assert.Contains("666002", Column(list, "CheckNumber"));
            Assert.DoesNotContain("666001", Column(list, "CheckNumber"));

            Focus(list, "CheckNumber", "666002");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.DoesNotContain("666002", Column(list, "CheckNumber"));
            list.Close();
        }

        [Fact]
        public void OpeningReceivedChequeIsCorrectedThroughItsListAndSavedIntoOpeningVoucher1()
        {
            OpeningVouchers();
            int customer = db.Customer("EI-1");
            db.Sql("insert into Banks (BankName) values (N'کشاورزی')");
            int bank = Convert.ToInt32(Scalar("select max(BankId) from Banks"));
            var list = Open(new EditFirstDorehCheckInList(new Welvevik.MODEL.DA.CheckDA().FindFirstDorehCheckInDTO()));
            Func<object> saved = () => Scalar("select count(*) from [Check] where LandevanSanadId = 1 and CheckNumber in ('444001', '444002')");
            Action commit = () =>
            {
                db.Answer = DialogResult.Yes;
                Get<SimpleButton>(list, "simpleButton_Taeed").PerformClick();
                db.Answer = DialogResult.OK;
            };
            bool refused = false;
            Press<EditFirstDorehCheckInForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_CustomerSource").EditValue = customer;
                Get<LookUpEdit>(form, "lookUpEdit_BankName").EditValue = bank;
                Get<TextEdit>(form, "textEdit_AccountNumber").EditValue = "7007";
                Get<TextEdit>(form, "textEdit_Price").EditValue = 1800000m;
                // a cheque without its number is not taken
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                refused = EditFirstDorehCheckInList.MyEditFirstDorehCheckInDtos.Count == 0;
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "444001";
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            });
            Assert.True(refused, "a cheque without its number is refused");
            Assert.Equal(new[] { "444001" }, Column(list, "CheckNumber"));
            commit();
            Assert.True(Convert.ToInt32(saved()) == 1, string.Join("\n", db.Messages));

            Focus(list, "CheckNumber", "444001");
            Press<EditFirstDorehCheckInForm>(list, "barButtonItem_Edit", form =>
            {
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "444002";
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            });
            Assert.Equal(new[] { "444002" }, Column(list, "CheckNumber"));

            Focus(list, "CheckNumber", "444002");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.Empty(Column(list, "CheckNumber"));
            commit();
            Assert.Equal(0, Convert.ToInt32(saved()));
            list.Close();
        }

        [Fact]
        public void GroupChequesAreGatheredThroughTheirListForOneVoucher()
        {
            int customer = db.Customer("GC-1");
            int account = BankAccount("رفاه", "8008");
            var list = Open(new GroupCheckOutList());
            Action<GroupCheckOutForm, string> save = (form, number) =>
            {
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = number;
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            };
            db.Messages.Clear();
            // a number not in the account's cheque book is refused
            Press<GroupCheckOutForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Get<LookUpEdit>(form, "lookUpEdit_AccountNumber").EditValue = account;
                Get<TextEdit>(form, "textEdit_Price").EditValue = 700000m;
                save(form, "333001");
                Assert.Contains(db.Messages, m => m.Contains("شماره چک وارد شده برای این حساب بانکی تعریف نشده است"));
                Assert.Empty(Column(list, "CheckNumber"));
                foreach (string n in new[] { "333001", "333002" })
                    db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('" + n + "', N'', " + account + ", 1, 0, 0, 0)");
                save(form, "333001");
            });
            Assert.True(Column(list, "CheckNumber").SequenceEqual(new[] { "333001" }), string.Join("\n", db.Messages));

            Focus(list, "CheckNumber", "333001");
            Press<GroupCheckOutForm>(list, "barButtonItem_Edit", form => save(form, "333002"));
            Assert.Equal(new[] { "333002" }, Column(list, "CheckNumber"));
            // confirmed: the cheques the menu posts as one voucher
            Get<SimpleButton>(list, "simpleButton_Taeed").PerformClick();
            Assert.Equal(700000m, list.myCheckList.Single(c => c.CheckNumber == "333002" && c.AccountIdSource == account && c.CustomerDestId == customer).Price);

            Focus(list, "CheckNumber", "333002");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.Empty(Column(list, "CheckNumber"));
            list.Close();
        }

        [Fact]
        public void VatPeriodIsCalculatedThroughItsListAndRefusedWhenNothingIsDue()
        {
            // purchase VAT paid on a voucher of <date> (the default purchase-VAT account 1070002)
            Action<DateTime, decimal> paid = (date, amount) =>
            {
                var da = new Welvevik.MODEL.DA.SanadDA();
                var sanad = new Welvevik.MODEL.DATA.SanadDATA { SanadNumber1 = da.RetMaxSanadNumber1(date), SanadDate = date, Comment = "مالیات خرید", StatusId = 1, UserId = 1, SanadTime = "11:00:00" };
                sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "107", Moien_Code = "0002", Tafzili_Code = "", Bed = amount, CommentLine = "", TypeLine = "" });
                sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bes = amount, CommentLine = "", TypeLine = "" });
                da.Insert(sanad);
            };
            Func<decimal> final = () => Math.Abs(Convert.ToDecimal(Scalar("select FinalSum from TaxAdvantage")));
            var list = Open(new CalcMaliatBarAvarezAfzoodehList(true));
            bool refused = false;
            Press<MohasebehMaliatAfzoodehForm>(list, "barButtonItem_New", form =>
            {
                // the first season of the year the form offers: nothing paid or received in it
                var from = Convert.ToDateTime(Get<DateEdit>(form, "dateEdit_FromDate").EditValue).Date;
                db.Messages.Clear();
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                refused = db.Messages.Any(m => m.Contains("مبلغ کل دریافتی/پرداختی صفر می باشد"));
                paid(from, 90000m);
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.True(refused, "a period with nothing due is refused");
            Assert.True(Column(list, "NumberDoreh").Count == 1, string.Join("\n", db.Messages));
            Assert.Equal(90000m, final());

            // more paid in the period: the correction calculates it again
            var period = Convert.ToDateTime(Scalar("select FromDate from TaxAdvantage"));
            paid(period, 10000m);
            Focus(list, "NumberDoreh", Column(list, "NumberDoreh")[0]);
            Press<MohasebehMaliatAfzoodehForm>(list, "barButtonItem_Edit", form => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick());
            Assert.True(100000m == final(), string.Join("\n", db.Messages));
            list.Close();
        }

        [Fact]
        public void ACustomRangeVatPeriodStaysACustomRangeWhenCorrected()
        {
            // a range before this year's seasons, with purchase VAT paid inside it
            DateTime from = DateTime.Today.AddDays(-400), to = from.AddDays(10);
            var da = new Welvevik.MODEL.DA.SanadDA();
            var sanad = new Welvevik.MODEL.DATA.SanadDATA { SanadNumber1 = da.RetMaxSanadNumber1(from), SanadDate = from.AddDays(1), Comment = "مالیات خرید", StatusId = 1, UserId = 1, SanadTime = "11:00:00" };
            sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "107", Moien_Code = "0002", Tafzili_Code = "", Bed = 50000m, CommentLine = "", TypeLine = "" });
            sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bes = 50000m, CommentLine = "", TypeLine = "" });
            int sanadId = da.Insert(sanad);
            var list = Open(new CalcMaliatBarAvarezAfzoodehList(true));
            try
            {
                Press<MohasebehMaliatAfzoodehForm>(list, "barButtonItem_New", form =>
                {
                    Get<RadioGroup>(form, "radioGroup_DaorehDateType").SelectedIndex = 1;
                    Get<DateEdit>(form, "dateEdit_FromDate").EditValue = from;
                    Get<DateEdit>(form, "dateEdit_ToDate").EditValue = to;
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                });
                Func<object> fasl = () => Scalar("select FaslNumber from TaxAdvantage where FromDate = '" + from.ToString("yyyyMMdd") + "'");
                Assert.True(5 == Convert.ToInt32(fasl()), string.Join("\n", db.Messages));

                Focus(list, "NumberDoreh", Convert.ToString(Scalar("select NumberDoreh from TaxAdvantage where FaslNumber = 5")));
                Press<MohasebehMaliatAfzoodehForm>(list, "barButtonItem_Edit", form => Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick());
                Assert.Equal(5, Convert.ToInt32(fasl()));
            }
            finally
            {
                // the other VAT test reads the one period of this year and the cash account's lines
                db.Sql("delete from TaxAdvantage where FaslNumber = 5\ndelete from SanadDetail where SanadId = " + sanadId + "\ndelete from Sanad where SanadId = " + sanadId);
                list.Close();
            }
        }

        [Fact]
        public void UndoingAMergeFromTheMergedVouchersListFreesItsVouchers()
        {
            int cash = Sarfasl("1010001"), capital = Sarfasl("506");
            var da = new Welvevik.MODEL.DA.SanadDA();
            var ids = new System.Collections.Generic.List<int>();
            foreach (decimal amount in new[] { 300m, 400m })
            {
                var sanad = new Welvevik.MODEL.DATA.SanadDATA { SanadNumber1 = da.RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = "ادغام", StatusId = 1, UserId = 1, SanadTime = "09:00:00" };
                sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bed = amount, CommentLine = "", TypeLine = "" });
                sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "506", Moien_Code = "", Tafzili_Code = "", Bes = amount, CommentLine = "", TypeLine = "" });
                ids.Add(da.Insert(sanad));
            }
            da.UpdateSanadForMerge(ids, 77, DateTime.Today);

            var list = Open(new MergeSanadList(false));
            Assert.Contains("77", Column(list, "MergeSanad_Number"));
            Focus(list, "MergeSanad_Number", "77");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.DoesNotContain("77", Column(list, "MergeSanad_Number"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from Sanad where MergeSanad_Number = 77")));
            list.Close();
        }

        [Fact]
        public void APreviousYearPaidChequeGivenAnotherNumberFreesItsOldChequeBookLeaf()
        {
            int customer = db.Customer("AO-2");
            int account = BankAccount("تجارت", "7078");
            foreach (string n in new[] { "778001", "778002" })
                db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('" + n + "', N'', " + account + ", 1, 0, 0, 0)");
            Func<string, int> leaf = n => Convert.ToInt32(Scalar("select SanadId from CheckNumbers where AccountId = " + account + " and CheckNumber = '" + n + "'"));
            var list = Open(new AvvaleDorehCheckOutList(false));
            Press<AvvaleDoreCheckOutForm>(list, "barButtonItem_New", form =>
            {
                Dialog<BankAccountList>(() => Get<SimpleButton>(form, "simpleButton_AccountNumber").PerformClick(), accounts =>
                {
                    var until = DateTime.Now.AddSeconds(20);
                    while (Get<GridView>(accounts, "gridView1").Columns.Count == 0 && DateTime.Now < until) Application.DoEvents();
                    Focus(accounts, "AccountNumber", "7078");
                    Get<SimpleButton>(accounts, "simpleButton_Taeed").PerformClick();
                });
                Get<LookUpEdit>(form, "lookUpEdit_CustomerDest").EditValue = customer;
                Get<TextEdit>(form, "textEdit_Price").EditValue = 1500000m;
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "778001";
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            });
            Assert.True(Column(list, "CheckNumber").Contains("778001"), string.Join("\n", db.Messages));
            Assert.Equal(2, leaf("778001"));

            // the cheque given the book's next leaf through its form's confirm: the old leaf is free again
            Focus(list, "CheckNumber", "778001");
            Press<AvvaleDoreCheckOutForm>(list, "barButtonItem_Edit", form =>
            {
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "778002";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());
            Assert.True(Column(list, "CheckNumber").Contains("778002"), string.Join("\n", db.Messages));
            list.Close();
            db.Sql("delete from [Check] where CheckNumber in ('778001', '778002')");
            Assert.Equal(2, leaf("778002"));
            Assert.Equal(0, leaf("778001"));
        }

        [Fact]
        public void APreviousYearChequeSteppedToInItsFormIsTheOneSaved()
        {
            int customer = db.Customer("AC-2");
            db.Sql("insert into Banks (BankName) values (N'سپه')");
            int bank = Convert.ToInt32(Scalar("select max(BankId) from Banks"));
            var list = Open(new AvvaleDorehCheckInList(false));
            foreach (string number in new[] { "801001", "801002" })
                Press<AvvaleDoreCheckInForm>(list, "barButtonItem_New", form =>
                {
                    Get<LookUpEdit>(form, "lookUpEdit_CustomerSource").EditValue = customer;
                    Get<LookUpEdit>(form, "lookUpEdit_BankName").EditValue = bank;
                    Get<TextEdit>(form, "textEdit_AccountNumber").EditValue = "1002";
                    Get<TextEdit>(form, "textEdit_Price").EditValue = 700000m;
                    Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = number;
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                }, form => form.Close());
            Assert.True(Column(list, "CheckNumber").Contains("801002"), string.Join("\n", db.Messages));

            // opened on the first, stepped to the second, given another number and confirmed
            Focus(list, "CheckNumber", "801001");
            string shown = null;
            Press<AvvaleDoreCheckInForm>(list, "barButtonItem_Edit", form =>
            {
                // the list's rows come in no set order: «بعدی», then «قبلی», until the second is shown
                foreach (string step in new[] { "barButtonItem_Next", "barButtonItem_Previous" })
                    for (int i = 0; i < 50 && Get<TextEdit>(form, "textEdit_CheckNumber").Text != "801002"; i++)
                        Get<DevExpress.XtraBars.BarButtonItem>(form, step).PerformClick();
                shown = Get<TextEdit>(form, "textEdit_CheckNumber").Text;
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "801003";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());
            var numbers = Column(list, "CheckNumber");
            list.Close();
            // the opening-period correction list reads these cheques too
            db.Sql("delete from [Check] where CheckNumber in ('801001', '801002', '801003')");
            Assert.Equal("801002", shown);
            Assert.Contains("801001", numbers);
            Assert.Contains("801003", numbers);
            Assert.DoesNotContain("801002", numbers);
        }

        [Fact]
        public void OpeningPaidChequesSayadIdIsNotKeptForTheNextCheque()
        {
            int customer = db.Customer("EF-2");
            db.Sql("insert into Banks (BankName) values (N'ملت')");
            int bank = Convert.ToInt32(Scalar("select max(BankId) from Banks"));
            db.Sql("insert into BankAccounts (BankId, BranchName, BranchNumber, CustomerId, AccountNumber, Jari_Hasaneh, IsActive, Col_Code, Moien_Code, Tafzili_Code, AsnadPardakhtaniColCode, AsnadPardakhtaniMoienCode, AsnadPardakhtaniTafziliCode) values ("
                + bank + ", N'مرکزی', '21', 0, '3013', 1, 1, '102', '', '', '402', '', '')");
            int account = Convert.ToInt32(Scalar("select max(AccountId) from BankAccounts"));
            db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('889001', N'', " + account + ", 1, 0, 0, 0)");

            var list = Open(new EditFirstDorehCheckOutList(new Welvevik.MODEL.DA.CheckDA().FindFirstDorehCheckOutDTO()));
            string left = null;
            Press<EditFirstDorehCheckOutForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_CustomerDest").EditValue = customer;
                Get<LookUpEdit>(form, "lookUpEdit_AccountNumber").EditValue = account;
                Get<TextEdit>(form, "textEdit_Price").EditValue = 500000m;
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "889001";
                Get<TextEdit>(form, "textEdit_ShenasehSayyad").EditValue = "1234567890123456";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                // the form stays open for the next cheque
                left = Convert.ToString(Get<TextEdit>(form, "textEdit_ShenasehSayyad").EditValue);
            }, form => form.Close());
            var numbers = Column(list, "CheckNumber");
            list.Close();
            Assert.Equal(new[] { "889001" }, numbers);
            Assert.Equal("", left);
        }
    }
}
