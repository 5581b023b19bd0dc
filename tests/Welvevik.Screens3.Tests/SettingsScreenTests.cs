using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.UsControl;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens3.Tests
{
    /// <summary>
    /// the settings pages, each in a window of its own as SoftWareSettingForm shows it in its right panel (the
    /// settings window itself waits on InvoiceMenu_Product_UserControl), and the cash-back settings of the menu
    /// </summary>
    [Collection("screens")]
    public class SettingsScreenTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public SettingsScreenTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        static CommonSetting_UserControl CommonPage()
        {
            var form = new Form();
            var page = new CommonSetting_UserControl();
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            return page;
        }

        [Fact]
        public void AChangedSettingIsSavedAndReadBack()
        {
            var page = CommonPage();
            Get<TextEdit>(page, "textEdit_MyName").Text = "فروشگاه آزمون";
            Get<CheckEdit>(page, "checkEdit_KeybaordFarsi").Checked = true;
            page.FindForm().Close();

            Assert.Equal("فروشگاه آزمون", new SoftwareSettingDA().GetStringByName("MyName"));
            var again = CommonPage();
            Assert.Equal("فروشگاه آزمون", Get<TextEdit>(again, "textEdit_MyName").Text);
            Assert.True(Get<CheckEdit>(again, "checkEdit_KeybaordFarsi").Checked);
            again.FindForm().Close();
        }

        [Fact]
        public void TheEconomicCodeIsAskedBeforeItsLookUp()
        {
            var page = CommonPage();
            Get<TextEdit>(page, "textEdit_MyEconomicCode").Text = "  ";
            db.Messages.Clear();
            Get<SimpleButton>(page, "simpleButton_GetEconomicCodeInfo").PerformClick();
            Assert.Contains(db.Messages, m => m.Contains("لطفا کد اقتصادی را وارد نمایید"));
            page.FindForm().Close();
        }

        [Fact]
        public void CashBackIsSwitchedOnForTheBranchAndReadBack()
        {
            var form = new CashBackSettingForm("77");
            form.Show();
            Get<CheckEdit>(form, "checkEdit_ActiveCashBack").Checked = true;
            Get<RadioGroup>(form, "radioGroup_CashBackProductSetting").SelectedIndex = 3;
            Get<SimpleButton>(form, "simpleButton_TaeedCashBack").PerformClick();
            Assert.True(Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl_CashBack").Enabled);
            form.Close();

            var saved = new CashBackSettingsDA().GetByBranchSerial("77");
            Assert.True(saved.ActiveCashBack);
            Assert.Equal(3, saved.CashBackProductSettingFlag);
            form = new CashBackSettingForm("77");
            form.Show();
            Assert.Equal(3, Get<RadioGroup>(form, "radioGroup_CashBackProductSetting").SelectedIndex);
            // a second save updates the same row
            db.Messages.Clear();
            Get<CheckEdit>(form, "checkEdit_ActiveCashBack").Checked = false;
            Get<SimpleButton>(form, "simpleButton_TaeedCashBack").PerformClick();
            Assert.Contains("بروز رسانی با موفقیت انجام شد", db.Messages);
            Assert.False(new CashBackSettingsDA().GetByBranchSerial("77").ActiveCashBack);
            form.Close();
        }

        [Fact]
        public void AUserIsAddedFromTheSecurityPage()
        {
            var form = new Form();
            var page = new Security_UserControl();
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            // the user list is offered once users are switched on
            Get<CheckEdit>(page, "checkEdit_UseUser").Checked = true;
            Dialog<Welvevik.WinUI.List.UserList>(() => Get<SimpleButton>(page, "simpleButton_UserList").PerformClick(), list =>
            {
                var until = DateTime.Now.AddSeconds(20);
                var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
                while (view.Columns.Count == 0 && DateTime.Now < until) Application.DoEvents();
                Press<UserForm>(list, "barButtonItem_New", f =>
                {
                    // two different passwords are refused, the same twice is taken
                    Get<TextEdit>(f, "textEdit_UserName").Text = "فروشنده";
                    Get<TextEdit>(f, "textEdit_Pass1").Text = "123";
                    Get<TextEdit>(f, "textEdit_Pass2").Text = "124";
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                    Assert.True(f.Visible);
                    Get<TextEdit>(f, "textEdit_Pass2").Text = "123";
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
                Assert.Contains("فروشنده", Column(list, "UserName"));
                list.Close();
            });
            form.Close();
            Assert.Contains(new UserDA().FindDTO(" where IsActive = 1 "), u => u.UserName == "فروشنده" && u.UserPassword == "123");
        }
    }
}
