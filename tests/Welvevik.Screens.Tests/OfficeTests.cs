using System;
using System.Linq;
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

        /// <summary> New: an empty name refused (the form kept open), then two records saved one after the other in the same form </summary>
        static void TwoSaved<TForm>(System.Windows.Forms.Form list, string column, string field, string first, string second) where TForm : System.Windows.Forms.Form
        {
            int steps = 0;
            Action<TForm, string> ok = (form, name) =>
            {
                steps++;
                Get<TextEdit>(form, field).EditValue = name;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            };
            Press<TForm>(list, "barButtonItem_New", form => ok(form, ""), form => ok(form, first), form => ok(form, second), form => form.Close());
            Assert.Equal(3, steps);
            Assert.Equal(new[] { first, second }, Column(list, column));
        }

        /// <summary> the printing house's statuses and the office sections from the main window's items; a section opens for Edit without an error </summary>
        [Fact]
        public void StatusesAndOfficeSectionsAreKeptThroughTheirListsFromTheMainWindow()
        {
            using (var home = new HomePageForm())
            {
                var statuses = Open(Door(home, "barButtonItem_CommonStatusList"));
                TwoSaved<CommonStatusForm>(statuses, "CommonStatusName", "textEdit_CommonStatusName", "در حال چاپ", "تحویل شده");
                statuses.Close();

                var sections = Open(Door(home, "barButtonItem_EdariSectionList"));
                TwoSaved<EdariSectionForm>(sections, "EdariSectionName", "textEdit_EdariSectionName", "حسابداری", "انبار");
                Focus(sections, "EdariSectionName", "انبار");
                int messages = db.Messages.Count;
                string shown = null;
                Press<EdariSectionForm>(sections, "barButtonItem_Edit", form => { shown = Get<TextEdit>(form, "textEdit_EdariSectionName").Text; form.Close(); });
                Assert.Equal("انبار", shown);
                Assert.Empty(db.Messages.Skip(messages));
                sections.Close();
            }
        }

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
