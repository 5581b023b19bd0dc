using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.WinUI.Forms;
using Xunit;
using static Welvevik.Screens.Tests.Screens;

namespace Welvevik.Screens3.Tests
{
    /// <summary>
    /// the branch sales dashboard, opened from the main window beside the branches: two branches' sales, as
    /// the sync leaves them in the central database (CentralVelmeRiaDB on the server the settings name), show in the
    /// report of those branches and in each of its reports by hour, weekday, month and season
    /// </summary>
    [Collection("screens")]
    public class BranchSalesDashboardTests
    {
        readonly Welvevik.Screens.Tests.Screens db;
        public BranchSalesDashboardTests(Welvevik.Screens.Tests.Screens db) { this.db = db; }

        [Fact]
        public void TwoBranchesSalesShowInTheDashboard()
        {
            string central = Central();
            string today = "'" + DateTime.Today.ToString("yyyy/MM/dd") + "'", periods = ", 3, N'پاییز', 9, N'آذر', 4, N'سه شنبه')";
            const string shamsi = "ShamsiSeasonIndex, ShamsiSeasonName, ShamsiMonthIndex, ShamsiMonthName, ShamsiDayOfWeekIndex, ShamsiDayOfWeekName";
            global::Welvevik.Tests.Database.Run(central, "insert into InvoiceOfBranchOffline (BranchSerial, BranchName, InvoiceId, InvoiceType, InvoiceNumber, InvoiceDate, TimeUser, TotalPrice, " + shamsi + ") values " +
                "(N'9051', N'شعبه داش', 7, N'F', 7, " + today + ", N'10:15:00', 123450" + periods + ", (N'9052', N'شعبه دو', 4, N'F', 4, " + today + ", N'11:00:00', 50000" + periods + "\n" +
                "insert into OldSpeedInvoiceOfBranchOffline (BranchSerial, BranchName, OldSpeedInvoiceId, InvoiceType, StartDate, StartTime, TotalPrice, " + shamsi + ") values " +
                "(N'9051', N'شعبه داش', 3, N'S', " + today + ", N'09:30:00', 7000" + periods + ", (N'9052', N'شعبه دو', 5, N'S', " + today + ", N'18:45:00', 3000" + periods);

            db.Sql("delete from Branches where BranchSerial in (N'9051', N'9052')\n" +
                   "insert into Branches (BranchSerial, BranchName, IsActive) values (N'9051', N'شعبه داش', 1), (N'9052', N'شعبه دو', 1)");

            var home = new HomePageForm();
            var form = Open(home, "9051", "9052");
            foreach (CheckedListBoxItem item in Get<CheckedComboBoxEdit>(form, "checkedComboBoxEdit_SelectedReportColumns").Properties.Items)
                if ((string)item.Value == "BranchName" || (string)item.Value == "TotalPrice") item.CheckState = CheckState.Checked;

            var rows = Report(form);
            Assert.Equal(new[] { "شعبه داش 123450", "شعبه دو 50000" }, rows.Select(r => r["BranchName"] + " " + Convert.ToDecimal(r["TotalPrice"]).ToString("0")).OrderBy(r => r));

            // each report by hour, weekday, month and season, of the sales invoices and of the quick sales, counts and
            // sums each branch's sales, and gives Refresh and «دریافت اطلاعات از شعب» back (Report waits for both)
            try
            {
                foreach (int type in new[] { 0, 1 })
                    for (int report = 1; report <= 4; report++)
                    {
                        Get<ComboBoxEdit>(form, "comboBoxEdit_InvoiceType").SelectedIndex = type;
                        Get<ComboBoxEdit>(form, "comboBoxEdit_ReportType").SelectedIndex = report;
                        Assert.Equal(type == 0 ? new[] { "شعبه داش 1 123450", "شعبه دو 1 50000" } : new[] { "شعبه داش 1 7000", "شعبه دو 1 3000" },
                            Report(form).Select(r => r["BranchName"] + " " + r["InvoiceCount"] + " " + ((decimal)r["SumPrice"]).ToString("0")).OrderBy(r => r));
                    }
            }
            finally
            {
                form.Close();
                home.Dispose();
            }
        }

