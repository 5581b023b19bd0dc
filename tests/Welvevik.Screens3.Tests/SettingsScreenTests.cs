using System;
using System.Collections.Generic;
using System.Linq;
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
    /// the settings pages, each in a window of its own as SoftWareSettingForm shows it in its right panel, the
    /// settings window itself with its security page, and the cash-back settings of the menu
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

        /// <summary> the users' rights tree gives each node a tick box; two rights ticked with the mouse are saved and ticked again at the next opening </summary>
        [Fact]
        public void RightsTickedWithTheMouseInTheUsersTreeAreSaved()
        {
            var form = new Form();
            var page = new Security_UserControl();
            form.Controls.Add(page);
            form.Show();
            Get<CheckEdit>(page, "checkEdit_UseUser").Checked = true;
            Func<Form, DevExpress.XtraTreeList.TreeList> tree = f => Get<DevExpress.XtraTreeList.TreeList>(f, "treeList_User");
            var ticked = new List<object>();
            Dialog<Welvevik.WinUI.List.UserList>(() => Get<SimpleButton>(page, "simpleButton_UserList").PerformClick(), list =>
            {
                Loaded(list);
                Press<UserForm>(list, "barButtonItem_New", f =>
                {
                    Get<TextEdit>(f, "textEdit_UserName").Text = "حسابدار";
                    Get<TextEdit>(f, "textEdit_Pass1").Text = Get<TextEdit>(f, "textEdit_Pass2").Text = "52";
                    Click(Get<SimpleButton>(f, "simpleButton_TaeenDastresi"));
                    var view = tree(f).Controls.OfType<TreeView>().Single();
                    foreach (var tag in new[] { "FirstDoreh", "Parvandeh" })
                    {
                        var box = view.Nodes.Cast<TreeNode>().Single(n => Equals(((DevExpress.XtraTreeList.Nodes.TreeListNode)n.Tag).Tag, tag)).Bounds;
                        Click(view, new System.Drawing.Point(box.X - 8, box.Y + box.Height / 2));
                    }
                    Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                });
                Focus(list, "UserName", "حسابدار");
                Dialog<UserForm>(() => Get<DevExpress.XtraBars.BarButtonItem>(list, "barButtonItem_Edit").PerformClick(), f =>
                {
                    ticked.AddRange(tree(f).GetNodeList().Where(n => n.Checked).Select(n => n.Tag));
                    f.Close();
                });
                list.Close();
            });
            form.Close();
            Assert.Equal(new object[] { "FirstDoreh", "Parvandeh" }, ticked);
        }

        /// <summary> the settings window as the menu opens it for a supervisor, on its security page (or another node's) </summary>
        internal static (Form, Control) SecurityPage(string node = "NodeSecurity")
        {
            var settings = new SoftWareSettingForm();
            settings.Show();
            Application.DoEvents();
            var tree = Get<TreeView>(settings, "treeView1");
            tree.SelectedNode = tree.Nodes[node];
            return (settings, Get<SplitContainerControl>(settings, "splitContainerControl1").Panel2.Controls[0]);
        }

        /// <summary> the security page's passwords are saved under the key its Load reads them with, so the settings window opens again </summary>
        [Fact]
        public void TheSettingsWindowOpensAgainAfterTheSecurityPageIsSaved()
        {
            var (settings, page) = SecurityPage();
            Get<TextEdit>(page, "textEdit_RamsSite").EditValue = "site-42";
            Get<TextEdit>(page, "textEdit_EmailPassword").Text = "mail-42";
            Get<TextEdit>(page, "textEdit_SecurityForDelRow").Text = "del-42";
            settings.Close();
            (settings, page) = SecurityPage();
            Assert.Equal("site-42", Convert.ToString(Get<TextEdit>(page, "textEdit_RamsSite").EditValue));
            Assert.Equal("mail-42", Get<TextEdit>(page, "textEdit_EmailPassword").Text);
            Assert.Equal("del-42", Get<TextEdit>(page, "textEdit_SecurityForDelRow").Text);
            settings.Close();
        }

        /// <summary> the SMS page's take-away switch is saved and ticked again at the next opening; a take-away quick sale to a party with a mobile then queues its SMS </summary>
        [Fact]
        public void TheTakeAwaySmsSwitchOfTheSmsPageQueuesTheSaleSms()
        {
            var (settings, page) = SecurityPage("SmsPanel");
            Get<CheckEdit>(page, "checkEdit_InvoiceOuterSMS").Checked = true;
            settings.Close();
            (settings, page) = SecurityPage("SmsPanel");
            Assert.True(Get<CheckEdit>(page, "checkEdit_InvoiceOuterSMS").Checked);
            settings.Close();
            int customer = db.Customer("C-45");
            db.Sql("update Customer set SellTypeId = 1, OfficeMobile = '09120000045' where CustomerId = " + customer + "\nupdate Setup1 set BooleanValue = 1 where Name = 'SendSMS'\n" +
                "insert into UOM (UOMName) values (N'عدد')\ninsert into Product (ProductName, ProductCode, UOMId, AnbarId, SalePrice, IsActive) select N'قند', 'T-45', max(UOMId), 1, 1000, 1 from UOM\n" +
                "insert into Product_Anbar (AnbarId, ProductId, Exist) select 1, ProductId, 10 from Product where ProductCode = 'T-45'\n" +
                "insert into MyPcDefault (PcName, Name, BooleanValue) values (N'" + System.Net.Dns.GetHostName().Trim().ToLower() + "', N'DontShowSearchProduct', 1)");
            var sale = new InvoiceSForm();
            try
            {
                sale.Show();
                Get<LookUpEdit>(sale, "lookUpEdit_Customer").EditValue = customer;
                sale.GetType().GetMethod("repositoryItemTextEdit_ProductCode_KeyDown", Hidden).Invoke(sale, new object[] { new TextEdit { EditValue = "T-45" }, new KeyEventArgs(Keys.Return) });
                Get<CheckEdit>(sale, "checkEdit_BiroonBar").Checked = true;
                Get<SimpleButton>(sale, "simpleButton_MandehToNaghd").PerformClick();
                Get<SimpleButton>(sale, "simpleButton_ZakhirehForiNoPrint").PerformClick();
                Assert.Equal(1, db.Number("select count(*) from SMSCenter where Number = '09120000045' and CustomerId = " + customer));
            }
            finally
            {
                sale.Dispose();
                db.Sql("update Setup1 set BooleanValue = 0 where Name in ('SendSMS', 'InvoiceOuterSMS')\ndelete from MyPcDefault where Name = 'DontShowSearchProduct'");
            }
        }

        /// <summary> a cost-centre slip's "delete all rows" takes the delete-row password saved on the security page from a user who is no supervisor, and refuses another </summary>
        [Fact]
        public void TheDeleteRowPasswordOfTheSecurityPageIsTaken()
        {
            var (settings, page) = SecurityPage();
            Get<CheckEdit>(page, "checkEdit_NotAlowForDelRow").Checked = true;
            Get<TextEdit>(page, "textEdit_SecurityForDelRow").Text = "del-43";
            settings.Close();
            bool supervisor = HomePageForm.CurrentUser_Data.SuperVisor;
            HomePageForm.CurrentUser_Data.SuperVisor = false;
            var form = new HavalehMHazinehForm(true);
            try
            {
                form.Show();
                foreach (var typed in new[] { "del-4", "del-43" })
                {
                    db.Messages.Clear();
                    Dialog<SecurityForDelRowForm>(Get<ToolStripMenuItem>(form, "DellAllRow").PerformClick, f =>
                    {
                        Get<TextEdit>(f, "textEdit_Ramz").EditValue = typed;
                        Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                    });
                    Assert.Equal(typed == "del-43", db.Messages.Contains("آیا میخواهید همه سطرها حذف شود ؟"));
                }
            }
            finally
            {
                HomePageForm.CurrentUser_Data.SuperVisor = supervisor;
                new SoftwareSettingDA().UpdateBool("NotAlowForDelRow", false);
                form.Dispose();
            }
        }

        /// <summary> a fixed cash-back amount emptied or typed with two dots, left and confirmed, is refused with a message, no exception </summary>
        [Fact]
        public void AnEmptyOrUnreadableFixedCashBackAmountIsRefused()
        {
            var form = new Form();
            var page = new CashBackGapFromLastKharid_UserControl("77");
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            Get<RadioGroup>(page, "radioGroup_BaseValueType").SelectedIndex = 1;
            var box = Get<TextEdit>(page, "textEdit_BaseValue").Controls.OfType<TextBox>().First();
            var taeed = Get<SimpleButton>(page, "simpleButton_Taeed");
            foreach (var typed in new[] { "", "1..5" })
            {
                box.Focus();
                box.Text = typed;
                taeed.Focus();
                db.Messages.Clear();
                taeed.PerformClick();
                Assert.Contains("مبلغ صفر قابل قبول نیست", db.Messages);
            }
            form.Close();
        }

        /// <summary> a decimal point typed alone into the lottery page's start number saves nothing; the number typed over it is saved </summary>
        [Fact]
        public void TheLotteryStartNumberTakesANumberTypedOverAPoint()
        {
            var form = new Form();
            var page = new Lottery_UserControl();
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            var box = Get<TextEdit>(page, "textEdit_LotteryStartNumber");
            box.Text = ".";
            box.Text = "25";
            form.Close();
            Assert.Equal(25, new SoftwareSettingDA().GetIdByName("LotteryStartNumber"));
        }

        /// <summary> the tax page's test key maker, answered with a failed status and an error page that is not JSON, says the call failed </summary>
        [Fact]
        public void TheTestKeyMakerSaysAFailedAnswerThatIsNotJsonFailed()
        {
            var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var server = new System.Net.HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            server.BeginGetContext(r =>
            {
                var c = server.EndGetContext(r);
                var body = System.Text.Encoding.UTF8.GetBytes("<html><body>Server Error</body></html>");
                c.Response.StatusCode = 500;
                c.Response.ContentType = "text/html";
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }, null);
            var settings = new SoftwareSettingDA();
            foreach (var setting in new[] { ("TaxServiceAdress", "http://127.0.0.1:" + port), ("PublicPrivateKeyFilePathTest", System.IO.Path.GetTempPath()) })
            {
                settings.GetStringByName(setting.Item1);
                settings.UpdateString(setting.Item1, setting.Item2);
            }
            settings.GetIdByName("SendToTaxType");
            settings.UpdateId("SendToTaxType", 1);
            var form = new Form();
            var page = new Tax_UserControl();
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            db.Messages.Clear();
            db.Answer = DialogResult.Yes;   // the maker asks Yes/No first
            try
            {
                Get<SimpleButton>(page, "simpleButton_PubicPrivateMakerTest").PerformClick();
            }
            finally
            {
                db.Answer = DialogResult.OK;
                form.Close();
                server.Close();
            }
            Assert.Contains(db.Messages, m => m.Contains("دریافت اطلاعات ناموفق بود"));
        }

        /// <summary> a user given the print rights of the consignment store's receipts and issues (حواله ورود و خروج امانی, in the kit with delivery slips) in the users' rights tree keeps them once saved </summary>
        [Fact]
        public void AUsersPrintRightsOfTheConsignmentSlipsAreSaved()
        {
            var form = new Form();
            var page = new Security_UserControl();
            form.Controls.Add(page);
            form.Show();
            SplashForm._Kit = " InvoiceTahvil";
            try
            {
                Get<CheckEdit>(page, "checkEdit_UseUser").Checked = true;
                Dialog<Welvevik.WinUI.List.UserList>(() => Get<SimpleButton>(page, "simpleButton_UserList").PerformClick(), list =>
                {
                    Loaded(list);
                    Press<UserForm>(list, "barButtonItem_New", f =>
                    {
                        Get<TextEdit>(f, "textEdit_UserName").Text = "انباردار";
                        Get<TextEdit>(f, "textEdit_Pass1").Text = Get<TextEdit>(f, "textEdit_Pass2").Text = "85";
                        foreach (var node in Get<DevExpress.XtraTreeList.TreeList>(f, "treeList_User").GetNodeList())
                            if (Equals(node.Tag, "PrintInvoiceItemHavalehIn") || Equals(node.Tag, "PrintInvoiceItemHavalehOut")) node.Checked = true;
                        Get<SimpleButton>(f, "simpleButton_Taeed").PerformClick();
                    });
                    list.Close();
                });
            }
            finally { SplashForm._Kit = ""; form.Close(); }
            Assert.Equal(1, db.Number("select count(*) from Users where UserName = N'انباردار' and PrintInvoiceItemHavalehIn = 1 and PrintInvoiceItemHavalehOut = 1"));
        }
    }
}
