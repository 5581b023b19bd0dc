using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Lists.Tests
{
    /// <summary> the menu lists whose New and Edit open their forms: scrolling messages, company bank accounts, rooms, meeting minutes </summary>
    [Collection("screens")]
    public class NewEditListsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public NewEditListsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void ScrollingMessagesAreKeptThroughMessageForm()
        {
            db.Sql("insert into Messages (MessageId, MessageText) values (" + db.Number("select isnull(max(MessageId), 0) + 1 from Messages") + ", N'خوش آمدید')");
            var list = Open(new MessagesList(false));
            Assert.Contains("خوش آمدید", Column(list, "MessageText"));
            NewEditDelete<MessageForm>(list, "MessageText", "memoEdit_MessageText", "تخفیف ویژه", "تخفیف پایان فصل");
        }

        /// <summary> a new company's first bank, added through the list the "..." beside the bank opens, and picked there </summary>
        [Fact]
        public void CompanyBankAccountsAreKeptThroughCustomerBankAccountForm()
        {
            var list = Open(new BankAccountList(false, true));
            NewEditDelete<CustomerBankAccountForm>(list, "AccountNumber", "textEdit_AccountNumber", "1001", "1002",
                form => Dialog<BankList>(() => Dots(Get<LookUpEdit>(form, "lookUpEdit_Bank")), banks =>
                {
                    Press<BankForm>(banks, "barButtonItem_New", f => { Get<TextEdit>(f, "textEdit_BankName").EditValue = "ملت"; Get<SimpleButton>(f, "simpleButton_Enseraf").PerformClick(); });
                    Focus(banks, "BankName", "ملت");
                    Get<SimpleButton>(banks, "simpleButton_Taeed").PerformClick();
                }));
        }

        [Fact]
        public void HotelRoomsAreKeptThroughRoomForm()
        {
            int rent = db.Number("select SarfaslId from Sarfasl where SarfaslCode = '9010001'");
            db.Sql("insert into Room (RoomNumber, RoomPriceInOneDay, FewTakht, RoomStatus, Description, SarfaslIdForRent) values ('100', 500, 2, 0, N'همکف', " + rent + ")");
            var list = Open(new RoomList(false));
            Assert.Contains("100", Column(list, "RoomNumber"));
            bool kept = false;
            NewEditDelete<RoomForm>(list, "RoomNumber", "textEdit_RoomNumber", "201", "رو به دریا", form =>
            {
                // a number already saved is refused, the dialog kept open
                Get<LookUpEdit>(form, "lookUpEdit_SarfaslForRent").EditValue = rent;
                Get<TextEdit>(form, "textEdit_RoomNumber").EditValue = "100";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                kept = form.DialogResult == DialogResult.None;
                Get<TextEdit>(form, "textEdit_RoomNumber").EditValue = "201";
            }, "Description", "textEdit_Description");
            Assert.True(kept);
            Assert.Contains("شماره اتاق تکراری است", db.Messages);
        }

        [Fact]
        public void MeetingMinutesAreKeptThroughMeetingForm()
        {
            int subject = db.Number("insert into MeetingSubject (Subject) values (N'بودجه') select scope_identity()");
            db.Sql("insert into Meeting (DaftarNumber, MeetingNumber1, MeetingNumber2, MeetingDate, MeetingSubjectId, MeetingComment, UserId) values (1, 1, 0, '2020-01-01', " + subject + ", N'جلسه اول', 1)");
            var list = Open(new MeetingList(false));
            Assert.Contains("جلسه اول", Column(list, "MeetingComment"));
            // the new meeting's subject added through the list the "..." beside the subject opens, and picked there
            NewEditDelete<MeetingForm>(list, "MeetingComment", "memoEdit_MeetingComment", "تصویب بودجه", "تصویب نهایی بودجه",
                form => Dialog<MeetingSubjectList>(() => Dots(Get<LookUpEdit>(form, "lookUpEdit_MeetingSubject")), subjects =>
                {
                    Press<MeetingSubjectForm>(subjects, "barButtonItem_New", f => { Get<TextEdit>(f, "textEdit_Subject").EditValue = "تصویب"; Get<SimpleButton>(f, "simpleButton_Enseraf").PerformClick(); });
                    Focus(subjects, "Subject", "تصویب");
                    Get<SimpleButton>(subjects, "simpleButton_Taeed").PerformClick();
                }));
            Assert.Equal(1, db.Number("select count(*) from Meeting"));
        }

        /// <summary> presses the "..." beside a lookup </summary>
        static void Dots(Control lookUp) => lookUp.Parent.Controls.OfType<SimpleButton>().Single().PerformClick();

        /// <summary> the transfer slips' ready-made descriptions, kept through their list (the "..." beside a slip's description opens it) </summary>
        [Fact]
        public void TransferSlipDescriptionsAreKeptThroughHavalehCommentForm()
        {
            NewEditDelete<HavalehCommentForm>(Open(new HavalehCommentsList(true)), "HavalehComment", "textEdit_HavalehComment", "تحویل فوری", "تحویل فردا");
        }

        /// <summary> the previous year's received cheques: the edit form moved to the next row by its navigator saves into that row </summary>
        [Fact]
        public void OpeningChequeFormSavesTheRowItsNavigatorMovedTo()
        {
            int customer = db.Customer("NV-1");
            db.Sql("insert into Banks (BankName) values (N'سپه')");
            int bank = db.Number("select max(BankId) from Banks");
            var list = Open(new EditFirstDorehCheckInList(new Welvevik.MODEL.DA.CheckDA().FindFirstDorehCheckInDTO()));
            // the list's dates shown in the Persian calendar, as the program's Windows shows them: the form reads them back from that text
            var common = new Welvevik.MODEL.DA.CommonDA();
            Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1").CustomColumnDisplayText += (s, e) =>
            {
                if (e.Value is System.DateTime date) e.DisplayText = common.MiladiToShamsi(date);
            };
            Press<EditFirstDorehCheckInForm>(list, "barButtonItem_New", form =>
            {
                Get<LookUpEdit>(form, "lookUpEdit_CustomerSource").EditValue = customer;
                Get<LookUpEdit>(form, "lookUpEdit_BankName").EditValue = bank;
                Get<TextEdit>(form, "textEdit_AccountNumber").EditValue = "9009";
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "555001";
                Get<TextEdit>(form, "textEdit_Price").EditValue = 1000000m;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "555002";
                Get<TextEdit>(form, "textEdit_Price").EditValue = 2000000m;
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            });
            Assert.Equal(new[] { "555001", "555002" }, Column(list, "CheckNumber").Where(n => n.StartsWith("5550")));

            Focus(list, "CheckNumber", "555001");
            string moved = null;
            Press<EditFirstDorehCheckInForm>(list, "barButtonItem_Edit", form =>
            {
                Get<DevExpress.XtraBars.BarButtonItem>(form, "barButtonItem_Next").PerformClick();
                moved = Get<TextEdit>(form, "textEdit_CheckNumber").Text;
                Get<TextEdit>(form, "textEdit_CheckNumber").EditValue = "555003";
                Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick();
            });
            Assert.True(moved == "555002", moved + "\n" + string.Join("\n", db.Messages));
            Assert.Equal(new[] { "555001", "555003" }, Column(list, "CheckNumber").Where(n => n.StartsWith("5550")));
            list.Close();
        }
    }
}
