using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.CentralSync.Sync;
using Welvevik.WinUI.Forms;
using Xunit;
using Database = Welvevik.Tests.Database;

namespace CentralSync.Tests
{
    /// <summary>
    /// The central sync window's run (FormMain.SetupManager and StartSync) through its own classes, on two branch
    /// company databases and a central database made from 013_Welvevik/Database/CentralVelmeRiaDB, named after
    /// this assembly so that they are not the window's own.
    /// </summary>
    public class SyncTests
    {
        const string Central = "centralsynctestscentral";
        static readonly string[] Branches = { "centralsynctests9", "centralsynctests10" };
        // StartSync's criteria: the invoices not yet taken by the centre
        const string Criteria = " Where (1=1) AND (ISNULL(dbo.Invoice.GetFromMarkaz,0)=0)";

        static string ConStr(string db) => Database.Server + "Initial Catalog=" + db + ";";

        static void Make(string db, params string[] files)
        {
            Database.Run(ConStr("master") + "Pooling=false;", "IF DB_ID('" + db + "') IS NOT NULL DROP DATABASE [" + db + "]\nGO\nCREATE DATABASE [" + db + "]");
            string dir = Path.GetDirectoryName(typeof(SyncTests).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "013_Welvevik", "Database"))) dir = Path.GetDirectoryName(dir);
            foreach (string file in files) Database.Run(ConStr(db), File.ReadAllText(Path.Combine(dir, "013_Welvevik", "Database", file)));
        }

        static object Scalar(string db, string sql)
        {
            using (var con = new System.Data.SqlClient.SqlConnection(ConStr(db)))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        // a sale of two lines (invoice 1), its party, products, unit and group, as a branch holds them
        static void Sale(string db, int price)
        {
            Database.Run(ConStr(db), "insert into UOM (UOMName) values (N'عدد')\ninsert into ProductMainGroup (ProductMainGroupName, ProductMainGroupCode) values (N'لبنیات', N'1')\n" +
                "insert into ProductSubGroup (ProductSubGroupName, ProductMainGroupId, ProductSubGroupCode) values (N'شیر', 1, N'101')\ninsert into Customer (CustomerCode, FullName) values (N'1', N'مشتری')\n" +
                "insert into Product (ProductCode, ProductName, ProductSubGroupId) values (N'1001', N'شیر کم چرب', 1), (N'1002', N'شیر پرچرب', 1)\ninsert into Product_Anbar (AnbarId, ProductId, Exist) values (1, 1, 50), (1, 2, 40)\n" +
                "insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, TotalPrice, GetFromMarkaz) values ('F', 1, getdate(), 1, 1, " + 3 * price + ", 0)\n" +
                "insert into InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, Few, FewInUOM, Price, TotalPrice) values (1, 1, 1, N'1001', 1, 1, 1, 1, " + price + ", " + price + "), (1, 1, 2, N'1002', 1, 1, 2, 1, " + price + ", " + 2 * price + ")");
        }

        [Fact]
        public async Task StartSyncCopiesTheBranchesSalesOnceAndCancelSyncStopsARun()
        {
            Make(Central, "CentralVelmeRiaDB/02_tables.sql");
            foreach (string branch in Branches) Make(branch, "02_tables.sql", "03_keys.sql", "04_views.sql", "05_procedures.sql", "06_rows.sql");
            Sale(Branches[0], 1000);
            Sale(Branches[1], 2500);
            // the units and groups are read from the start's company database (here the first branch, which holds the same)
            SplashForm.ConStr = ConStr(Branches[0]);
            var manager = new FaultTolerantManager(new List<(string, string, string)> { (ConStr(Branches[0]), "100948", "شعبه تنکابن"), (ConStr(Branches[1]), "101029", "شعبه نور") }, ConStr(Central), maxParallel: 3);
            var errors = new List<string>();
            manager.ErrorLogged += (serial, name, message) => errors.Add(serial + ": " + message);

            await manager.SyncCriteriaAsync(Criteria, 1000);
            await manager.SyncCriteriaAsync(Criteria, 1000);
            Assert.Empty(errors);
            Assert.Equal(2, Scalar(Central, "select count(*) from InvoiceOfBranchOffline"));
            Assert.Equal(2500m * 3, Scalar(Central, "select TotalPrice from InvoiceOfBranchOffline where BranchSerial = N'101029' and InvoiceId = 1"));
            Assert.Equal(4, Scalar(Central, "select count(*) from InvoiceItemOfBranchOffline"));
            Assert.Equal(1, Scalar(Central, "select count(*) from UOM"));
            foreach (string branch in Branches) Assert.Equal(true, Scalar(branch, "select GetFromMarkaz from Invoice"));
            // the window's grid, a page at a time (newest first; here one invoice a page)
            var pages = new InvoiceDataService(ConStr(Central));
            var first = await pages.GetInvoicesPagedAsync(1, 1, new List<string>(), "");
            var second = await pages.GetInvoicesPagedAsync(2, 1, new List<string>(), "");
            Assert.Equal(new[] { 1, 1 }, new[] { first.Rows.Count, second.Rows.Count });
            Assert.NotEqual(first.Rows[0]["BranchSerial"], second.Rows[0]["BranchSerial"]);

            // a new sale, and a run cancelled as it starts: nothing copied, nothing marked
            Database.Run(ConStr(Branches[0]), "insert into Invoice (InvoiceType, InvoiceNumber, InvoiceDate, CustomerId, UserId, TotalPrice, GetFromMarkaz) values ('F', 2, getdate(), 1, 1, 700, 0)\n" +
                "insert into InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, Few, FewInUOM, Price, TotalPrice) values (2, 1, 1, N'1001', 1, 1, 1, 1, 700, 700)");
            var run = manager.SyncCriteriaAsync(Criteria, 1000);
            manager.Cancel();
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => run);
            Assert.Equal(2, Scalar(Central, "select count(*) from InvoiceOfBranchOffline"));
            Assert.Equal(false, Scalar(Branches[0], "select GetFromMarkaz from Invoice where InvoiceId = 2"));
        }

        // an item's real stock takes off the open quick sales (StatusId 1) only: 50 less an open 2, not less a closed 3
        [Fact]
        public async Task TheItemsRealStockTakesOffOnlyTheOpenQuickSales()
        {
            Make(Branches[0], "02_tables.sql", "03_keys.sql", "04_views.sql", "05_procedures.sql", "06_rows.sql");
            Sale(Branches[0], 1000);
            Database.Run(ConStr(Branches[0]), "insert into SpeedInvoice (StatusId, CustomerId, UserId) values (1, 1, 1), (2, 1, 1)\n" +
                "insert into SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, Few, FewInUOM) values (1, 1, 1, 2, 1), (2, 1, 1, 3, 1)");
            var items = await new BranchSyncService(ConStr(Branches[0]), "100948", "شعبه تنکابن").LoadInvoiceItemsAsync(new List<int> { 1 }, CancellationToken.None);
            DataRow item = items.Select("ProductCode = '1001'").Single();
            Assert.Equal(new[] { 48m, 2m }, new[] { Convert.ToDecimal(item["RealExist"]), Convert.ToDecimal(item["SumFewInSpeedInvoiceItem"]) });
        }

        // an archived quick sale's two lines copied straight into the central staging table (one chunk of ids)
        [Fact]
        public async Task AnArchivedQuickSalesItemsAreCopiedToTheCentralStaging()
        {
            Make(Central, "CentralVelmeRiaDB/02_tables.sql");
            Make(Branches[0], "02_tables.sql", "03_keys.sql", "04_views.sql", "05_procedures.sql", "06_rows.sql");
            Sale(Branches[0], 1000);
            Database.Run(ConStr(Branches[0]), "insert into OldSpeedInvoice (StatusId, CustomerId, UserId) values (2, 1, 1)\n" +
                "insert into OldSpeedInvoiceItem (OldSpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId) values (1, 1, 1, N'1001', 1, 1), (1, 1, 2, N'1002', 1, 1)");
            await new CentralSyncService(ConStr(Central)).CopyOldSpeedInvoiceItemToStaging(ConStr(Branches[0]), ConStr(Central), new List<long> { 1 }, "100948", CancellationToken.None);
            Assert.Equal(2, Scalar(Central, "select count(*) from Temp_OldSpeedInvoiceItem_Staging where BranchSerial = N'100948'"));
        }

        // the window's branch status column follows the run: a StartSync cancelled as it starts leaves each
        // of the window's branches queued, touching none of their databases. Its connections log in as the program's
        // CentralSyncLogin setting says (its App.config, here with another password, read in place of the test
        // runner's .config through Mono's configuration objects). The window is made in this test alone: Mono binds
        // its window context to the thread that makes the first window, and the run's status comes back through it
        [Fact]
        public void TheWindowsStatusColumnFollowsTheRun()
        {
            XtraMessageBox.Answer = (text, caption, buttons) => DialogResult.OK;
            string dir = Path.GetDirectoryName(typeof(SyncTests).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "013_Welvevik", "CentralSync"))) dir = Path.GetDirectoryName(dir);
            string config = Path.Combine(Path.GetTempPath(), "CentralSync.Tests.exe.config");
            File.WriteAllText(config, File.ReadAllText(Path.Combine(dir, "013_Welvevik", "CentralSync", "App.config")).Replace("Password=&lt;password&gt;", "Password=sa"));
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", hidden).GetValue(AppDomain.CurrentDomain);
            var manager = Type.GetType("System.Configuration.ConfigurationManager, System.Configuration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            string runnersFile = setup.ConfigurationFile;
            object runners = manager.GetField("configSystem", hidden).GetValue(null);
            setup.ConfigurationFile = config;
            manager.GetField("configSystem", hidden).SetValue(null, Activator.CreateInstance(manager.Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
            var form = new Welvevik.CentralSync.FormMain();
            setup.ConfigurationFile = runnersFile;
            manager.GetField("configSystem", hidden).SetValue(null, runners);
            T Get<T>(string name) => (T)typeof(Welvevik.CentralSync.FormMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            form.Show();
            try
            {
                Assert.Equal(@"Data Source=.\serverwelvevik;Initial Catalog=CentralVelmeRiaDB;User Id=sa;Password=sa", typeof(InvoiceDataService).GetField("_connectionString", hidden).GetValue(Get<InvoiceDataService>("_dataService")));
                var start = Get<SimpleButton>("simpleButton_StartSync");
                start.PerformClick();
                Get<SimpleButton>("simpleButton_CancelSync").PerformClick();
                for (var until = DateTime.Now.AddSeconds(20); !start.Enabled && DateTime.Now < until;) Application.DoEvents();
                for (var until = DateTime.Now.AddSeconds(1); DateTime.Now < until;) Application.DoEvents();
                var rows = Get<DataTable>("_dtBranches").Rows.Cast<DataRow>().ToList();
                Assert.Equal(3, rows.Count);
                Assert.All(rows, r => Assert.Equal("[" + r["BranchName"] + "  - " + r["BranchSerial"] + "] در صف انتظار جهت خواندن اطلاعات ...", r["Status"]));
            }
            finally { form.Close(); }
        }
    }
}
