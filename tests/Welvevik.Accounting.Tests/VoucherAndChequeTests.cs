using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Accounting.Tests
{
    /// <summary> a voucher edited from the voucher list; group cheques posted on their parties' accounts as our cheques </summary>
    [Collection("screens")]
    public class VoucherAndChequeTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public VoucherAndChequeTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        /// <summary> the voucher's lines' sum of a column </summary>
        decimal Sum(string column, int sanadId, string where) => db.Number("select isnull(sum(" + column + "), 0) from SanadDetail where SanadId = " + sanadId + " and " + where);

        [Fact]
        public void EditedVoucherOpensWithItsLinesIsSavedAndCloses()
        {
            var da = new SanadDA();
            // a voucher of its own number (the edit keeps the number)
            var sanad = new SanadDATA { SanadNumber1 = 9301, SanadDate = DateTime.Today, Comment = "اصلاح سند", StatusId = 1, UserId = 1, SanadTime = "09:30:00" };
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bed = 400, CommentLine = "", TypeLine = "" });
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "506", Moien_Code = "", Tafzili_Code = "", Bes = 400, CommentLine = "", TypeLine = "" });
            int id = da.Insert(sanad);
            var list = Open(new SanadList(false, true));
            Focus(list, "SanadId", id.ToString());
            int rows = 0;
            string number = null;
            db.Answer = DialogResult.Yes;
            db.Messages.Clear();
            Press<ManualSanadForm>(list, "barButtonItem_Edit", form =>
            {
                var view = Get<GridView>(form, "gridView1");
                rows = view.DataRowCount;
                number = Get<TextEdit>(form, "textEdit_SanadNumber").Text;
                view.SetRowCellValue(0, "Bed", 650m);
                view.SetRowCellValue(1, "Bes", 650m);
                // saved, the form closes itself
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                if (form.Visible) form.Close();
            });
            db.Answer = DialogResult.OK;
            Assert.Equal(2, rows);
            Assert.Equal("9301", number);
            Assert.True(650m == Sum("Bed", id, "Col_Code = '101'"), string.Join("\n", db.Messages));
            // closing saves the form's layout where the user's layouts are kept
            Assert.DoesNotContain(db.Messages, m => m.Contains("path"));
            list.Close();
        }

        [Fact]
        public void GroupChequesArePostedOnTheirPartiesAccountsAsOurCheques()
        {
            int customer = db.Customer("GP-1");
            db.Sql("update Customer set Col_Code_Bed = '103', Moien_Code_Bed = '0071', Tafzili_Code_Bed = '', Col_Code_Bes = '103', Moien_Code_Bes = '0071', Tafzili_Code_Bes = '' where CustomerId = " + customer +
                "\ninsert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'علی رضایی', '1030071', '103', '0071', '')" +
                "\ninsert into Banks (BankName) values (N'پاسارگاد')");
            int account = db.Number("insert into BankAccounts (BankId, BranchName, BranchNumber, CustomerId, AccountNumber, Jari_Hasaneh, IsActive, Col_Code, Moien_Code, Tafzili_Code, AsnadPardakhtaniColCode, AsnadPardakhtaniMoienCode, AsnadPardakhtaniTafziliCode) values ("
                + "(select max(BankId) from Banks), N'بازار', '20', 0, '9119', 1, 1, '102', '', '', '402', '', '') select scope_identity()");
            db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('222001', N'', " + account + ", 1, 0, 0, 0)");

            var list = Open(new GroupCheckOutList());
            Press<GroupCheckOutForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Get<LookUpEdit>(form, "lookUpEdit_AccountNumber").EditValue = account;
                Get<TextEdit>(form, "textEdit_Price").EditValue = 800000m;
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "222001";
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            });
            Get<SimpleButton>(list, "simpleButton_Taeed").PerformClick();
            list.Close();
            // posted as the main window posts the list's cheques
            var sanad = new SanadDATA { SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = "چک گروهی", StatusId = 1, UserId = 1, SanadTime = "10:30:00", SanadType = 30 };
            Dialog<SabtSanadForm>(() => new CheckDA().InsertCheckInOutGroupList(sanad, list.myCheckList), s => s.Close());
            int id = db.Number("select PardakhtSanadId from [Check] where CheckNumber = '222001'");
            Assert.True(800000m == Sum("Bed", id, "Col_Code = '103' and Moien_Code = '0071'"), string.Join("\n", db.Messages));
            Assert.Equal(800000m, Sum("Bes", id, "Col_Code = '402'"));

            Assert.Contains("222001", AccountingTests.OurCheques());
        }

        /// <summary> the group cheques' voucher is committed before its number is shown, not while the dialog waits </summary>
        [Fact]
        public void GroupChequesVoucherIsSavedBeforeItsNumberIsShown()
        {
            int customer = db.Customer("GP-2");
            db.Sql("update Customer set Col_Code_Bed = '103', Moien_Code_Bed = '0072', Tafzili_Code_Bed = '', Col_Code_Bes = '103', Moien_Code_Bes = '0072', Tafzili_Code_Bes = '' where CustomerId = " + customer +
                "\ninsert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'مریم رضایی', '1030072', '103', '0072', '')" +
                "\ninsert into Banks (BankName) values (N'پاسارگاد')");
            int account = db.Number("insert into BankAccounts (BankId, BranchName, BranchNumber, CustomerId, AccountNumber, Jari_Hasaneh, IsActive, Col_Code, Moien_Code, Tafzili_Code, AsnadPardakhtaniColCode, AsnadPardakhtaniMoienCode, AsnadPardakhtaniTafziliCode) values ("
                + "(select max(BankId) from Banks), N'بازار', '21', 0, '9120', 1, 1, '102', '', '', '402', '', '') select scope_identity()");
            db.Sql("insert into CheckNumbers (CheckNumber, Description, AccountId, UserId, SanadId, BargashtSanadId, VosoolSanadId) values ('222101', N'', " + account + ", 1, 0, 0, 0)");
            var list = Open(new GroupCheckOutList());
            Press<GroupCheckOutForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_Customer").EditValue = customer;
                Get<LookUpEdit>(form, "lookUpEdit_AccountNumber").EditValue = account;
                Get<TextEdit>(form, "textEdit_Price").EditValue = 300000m;
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "222101";
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            });
            Get<SimpleButton>(list, "simpleButton_Taeed").PerformClick();
            list.Close();
            var sanad = new SanadDATA { SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = "چک گروهی", StatusId = 1, UserId = 1, SanadTime = "10:40:00", SanadType = 30 };
            int seen = -1;
            // another connection reads the cheque while the voucher's number is on the screen
            Dialog<SabtSanadForm>(() => new CheckDA().InsertCheckInOutGroupList(sanad, list.myCheckList), s => { seen = db.Number("select count(*) from [Check] where CheckNumber = '222101'"); s.Close(); });
            Assert.True(1 == seen, string.Join("\n", db.Messages));
        }

        /// <summary> a paid cheque that came back (a return voucher, not collected) shows as returned in the cheque inquiry </summary>
        [Fact]
        public void AReturnedPaidChequeShowsAsReturnedInTheInquiry()
        {
            int customer = db.Customer("GP-3");
            db.Sql("insert into Banks (BankName) values (N'تجارت')");
            int bank = db.Number("select max(BankId) from Banks");
            var da = new SanadDA();
            Func<string, int> voucher = comment => da.Insert(new SanadDATA { SanadNumber1 = da.RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = comment, StatusId = 1, UserId = 1, SanadTime = "10:50:00" });
            int paid = voucher("پرداخت چک"), back = voucher("برگشت چک");
            db.Sql("insert into [Check] (LandevanSanadId, PardakhtSanadId, KharjSanadId, VosoolSanadId, BargashtSanadId, BackNumber, SodoorDate, SarresidDate, BankId, BranchName, BranchNumber, AccountNumber, CheckNumber, Price, Comment, AccountIdSource, AccountIdDest, CustomerSourceId, CustomerDestId, SarfaslSourceId, SarfaslDestId, BankToBank, ShenasehSayyad) values (0, "
                + paid + ", 0, 0, " + back + ", 1, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', " + bank + ", N'مرکزی', '10', '3003', '333101', 450000, N'', 0, 0, 0, " + customer + ", 0, 0, 0, '')");
            var rows = new CheckDA().FindEstelamCheckOutDataSetDtos().Tables["EstelamCheckOutDT"].Select("CheckNumber = '333101'");
            Assert.Single(rows);
            Assert.Equal("برگشت شده", Convert.ToString(rows[0]["CheckStatus"]));
        }

        /// <summary> a received cheque due on a day is summed in the calendar's day panel on a machine whose calendar is not Gregorian (th-TH) </summary>
        [Fact]
        public void AReceivedChequeDueOnADayIsSummedInItsPanelUnderAThaiCalendar()
        {
            int customer = db.Customer("YD-1");
            db.Sql("insert into Banks (BankName) values (N'ملت')");
            int bank = db.Number("select max(BankId) from Banks");
            var day = DateTime.Today.AddYears(3).AddDays(17);
            int received = new SanadDA().Insert(new SanadDATA { SanadNumber1 = new SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = "دریافت چک", StatusId = 1, UserId = 1, SanadTime = "11:10:00" });
            db.Sql("insert into [Check] (LandevanSanadId, PardakhtSanadId, KharjSanadId, VosoolSanadId, BargashtSanadId, BackNumber, SodoorDate, SarresidDate, BankId, BranchName, BranchNumber, AccountNumber, CheckNumber, Price, Comment, AccountIdSource, AccountIdDest, CustomerSourceId, CustomerDestId, SarfaslSourceId, SarfaslDestId, BankToBank, ShenasehSayyad) values ("
                + received + ", 0, 0, 0, 0, 1, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '" + day.ToString("yyyy-MM-dd") + "', " + bank + ", N'مرکزی', '10', '3003', '777101', 777000, N'', 0, 0, " + customer + ", 0, 0, 0, 0, '')");
            string expected = new CommonDA().FixedMyNumber("777000");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
            try
            {
                using (var panel = new Welvevik.WinUI.Forms.UsControl.PanelForYadavar_USControl(day))
                    Assert.Equal(expected, Convert.ToString(Get<TextEdit>(panel, "textEdit_CheckIn").EditValue));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary> a day clicked in the calendar's month view redraws the month and disposes the panels it replaced </summary>
        [Fact]
        public void ADayClickedInTheMonthViewDisposesThePanelsItReplaces()
        {
            using (var form = new Form())
            {
                var month = new Welvevik.WinUI.Forms.UsControl.EventViewer_Year_UserControl(DateTime.Today);
                form.Controls.Add(month);
                form.Show();
                var detail = Get<PanelControl>(month, "panelControl_Detail");
                int shown = detail.Controls.Count;
                var day = detail.Controls.OfType<Welvevik.WinUI.Forms.UsControl.PanelForYadavar_USControl>().First();
                Get<SimpleButton>(day, "simpleButton_Event").PerformClick();
                Assert.True(day.IsDisposed);
                Assert.Equal(shown, detail.Controls.Count);
            }
        }

        /// <summary> undoing one of two cheques deposited to different accounts keeps the other's line on its own account </summary>
        [Fact]
        public void UndoingOneDepositedChequeKeepsTheOtherOnItsOwnAccount()
        {
            db.Sql("insert into Banks (BankName) values (N'سپه')\ninsert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'در جریان وصول ۱', '1020081', '102', '0081', '')"
                + "\ninsert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'در جریان وصول ۲', '1020082', '102', '0082', '')");
            int bank = db.Number("select max(BankId) from Banks");
            Func<string, int> account = moien => db.Number("insert into BankAccounts (BankId, BranchName, BranchNumber, CustomerId, AccountNumber, Jari_Hasaneh, IsActive, Col_Code, Moien_Code, Tafzili_Code, DarJaryanVosoolColCode, DarJaryanVosoolMoienCode, DarJaryanVosoolTafziliCode) values ("
                + bank + ", N'بازار', '30', 0, '9" + moien + "', 1, 1, '102', '', '', '102', '" + moien + "', '') select scope_identity()");
            int first = account("0081"), second = account("0082");
            var da = new SanadDA();
            var sanad = new SanadDATA { SanadNumber1 = da.RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = "به حساب خواباندن", StatusId = 1, UserId = 1, SanadTime = "11:20:00" };
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "102", Moien_Code = "0081", Tafzili_Code = "", Bed = 100, CommentLine = "", TypeLine = "" });
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "102", Moien_Code = "0082", Tafzili_Code = "", Bed = 200, CommentLine = "", TypeLine = "" });
            sanad.SanadDetails.Add(new SanadDetailDATA { Col_Code = "104", Moien_Code = "0001", Tafzili_Code = "", Bes = 300, CommentLine = "", TypeLine = "" });
            sanad.SanadId = da.Insert(sanad);
            Func<string, int, int, int> cheque = (number, dest, price) => db.Number("insert into [Check] (LandevanSanadId, PardakhtSanadId, KharjSanadId, VosoolSanadId, BargashtSanadId, BeHesabKhabandanSanadId, BackNumber, SodoorDate, SarresidDate, BankId, BranchName, BranchNumber, AccountNumber, CheckNumber, Price, Comment, AccountIdSource, AccountIdDest, CustomerSourceId, CustomerDestId, SarfaslSourceId, SarfaslDestId, BankToBank, ShenasehSayyad) values (0, 0, 0, 0, 0, "
                + sanad.SanadId + ", 1, '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', " + bank + ", N'مرکزی', '10', '3003', '" + number + "', " + price + ", N'', 0, " + dest + ", 0, 0, 0, 0, 0, '') select scope_identity()");
            int a = cheque("888101", first, 100), b = cheque("888102", second, 200);
            db.Sql("insert into SanadIndex (InvoiceId, CheckId, SanadId) values (0, " + a + ", " + sanad.SanadId + ")\ninsert into SanadIndex (InvoiceId, CheckId, SanadId) values (0, " + b + ", " + sanad.SanadId + ")");
            da.Update_UndoCheck_BehesabKhabandan(sanad, new CheckDA().GetByIdByDapper(a));
            Assert.True(200m == Sum("Bed", sanad.SanadId, "Col_Code = '102' and Moien_Code = '0082'"), string.Join("\n", db.Messages));
            Assert.Equal(0m, Sum("Bed", sanad.SanadId, "Moien_Code = '0081'"));
        }

        /// <summary> a group cheque's amount typed and then cleared leaves no words of the old amount for the cheque's print </summary>
        [Fact]
        public void GroupChequeAmountClearedKeepsNoWordsOfTheOldAmount()
        {
            string words = null;
            var list = Open(new GroupCheckOutList());
            Press<GroupCheckOutForm>(list, "barButtonItem_New", form =>
            {
                Get<TextEdit>(form, "textEdit_Price").EditValue = 800000m;
                Get<TextEdit>(form, "textEdit_Price").EditValue = null;
                words = Get<LabelControl>(form, "labelControl_PriceToText").Text;
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            });
            list.Close();
            Assert.Equal("", words);
        }
    }
}
