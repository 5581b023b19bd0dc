using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.List;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Lists.Tests
{
    /// <summary> lists of the main menu and the forms they open </summary>
    [Collection("screens")]
    public class MenuListsTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public MenuListsTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void BranchesAreAddedEditedAndDeletedThroughBranchesForm()
        {
            db.Customer("3001");
            db.Sql("insert into Branches (BranchSerial, BranchName, IsActive) values ('B1', N'شعبه مرکزی', 1)");
            var list = Open(new BranchesList(false));
            Assert.Contains("شعبه مرکزی", Column(list, "BranchName"));

            // no serial, then the serial of a saved branch: neither is saved; then a new serial is
            db.Messages.Clear();
            Action<BranchesForm, string, string> save = (form, serial, name) =>
            {
                Get<TextEdit>(form, "textEdit_BranchSerial").EditValue = serial;
                Get<TextEdit>(form, "textEdit_BranchName").EditValue = name;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            };
            Press<BranchesForm>(list, "barButtonItem_New", form =>
            {
                save(form, "", "شعبه دوم");
                save(form, "B1", "شعبه دوم");
                save(form, "B2", "شعبه دوم");
                form.Close();
            });
            Assert.Contains("لطفا شماره سریال را وارد کنید", db.Messages);
            Assert.Contains(db.Messages, m => m.Contains("PK_Branches"));
            Assert.Equal(new[] { "B1", "B2" }, Column(list, "BranchSerial").ToArray());

            Focus(list, "BranchSerial", "B2");
            Press<BranchesForm>(list, "barButtonItem_Edit", form =>
            {
                Get<TextEdit>(form, "textEdit_BranchName").EditValue = "شعبه شمال";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                form.Close();
            });
            Assert.Contains("شعبه شمال", Column(list, "BranchName"));
            Assert.DoesNotContain("شعبه دوم", Column(list, "BranchName"));

            Focus(list, "BranchSerial", "B2");
            Press<Form>(list, "barButtonItem_Delete", new Action<Form>[0]);
            Assert.Equal(new[] { "B1" }, Column(list, "BranchSerial").ToArray());
            list.Close();
        }

        [Fact]
        public void OwnerGroupsAreKeptThroughTheirList()
        {
            db.Sql("insert into MalekGroup (MalekGroupName) values (N'برج یک')");
            var list = Open(new MalekGroupList(false));
            Assert.Contains("برج یک", Column(list, "MalekGroupName"));
            NewEditDelete<MalekGroupForm>(list, "MalekGroupName", "textEdit_MalekGroupName", "برج دو", "برج سه");
        }

        [Fact]
        public void ABranchWithItsSalePercentClearedIsRefusedByBranchesForm()
        {
            var list = Open(new BranchesList(false));
            db.Messages.Clear();
            Exception thrown = null;
            Press<BranchesForm>(list, "barButtonItem_New", form =>
            {
                Get<TextEdit>(form, "textEdit_BranchSerial").EditValue = "B7";
                Get<TextEdit>(form, "textEdit_BranchName").EditValue = "شعبه هفتم";
                Get<TextEdit>(form, "textEdit_SalePercent").EditValue = "";
                try { Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick(); }
                catch (Exception e) { thrown = e; }
                form.Close();
            });
            Assert.Null(thrown);
            Assert.Contains("لطفا مسافت و درصد فروش را به صورت عدد وارد کنید", db.Messages);
            Assert.DoesNotContain("B7", Column(list, "BranchSerial"));
            list.Close();
        }

        [Fact]
        public void ASubServersSecondChangeOfABranchIsSavedByBranchesSubServerForm()
        {
            db.Sql("insert into Branches (BranchSerial, BranchName, IsActive, CustomerId) values ('B8', N'شعبه هشتم', 1, " + db.Customer("3008") + ")");
            var list = Open(new BranchesList(false));
            db.Messages.Clear();
            SplashForm._Kit = "SubServer";
            try
            {
                Focus(list, "BranchSerial", "B8");
                Press<BranchesSubServerForm>(list, "barButtonItem_Edit", form =>
                {
                    Get<TextEdit>(form, "textEdit_BranchDistanceByKM").EditValue = 12m;
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                    Get<TextEdit>(form, "textEdit_BranchDistanceByKM").EditValue = 15m;
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                    form.Close();
                });
                Assert.Empty(db.Messages);
                Assert.Equal(15, db.Number("select BranchDistanceByKM from Branches where BranchSerial = 'B8'"));
            }
            finally { SplashForm._Kit = ""; list.Close(); db.Sql("delete from Branches where BranchSerial = 'B8'"); }
        }
    }
}
