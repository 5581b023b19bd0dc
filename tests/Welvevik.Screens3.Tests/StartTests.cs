using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens3.Tests
{
    /// <summary> the start's company choice and restore, and the parts of the main window it joins </summary>
    [Collection("screens")]
    public class StartTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public StartTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        string Master => global::Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;";

        /// <summary> the start as Program runs it (the splash's settings, then the company choice, whose dialog gets <paramref name="choose"/>); the fixture's settings are put back after <paramref name="then"/> </summary>
        void Start(Action<DatabaseSelectForm> choose, Action then)
        {
            string conStr = SplashForm.ConStr, dataBase = SplashForm.myDataBase, layout = SplashForm.mySaveLayoutPath;
            bool network = SplashForm._Network;
            try
            {
                Assert.True(new SplashForm().PrepareStart());
                bool chosen = false;
                Dialog<DatabaseSelectForm>(() => chosen = SplashForm.SelectDatabase(), form =>
                {
                    choose(form);
                    Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
                    if (form.DialogResult != DialogResult.OK) form.Close();
                });
                Assert.True(chosen);
                then();
            }
            finally
            {
                SplashForm.ConStr = conStr; SplashForm.myDataBase = dataBase; SplashForm.mySaveLayoutPath = layout; SplashForm._Network = network;
            }
        }

        static object Scalar(string conStr, string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(conStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con)) { con.Open(); return cmd.ExecuteScalar(); }
        }

        [Fact]
        public void TheCompanyChoiceOpensAClosedYearsDatabase()
        {
            string old = Name + "_1402", other = Name + "b";
            global::Welvevik.Tests.Database.Run(Master, "IF DB_ID('" + old + "') IS NULL CREATE DATABASE [" + old + "]\nGO\nIF DB_ID('" + other + "') IS NULL CREATE DATABASE [" + other + "]");
            global::Welvevik.Tests.Database.Run(Master.Replace("master", old), "create table Sanad (SanadId int)\nGO\ninsert into Sanad values (7)");
            try
            {
                Start(form =>
                {
                    Get<RadioGroup>(form, "radioGroup_SaleMali").SelectedIndex = 1;
                    Get<ComboBoxEdit>(form, "comboBoxEdit_OldYear").SelectedItem = old.ToLower();
                }, () =>
                {
                    Assert.Equal(old.ToLower(), SplashForm.myDataBase);
                    Assert.Equal(7, Scalar(SplashForm.ConStr, "select SanadId from Sanad"));
                    // from the company open before, the transfer of documents offers the other companies
                    SplashForm.myDataBase = Name.ToLower();
                    var offered = Get<ComboBoxEdit>(new SelectDatabaseForTransferAsnadForm(0), "comboBoxEdit_ThisYear").Properties.Items.Cast<string>().ToList();
                    Assert.Contains(other.ToLower(), offered);
                    Assert.DoesNotContain(Name.ToLower(), offered);
                });
            }
            finally { global::Welvevik.Tests.Database.Run(Master, "DROP DATABASE [" + old + "]\nGO\nDROP DATABASE [" + other + "]"); }
        }

        /// <summary>
        /// the transfer of documents, opened from the menu, takes a voucher on a party that the other company
        /// lacks there with the party, and says nothing of it
        /// </summary>
        [Fact]
        public void TheTransferOfDocumentsTakesAPartyNewToTheOtherCompany()
        {
            string target = Name.ToLower() + "t", targetConStr = global::Welvevik.Tests.Database.Server + "Initial Catalog=" + target + ";";
            global::Welvevik.Tests.Database.Run(Master, "IF DB_ID('" + target + "') IS NOT NULL DROP DATABASE [" + target + "]\nGO\nCREATE DATABASE [" + target + "]");
            foreach (string file in new[] { "02_tables.sql", "03_keys.sql", "04_views.sql", "05_procedures.sql", "06_rows.sql" })
                global::Welvevik.Tests.Database.Run(targetConStr, System.IO.File.ReadAllText(System.IO.Path.Combine(global::Welvevik.Tests.Database.FindSchema(), file)));
            // both companies have their opening voucher (the other's has taken transfers before) and the party's city
            string opening = "if not exists (select * from Sanad) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" +
                DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')\nif not exists (select * from City where CityCode = 1) insert into City (CityCode, CityName, StateCode, StateName) values (1, N'تهران', 1, N'تهران')";
            global::Welvevik.Tests.Database.Run(targetConStr, opening);
            db.Sql(opening);
            new Welvevik.MODEL.DA.CustomerDA().InsertByDapper(new Welvevik.MODEL.DATA.CustomerData
            {
                CityCode = 1, CreateByUserId = 1, Col_Code_Bed = "103", Moien_Code_Bed = "0077", Tafzili_Code_Bed = "", Col_Code_Bes = "401", Moien_Code_Bes = "0077", Tafzili_Code_Bes = "",
                ContactDate = DateTime.Today, BirthDay = DateTime.Today, CustomerCode = "T-77", FullName = "طرف انتقال", IsActive = true, Foroosh = true
            });
            var sanad = new Welvevik.MODEL.DATA.SanadDATA { SanadNumber1 = new Welvevik.MODEL.DA.SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = "سند انتقال", StatusId = 1, UserId = 1, SanadTime = "11:00:00" };
            sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "101", Moien_Code = "", Tafzili_Code = "", Bed = 700, CommentLine = "", TypeLine = "" });
            sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "103", Moien_Code = "0077", Tafzili_Code = "", Bes = 700, CommentLine = "", TypeLine = "" });
            Assert.True(new Welvevik.MODEL.DA.SanadDA().Insert(sanad) > 0, string.Join("\n", db.Messages));
            try
            {
                Start(select => Get<ComboBoxEdit>(select, "comboBoxEdit_ThisYear").SelectedItem = Name.ToLower(), () =>
                {
                    var home = new HomePageForm();
                    var link = Get<NavBarItem>(home, "navBarItem_TransferAsnad");
                    (link.Links.FirstOrDefault() ?? new NavBarItemLink(link)).PerformClick();
                    // the invoices it lists as it opens, then the vouchers
                    var list = Open(Application.OpenForms.OfType<Welvevik.WinUI.List.TransferAsnadList>().Single());
                    Get<ComboBoxEdit>(list, "comboBoxEdit_SanadType").SelectedIndex = 1;
                    Get<RadioGroup>(list, "radioGroup_Date").SelectedIndex = 4;
                    Get<SimpleButton>(list, "simpleButton_RefreshList").PerformClick();
                    var until = DateTime.Now.AddSeconds(20);
                    while (!Column(list, "Comment").Contains("سند انتقال") && DateTime.Now < until) Application.DoEvents();
                    Focus(list, "Comment", "سند انتقال");
                    var view = Get<GridView>(list, "gridView1");
                    view.ClearSelection();
                    view.SelectRow(view.FocusedRowHandle);
                    db.Messages.Clear();
                    Dialog<ResultOfEnteghalAsnadForm>(() => Dialog<SelectDatabaseForTransferAsnadForm>(() => Get<BarButtonItem>(list, "barButtonItem_DoTransfer").PerformClick(), select =>
                    {
                        Get<ComboBoxEdit>(select, "comboBoxEdit_ThisYear").SelectedItem = target;
                        Get<SimpleButton>(select, "simpleButton_Taeed").PerformClick();
                    }), result => result.Close());
                    list.Close();
                    home.Dispose();
                });
                Assert.DoesNotContain(db.Messages, m => m.Contains("Sequence contains no elements"));
                Assert.Equal(1, Scalar(targetConStr, "select count(*) from Customer where CustomerCode = 'T-77'"));
                Assert.Equal(1, Scalar(targetConStr, "select count(*) from Sanad where Comment = N'سند انتقال'"));
            }
            finally { global::Welvevik.Tests.Database.Run(Master, "DROP DATABASE [" + target + "]"); }
        }

        /// <summary>
        /// a voucher whose cheque has no bank is not transferred, so neither is the cheque's collection voucher,
        /// and the report marks the stop as a failure
        /// </summary>
        [Fact]
        public void TheTransferOfDocumentsStopsAtAChequeWithoutABank()
        {
            string target = Name.ToLower() + "c", targetConStr = global::Welvevik.Tests.Database.Server + "Initial Catalog=" + target + ";";
            global::Welvevik.Tests.Database.Run(Master, "IF DB_ID('" + target + "') IS NOT NULL DROP DATABASE [" + target + "]\nGO\nCREATE DATABASE [" + target + "]");
            foreach (string file in new[] { "02_tables.sql", "03_keys.sql", "04_views.sql", "05_procedures.sql", "06_rows.sql" })
                global::Welvevik.Tests.Database.Run(targetConStr, System.IO.File.ReadAllText(System.IO.Path.Combine(global::Welvevik.Tests.Database.FindSchema(), file)));
            string opening = "if not exists (select * from Sanad) insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" +
                DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')";
            global::Welvevik.Tests.Database.Run(targetConStr, opening);
            db.Sql(opening);
            Func<string, int> voucher = comment =>
            {
                var sanad = new Welvevik.MODEL.DATA.SanadDATA { SanadNumber1 = new Welvevik.MODEL.DA.SanadDA().RetMaxSanadNumber1(DateTime.Today), SanadDate = DateTime.Today, Comment = comment, StatusId = 1, UserId = 1, SanadTime = "11:00:00" };
                sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "104", Moien_Code = "0001", Tafzili_Code = "", Bed = 500, CommentLine = "", TypeLine = "" });
                sanad.SanadDetails.Add(new Welvevik.MODEL.DATA.SanadDetailDATA { Col_Code = "101", Moien_Code = "0001", Tafzili_Code = "", Bes = 500, CommentLine = "", TypeLine = "" });
                Assert.True(new Welvevik.MODEL.DA.SanadDA().Insert(sanad) > 0, string.Join("\n", db.Messages));
                return db.Number("select max(SanadId) from Sanad where Comment = N'" + comment + "'");
            };
            int received = voucher("سند چک بی بانک"), collected = voucher("سند وصول چک بی بانک");
            db.Sql("insert into [Check] (CheckNumber, Price, VosoolSanadId) values ('79', 500, " + collected + ")\ninsert into SanadIndex (SanadId, CheckId) values (" + received + ", (select max(CheckId) from [Check]))");
            try
            {
                Start(select => Get<ComboBoxEdit>(select, "comboBoxEdit_ThisYear").SelectedItem = Name.ToLower(), () =>
                {
                    var home = new HomePageForm();
                    var link = Get<NavBarItem>(home, "navBarItem_TransferAsnad");
                    (link.Links.FirstOrDefault() ?? new NavBarItemLink(link)).PerformClick();
                    var list = Open(Application.OpenForms.OfType<Welvevik.WinUI.List.TransferAsnadList>().Single());
                    Get<ComboBoxEdit>(list, "comboBoxEdit_SanadType").SelectedIndex = 1;
                    Get<RadioGroup>(list, "radioGroup_Date").SelectedIndex = 4;
                    Get<SimpleButton>(list, "simpleButton_RefreshList").PerformClick();
                    var until = DateTime.Now.AddSeconds(20);
                    while (!Column(list, "Comment").Contains("سند چک بی بانک") && DateTime.Now < until) Application.DoEvents();
                    Focus(list, "Comment", "سند چک بی بانک");
                    var view = Get<GridView>(list, "gridView1");
                    view.ClearSelection();
                    view.SelectRow(view.FocusedRowHandle);
                    Dialog<ResultOfEnteghalAsnadForm>(() => Dialog<SelectDatabaseForTransferAsnadForm>(() => Get<BarButtonItem>(list, "barButtonItem_DoTransfer").PerformClick(), select =>
                    {
                        Get<ComboBoxEdit>(select, "comboBoxEdit_ThisYear").SelectedItem = target;
                        Get<SimpleButton>(select, "simpleButton_Taeed").PerformClick();
                    }), result => result.Close());
                    Assert.Equal(2, Get<List<Welvevik.MODEL.DTO.ResultOfEnteghalAsnadDTO>>(list, "my_ResultOfEnteghalAsnad").Single(r => r.Caption == "کنترل ثبت بانک در چک").TagId);
                    list.Close();
                    home.Dispose();
                });
                Assert.Equal(0, Scalar(targetConStr, "select count(*) from Sanad where Comment like N'%چک بی بانک'"));
            }
            finally { global::Welvevik.Tests.Database.Run(Master, "DROP DATABASE [" + target + "]"); }
        }

        /// <summary> answers the file dialog that <paramref name="open"/> shows (Mono's own) with <paramref name="path"/> </summary>
        static void FileAnswer(string path, Action open)
        {
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
                if (shown == null) return;
                timer.Stop();
                var d = Get<FileDialog>(shown, "owner");
                var name = Get<ComboBox>(d, "fileNameComboBox");
                name.Text = path;
                Get<Button>(d, "openSaveButton").PerformClick();
            };
            timer.Start();
            try { open(); } finally { timer.Dispose(); }
        }

        [Fact]
        public void ARestoreTheBackupFormRecordedIsCarriedOutAtTheNextStart()
        {
            string bak = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name + ".bak");
            System.IO.File.Delete(bak);
            new Welvevik.MODEL.DA.DataBaseDA().Insert(new Welvevik.MODEL.DATA.Alias_PracticeDATA { DatabaseName = Name.ToLower(), DatabaseDesc = "آزمون", DatabasePath = "" });
            db.Sql("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (901, 0, '2024/01/01', N'سند بازگردانی', 0, 0, 0, 1, 1, 0, '08:00:00')");
            Func<object> vouchers = () => Scalar(db.ConStr, "select count(*) from Sanad where Comment = N'سند بازگردانی'");
            var answer = XtraMessageBox.Answer;
            try
            {
                // backup, the voucher deleted, the backup restored (the form asks to leave: answered Cancel here)
                XtraMessageBox.Answer = (text, caption, buttons) => { db.Messages.Add(text); return buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.Cancel; };
                var form = new BackupRestoreForm();
                form.Show();
                FileAnswer(bak, () => Get<SimpleButton>(form, "simpleButton_GetBackup").PerformClick());
                var until = DateTime.Now.AddSeconds(60);
                while (!form.IsDisposed && DateTime.Now < until) Application.DoEvents();
                Assert.Contains("با موفقیت پشتیبان گرفته شد", db.Messages);
                db.Sql("delete from Sanad where Comment = N'سند بازگردانی'");
                form = new BackupRestoreForm();
                form.Show();
                FileAnswer(bak, () => Get<SimpleButton>(form, "simpleButton_Restore").PerformClick());
                form.Close();
                Assert.Equal(0, vouchers());
            }
            finally { XtraMessageBox.Answer = answer; }

            // the next start opens that company: the voucher is back, the restore done once
            Start(select => Get<ComboBoxEdit>(select, "comboBoxEdit_ThisYear").SelectedItem = Name.ToLower(), () => { });
            Assert.Equal(1, vouchers());
            Assert.Equal("", new Welvevik.MODEL.DA.DataBaseDA().GetRestoreDatabase(Name.ToLower()));
            global::Welvevik.Tests.Database.Run(Master, "delete from Alias_Welvevik where DatabaseName = '" + Name.ToLower() + "'");
        }

        /// <summary> presses the report's button; the report window it opens (the report stand-in's) is closed again </summary>
        static void Previewed(Form report)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown = e.Exception;
            Application.ThreadException += caught;
            report.Show();
            Get<SimpleButton>(report, "simpleButton_Taeed").PerformClick();
            Form preview = null;
            var until = DateTime.Now.AddSeconds(30);
            while (preview == null && thrown == null && DateTime.Now < until)
            {
                Application.DoEvents();
                preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.GetType().Namespace == "Stimulsoft.Report");
            }
            Application.ThreadException -= caught;
            Assert.Null(thrown);
            Assert.NotNull(preview);
            preview.Close();
            Assert.True(report.Enabled);
            report.Close();
        }

        [Fact]
        public void TheSalesPerUserReportsPreview()
        {
            db.Messages.Clear();
            Previewed(new UsersForosh_PreviewReport(" WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ", true, "فروش", false, ""));
            Previewed(new KholaseForoshVaBarghast_PreviewReport());
            Assert.Empty(db.Messages);
        }

        [Fact]
        public void TheChosenSkinComesBackWithTheMainWindow()
        {
            var home = new HomePageForm();
            var gallery = Get<SkinRibbonGalleryBarItem>(home, "skinRibbonGalleryBarItem1");
            gallery.PerformGalleryItemClick(gallery.Gallery.Groups[0].Items.Single(i => (string)i.Value == SkinStyle.Bezier.Name));
            home.Dispose();
            UserLookAndFeel.Default.SkinName = "DevExpress Style";
            new HomePageForm().Dispose();
            Assert.Equal(SkinStyle.Bezier.Name, UserLookAndFeel.Default.SkinName);
            UserLookAndFeel.Default.SkinName = "DevExpress Style";
        }

        /// <summary>
        /// the scheduler opens; both music album items open the album, which keeps a file picked in
        /// MultimediaForm with its bytes, edits it, makes a play list of it and deletes both
        /// </summary>
        [Fact]
        public void TheSchedulerOpensAndTheMusicAlbumKeepsItsFilesAndPlayLists()
        {
            var home = new HomePageForm();
            Func<Action, Form> opened = click =>
            {
                var before = Application.OpenForms.Cast<Form>().ToList();
                click();
                return Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
            };
            var scheduler = opened(Get<BarButtonItem>(home, "barButtonItem_Scheduler").PerformClick);
            Assert.Single(scheduler.Controls.OfType<DevExpress.XtraScheduler.SchedulerControl>());
            scheduler.Close();
            var link = Get<NavBarItem>(home, "navBarItem_Player");
            Assert.IsType<myPlayerForm>(opened((link.Links.FirstOrDefault() ?? new NavBarItemLink(link)).PerformClick)).Close();
            var album = Assert.IsType<myPlayerForm>(opened(Get<BarButtonItem>(home, "barButtonItem_Player").PerformClick));

            string song = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name + ".mp3"), file = "FileName = '" + Name + ".mp3'";
            System.IO.File.WriteAllBytes(song, new byte[] { 1, 2, 3 });
            // Mono's file dialog starts in the desktop folder (the form's c:\ is not there), which must exist
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            Dialog<MultimediaForm>(() => Get<BarButtonItem>(album, "barButtonItem_New").PerformClick(), form =>
            {
                FileAnswer(song, () => Get<SimpleButton>(form, "simpleButton_FileName").PerformClick());
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Focus(album, "FileName", Name + ".mp3");
            Dialog<MultimediaForm>(() => Get<BarButtonItem>(album, "barButtonItem_Edit").PerformClick(), form =>
            {
                Get<CheckEdit>(form, "checkEdit_Favorite").Checked = true;
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Assert.Equal(3L, Convert.ToInt64(Scalar(db.ConStr, "select datalength(Attachment) from Multimedia where Favorite = 1 and " + file)));

            var view = Get<GridView>(album, "gridView1");
            view.ClearSelection();
            view.SelectRow(view.FocusedRowHandle);
            Dialog<MultimediaPlayListForm>(() => Get<BarButtonItem>(album, "barButtonItem_NewPlayList").PerformClick(), form =>
            {
                Get<ComboBoxEdit>(form, "comboBoxEdit_MultimediaPlayListName").EditValue = "صبح";
                Get<SimpleButton>(form, "simpleButton_Taeed").PerformClick();
            });
            Func<object> played = () => Scalar(db.ConStr, "select count(*) from MultimediaPlayList l join MultimediaPlayListItem i on i.MultimediaPlayListId = l.MultimediaPlayListId where l.MultimediaPlayListName = N'صبح' and i." + file);
            Assert.Equal(1, played());
            Get<GridView>(album, "gridView_Down").FocusedRowHandle = 0;
            Get<BarButtonItem>(album, "barButtonItem_DeleteFromPlayList").PerformClick();
            Assert.Equal(0, played());
            Assert.Equal(0, Scalar(db.ConStr, "select count(*) from MultimediaPlayList"));
            Get<BarButtonItem>(album, "barButtonItem_Delete").PerformClick();
            Assert.Equal(0, Scalar(db.ConStr, "select count(*) from Multimedia where " + file));
            album.Close();
            home.Dispose();
        }

        /// <summary>
        /// behind the lock check the start shows the date and time form when the general settings page asks for
        /// it (answered Cancel here: the clock stays), and not otherwise
        /// </summary>
        [Fact]
        public void TheStartShowsTheDateAndTimeFormWhenTheSettingAsks()
        {
            var home = new HomePageForm();
            var settings = new Welvevik.MODEL.DA.SoftwareSettingDA();
            Func<bool, bool> shown = on =>
            {
                settings.GetBoolByName("ShowDateTimeControlForm");
                settings.UpdateBool("ShowDateTimeControlForm", on);
                bool seen = false;
                Dialog<ShowDateTimeJari_ControlForm>(() => typeof(HomePageForm).GetMethod("ShowDateTimeControlForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(home, null),
                    form => { seen = true; Get<SimpleButton>(form, "simpleButton_Enseraf").PerformClick(); });
                return seen;
            };
            Assert.True(shown(true));
            Assert.False(shown(false));
            home.Dispose();
        }

        [Fact]
        public void TheWelcomeTickerShowsEveryMessage()
        {
            db.Sql("delete from Messages; insert into Messages (MessageId, MessageText) values (1, N'پیام یک'), (2, N'پیام دو'), (3, N'پیام سه')");
            var home = new HomePageForm();
            var label = Get<LabelControl>(home, "labelControl_KhoshAmadGoee");
            var panel = Get<PanelControl>(home, "panelControl_KhoshAmadGoee");
            var tick = typeof(HomePageForm).GetMethod("timer_KhoshAmadGoee_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
            var shown = new HashSet<string>();
            for (int i = 0; i < 60 && shown.Count < 3; i++)
            {
                label.Left = panel.Right + 1;
                tick.Invoke(home, new object[] { null, EventArgs.Empty });
                shown.Add(label.Text);
            }
            home.Dispose();
            Assert.Equal(3, shown.Count);
        }
    }
}
