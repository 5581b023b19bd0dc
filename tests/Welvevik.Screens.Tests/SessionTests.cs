using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens.Tests
{
    /// <summary> the status bar's lock: only the user's password or leaving the program ends it </summary>
    [Collection("screens")]
    public class SessionTests
    {
        readonly Screens db;
        public SessionTests(Screens db) { this.db = db; }

        [Fact]
        public void TheLockOpensOnlyToThePassword()
        {
            HomePageForm.CurrentUser_Data.UserPassword = "1234";
            bool stayed = false;
            var unlock = new myLockForm();
            Dialog<myLockForm>(() => unlock.ShowDialog(),
                form => { Get<TextEdit>(form, "textEdit_Password").EditValue = "9"; Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(); },
                form => { Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick(); },
                form => { stayed = true; Get<TextEdit>(form, "textEdit_Password").EditValue = "1234"; Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(); });
            Assert.True(stayed, "a wrong password, and exit answered No, keep the lock");
            Assert.False(unlock._Exit || myLockForm.forceclose);

            db.Answer = DialogResult.Yes;
            var leave = new myLockForm();
            Dialog<myLockForm>(() => leave.ShowDialog(), form => Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick());
            db.Answer = DialogResult.OK;
            Assert.True(leave._Exit && myLockForm.forceclose);
            myLockForm.forceclose = false;
        }

        /// <summary> the start's login (Program: the change-user dialog with no current user) </summary>
        [Fact]
        public void TheLoginTakesOnlyTheUsersPassword()
        {
            var login = new ChangeUserForm(0);
            DialogResult result = DialogResult.None;
            bool refused = false;
            Dialog<ChangeUserForm>(() => result = login.ShowDialog(),
                form => { Get<TextEdit>(form, "textEdit_Password").EditValue = "x"; Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(); },
                form => { refused = form.User_Data == null; Get<TextEdit>(form, "textEdit_Password").EditValue = "admin"; Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(); });
            Assert.True(refused, "a wrong password keeps the dialog open with no user");
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("admin", login.User_Data.UserName);
        }

        /// <summary> the main window the start opens after the login: without a lock it says so and the program ends </summary>
        [Fact]
        public void TheMainWindowEndsAtTheLockCheck()
        {
            db.Messages.Clear();
            var home = new HomePageForm();
            Assert.True(Get<bool>(home, "retLockERR"), "no lock is present: the check refuses");
            Assert.Single(db.Messages);
            home.Dispose();
        }
    }
}