        // issue 105: a page of the quick sales loaded with no branch checked reports all branches, and its pie keeps a slice
        // for each of them (its Top-N count is not the zero of the empty selection)
        [Fact]
        public void QuickSalesOfAllBranchesGiveThePieASlicePerBranch()
        {
            string central = Central(), today = "'" + DateTime.Today.ToString("yyyy/MM/dd") + "'";
            global::Welvevik.Tests.Database.Run(central, "insert into OldSpeedInvoiceOfBranchOffline (BranchSerial, BranchName, OldSpeedInvoiceId, InvoiceType, StartDate, StartTime, TotalPrice) values " +
                "(N'9071', N'شعبه هفت', 3, N'S', " + today + ", N'09:30:00', 7000), (N'9072', N'شعبه هشت', 5, N'S', " + today + ", N'18:45:00', 3000)");
            db.Sql("delete from Branches where BranchSerial in (N'9071', N'9072')\n" +
                   "insert into Branches (BranchSerial, BranchName, IsActive) values (N'9071', N'شعبه هفت', 1), (N'9072', N'شعبه هشت', 1)");

            var home = new HomePageForm();
            var form = Open(home);
            try
            {
                Get<ComboBoxEdit>(form, "comboBoxEdit_InvoiceType").SelectedIndex = 1;
                var columns = Get<CheckedComboBoxEdit>(form, "checkedComboBoxEdit_SelectedReportColumns");
                for (var until = DateTime.Now.AddSeconds(20); !columns.Properties.Items.Cast<CheckedListBoxItem>().Any(i => (string)i.Value == "StartTime") && DateTime.Now < until; ) Application.DoEvents();
                foreach (CheckedListBoxItem item in columns.Properties.Items)
                    item.CheckState = (string)item.Value == "BranchName" || (string)item.Value == "TotalPrice" ? CheckState.Checked : CheckState.Unchecked;
                var grid = Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
                var viewer = Get<DevExpress.DashboardWin.DashboardViewer>(form, "dashboardViewer1");
                grid.EmbeddedNavigator.Press(grid.EmbeddedNavigator.Buttons.First);
                for (var until = DateTime.Now.AddSeconds(20); viewer.Dashboard?.Title.Text != "نمودار بایگانی فروش فوری شعب" && DateTime.Now < until; ) Application.DoEvents();
                var pie = Assert.Single(viewer.Dashboard.Items.OfType<DevExpress.DashboardCommon.PieDashboardItem>());
                var branches = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r["BranchName"]).Distinct().Count();
                Assert.True(branches >= 2 && pie.Arguments[0].TopNOptions.Count >= branches, "Top-N " + pie.Arguments[0].TopNOptions.Count + " for " + branches + " branches");
            }
            finally
            {
                form.Close();
                home.Dispose();
            }
        }

        // «دریافت اطلاعات از شعب» of the quick sales: two branches' archived quick sales, with the Shamsi date
        // the archive writes, are copied to the centre and marked taken, and a branch whose database is missing is reported failed
        [Fact]
        public void QuickSalesFetchCopiesTwoBranchesAndReportsAFailedOne()
        {
            Central();
            // the second branch's company database, made as the first's (this assembly's) is
            string other = Welvevik.Screens.Tests.Screens.Name + "Branch", otherConStr = db.ConStr.Replace(Welvevik.Screens.Tests.Screens.Name, other);
            string shamsi = new Welvevik.MODEL.DA.CommonDA().MiladiToShamsi(DateTime.Today);
            global::Welvevik.Tests.Database.Run(global::Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;", "IF DB_ID('" + other + "') IS NOT NULL DROP DATABASE [" + other + "]\nGO\nCREATE DATABASE [" + other + "]");
            foreach (string file in new[] { "02_tables.sql", "03_keys.sql", "04_views.sql", "05_procedures.sql", "06_rows.sql" })
                global::Welvevik.Tests.Database.Run(otherConStr, File.ReadAllText(Path.Combine(global::Welvevik.Tests.Database.FindSchema(), file)));
            // a quick sale of one line in each, archived with the Shamsi date OldSpeedInvoiceDA.Insert writes
            foreach (var (branch, price) in new[] { (db.ConStr, 7100), (otherConStr, 3100) })
                global::Welvevik.Tests.Database.Run(branch, "insert into Customer (CustomerCode, FullName) values (N'9061', N'مشتری نقدی')\ninsert into Product (ProductCode, ProductName) values (N'9061', N'نان')\n" +
                    "insert into Product_Anbar (AnbarId, ProductId, Exist) select 1, max(ProductId), 10 from Product\n" +
                    "insert into OldSpeedInvoice (SpeedInvoiceId, StartDate, StartTime, CustomerId, UserId, InvoiceType, TotalPrice, GetFromMarkaz, ShamsiDate) select 1, '" + DateTime.Today.ToString("yyyy/MM/dd") + "', N'09:30:00', max(CustomerId), 1, N'S', " + price + ", 0, N'" + shamsi + "' from Customer\n" +
                    "insert into OldSpeedInvoiceItem (OldSpeedInvoiceId, AnbarId, ProductId, ProductCode, Few, Price, TotalPrice) select max(OldSpeedInvoiceId), 1, (select max(ProductId) from Product), N'9061', 1, " + price + ", " + price + " from OldSpeedInvoice");
            db.Sql("delete from Branches where BranchSerial like N'906_'\ninsert into Branches (BranchSerial, BranchName, IsActive, BranchIp, WelvevikDbName, DbUserId, DbPassword) values " +
                   "(N'9061', N'شعبه یک', 1, '127.0.0.1', db_name(), 'sa', 'sa'), (N'9062', N'شعبه دو', 1, '127.0.0.1', N'" + other + "', 'sa', 'sa'), (N'9063', N'شعبه بی پایگاه', 1, '127.0.0.1', N'nosuchbranchdb', 'sa', 'sa')");

            var home = new HomePageForm();
            var form = Open(home, "9061", "9062", "9063");
            var before = Application.OpenForms.Cast<Form>().ToList();
            try
            {
                Get<ComboBoxEdit>(form, "comboBoxEdit_InvoiceType").SelectedIndex = 1;
                Get<SimpleButton>(form, "simpleButton_GetInformationFromBranches").PerformClick();
                Form alert = null;
                for (var until = DateTime.Now.AddSeconds(60); alert == null && DateTime.Now < until; Application.DoEvents())
                    alert = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && (f.Text == "خطا" || f.Text == "اطلاعیه"));
                Assert.Equal("خطا", alert?.Text);
                Assert.Equal(2, db.Number("select count(*) from CentralVelmeRiaDB.dbo.OldSpeedInvoiceOfBranchOffline where ShamsiDate = N'" + shamsi + "' and (BranchSerial = N'9061' and TotalPrice = 7100 or BranchSerial = N'9062' and TotalPrice = 3100)"));
                Assert.Equal(2, db.Number("select count(*) from OldSpeedInvoice where TotalPrice = 7100 and GetFromMarkaz = 1") + db.Number("select count(*) from [" + other + "].dbo.OldSpeedInvoice where GetFromMarkaz = 1"));
            }
            finally
            {
                form.Close();
                home.Dispose();
            }
        }

