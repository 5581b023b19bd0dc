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
    /// <summary> the settings window, opened as the main menu opens it </summary>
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
    }
}
