using System;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the office add-on's file cartons: folders by subject, carton and row </summary>
    [Collection("screens")]
    public class OfficeTests
    {
        readonly Screens db;
        public OfficeTests(Screens db) { this.db = db; }

        void Save(System.Windows.Forms.Form list, string button, string radif, string sharh) =>
            Press<KartonParvandehForm>(list, button, form =>
            {
                if (radif != null) Get<TextEdit>(form, "textEdit_Radif").EditValue = radif;
                Get<TextEdit>(form, "textEdit_Sharh").EditValue = sharh;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            }, form => form.Close());

        [Fact]
        public void FileCartonsAreKeptThroughTheirListAndARowNumberIsNotTakenTwice()
        {
            db.Sql("insert into Mozo (MozoName, MozoCode) values (N'قراردادها', N'5')");
            db.Sql("insert into KartonParvandeh (MozoId, Radif, KartonNumber1, KartonNumber2, PooshehNo, Sharh, UserId) select MozoId, 1, N'5', N'1', 1, N'اول', "
                   + HomePageForm.CurrentUser_Data.UserId + " from Mozo");
            var list = Open(new KartonParvandehList(false));
            Assert.Contains("اول", Column(list, "Sharh"));

            Save(list, "barButtonItem_New", "1", "دوم");
            Assert.DoesNotContain("دوم", Column(list, "Sharh"));
            Assert.Contains("شماره ردیف تکراری است . ", db.Messages);
            Save(list, "barButtonItem_New", "2", "دوم");
            Focus(list, "Sharh", "دوم");
            Save(list, "barButtonItem_Edit", null, "سوم");
            Assert.Equal(new[] { "اول", "سوم" }, Column(list, "Sharh"));

            Focus(list, "Sharh", "اول");
            Press<System.Windows.Forms.Form>(list, "barButtonItem_Delete", new Action<System.Windows.Forms.Form>[0]);
            Assert.Equal(new[] { "سوم" }, Column(list, "Sharh"));
            list.Close();
        }

        [Fact]
        public void DailyNotesAreKeptThroughTheirList()
        {
            int clerk = db.Customer("menu-kr");
            db.Sql("update Customer set Personel = 1 where CustomerId = " + clerk);
            int subject = db.Number("insert into NoteMozo (NoteMozoName) values (N'menu-بانک') select scope_identity()");
            db.Sql("insert into UserDailyNote (KarmandId, PublicNote, NoteMozoId, Sharh, NoteDate, NoteTime, UserId) values (" + clerk + ", 0, " + subject + ", N'menu-چک', getdate(), N'10:00', 1)");
            var list = Open(new UserDailyNoteList(false));
            Assert.Contains("menu-چک", Column(list, "Sharh"));
            NewEditDelete<UserDailyNoteForm>(list, "Sharh", "memoEdit_Sharh", "menu-تماس با بانک", "menu-تماس با بیمه", form =>
            {
                Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUpEdit_Karmand").EditValue = clerk;
                Get<DevExpress.XtraEditors.LookUpEdit>(form, "lookUpEdit_NoteMozo").EditValue = subject;
            });
        }
    }
}