        // CentralVelmeRiaDB made anew from its file, on the server the settings name
        string Central()
        {
            string central = global::Welvevik.Tests.Database.Server + "Initial Catalog=CentralVelmeRiaDB;";
            global::Welvevik.Tests.Database.Run(global::Welvevik.Tests.Database.Server + "Initial Catalog=master;Pooling=false;",
                "IF DB_ID('CentralVelmeRiaDB') IS NOT NULL DROP DATABASE [CentralVelmeRiaDB]\nGO\nCREATE DATABASE [CentralVelmeRiaDB]");
            global::Welvevik.Tests.Database.Run(central, File.ReadAllText(Path.Combine(global::Welvevik.Tests.Database.FindSchema(), "CentralVelmeRiaDB", "02_tables.sql")));
            db.Sql("delete from Setup1 where Name in ('BranchOfflineDbServerName', 'BranchOfflineDbPassword')\n" +
                   "insert into Setup1 (Name, StringValue) values ('BranchOfflineDbServerName', '127.0.0.1'), ('BranchOfflineDbPassword', 'sa')");
            return central;
        }

        // the dashboard opened from the main window and, once still, the branches ticked in the branch picker's drop-down, then OK
        static BranchSalesDashboardForm Open(HomePageForm home, params string[] serials)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Get<DevExpress.XtraBars.BarButtonItem>(home, "barButtonItem_BranchSalesDashboard").PerformClick();
            var form = Assert.IsType<BranchSalesDashboardForm>(Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f)));
            var columns = Get<CheckedComboBoxEdit>(form, "checkedComboBoxEdit_SelectedReportColumns");
            var until = DateTime.Now.AddSeconds(20);
            while (columns.Properties.Items.Count == 0 && DateTime.Now < until) Application.DoEvents();
            // the form may fill the picker again as it starts: it is ticked once the form is still
            until = DateTime.Now.AddSeconds(2);
            while (DateTime.Now < until) Application.DoEvents();
            var branches = Get<CheckedComboBoxEdit>(form, "checkedComboBoxEdit_Branches");
            var tick = new Timer { Interval = 200 };
            tick.Tick += (s, e) =>
            {
                var popup = branches.GetPopupEditForm();
                if (!popup.Visible) return;
                tick.Stop();
                foreach (string serial in serials)
                    popup.CheckedList.SetItemChecked(branches.Properties.Items.Select(i => Convert.ToString(i.Value)).ToList().IndexOf(serial), true);
                popup.OkButton.PerformClick();
            };
            tick.Start();
            branches.ShowPopup();
            tick.Dispose();
            return form;
        }

        List<DataRow> Report(Form form)
        {
            var grid = Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
            var refresh = Get<SimpleButton>(form, "simpleButton_RefreshList");
            var fetch = Get<SimpleButton>(form, "simpleButton_GetInformationFromBranches");
            refresh.PerformClick();
            var until = DateTime.Now.AddSeconds(20);
            while (!(grid.DataSource is DataTable t && t.Rows.Count > 0 && refresh.Enabled && fetch.Enabled) && DateTime.Now < until) Application.DoEvents();
            Assert.True(grid.DataSource is DataTable, string.Join("\n---\n", db.Messages));
            Assert.True(refresh.Enabled && fetch.Enabled, "the buttons are not given back");
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToList();
        }
    }
}
