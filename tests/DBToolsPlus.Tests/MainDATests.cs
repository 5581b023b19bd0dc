using System.Collections.Generic;
using System.Windows.Forms;
using DBToolsPlus.MODEL.DA;
using DevExpress.XtraEditors;
using Welvevik.Tests;
using Xunit;

namespace DBToolsPlus.Tests
{
    /// <summary>
    /// The database jobs of the repair tool on the SQL Server stand-in, with two company databases
    /// named in master's company list: list, rename, detach, repair.
    /// </summary>
    public class MainDATests
    {
        readonly List<string> messages = new List<string>();

        public MainDATests()
        {
            XtraMessageBox.Answer = (text, caption, buttons) => { messages.Add(text); return DialogResult.OK; };
            CompanyDatabase.Exec("master", "IF OBJECT_ID('dbo.Alias_Welvevik', 'U') IS NULL CREATE TABLE dbo.Alias_Welvevik (DatabaseName varchar(50) NOT NULL, DatabaseDesc nvarchar(50) NULL, DatabasePath varchar(200) NULL)");
            foreach (string db in new[] { "welvevikdt1", "welvevikdt2" })
            {
                CompanyDatabase.Drop(db);
                CompanyDatabase.Exec("master", "CREATE DATABASE [" + db + "]");
                CompanyDatabase.Exec("master", "DELETE FROM dbo.Alias_Welvevik WHERE DatabaseName = '" + db + "'");
            }
            CompanyDatabase.Exec("master", "INSERT INTO dbo.Alias_Welvevik (DatabaseName, DatabaseDesc, DatabasePath) VALUES ('welvevikdt1', N'شرکت یک', '')");
        }

        [Fact]
        public void ListRenameDetachRepair()
        {
            MainDA mainDA = new MainDA();
            try
            {
                List<string> list = mainDA.FindAllWelvevikDatabase("");
                Assert.Contains("welvevikdt1", list);
                Assert.Contains("welvevikdt2", list);

                Assert.Equal("شرکت یک", mainDA.GetOldCompanyName("welvevikdt1"));
                mainDA.ChangeCompanyName("welvevikdt1", "شرکت دو");
                Assert.Equal("شرکت دو", mainDA.GetOldCompanyName("welvevikdt1"));

                mainDA.DetachDB("welvevikdt2");
                Assert.DoesNotContain("welvevikdt2", mainDA.FindAllWelvevikDatabase(""));

                messages.Clear();
                mainDA.EditKharabDB("welvevikdt1");
                Assert.Equal(new[] { "بانک مورد نظر با موفقیت اصلاح شد" }, messages);
                Assert.Contains("welvevikdt1", mainDA.FindAllWelvevikDatabase(""));
            }
            finally
            {
                CompanyDatabase.Drop("welvevikdt1");
                CompanyDatabase.Drop("welvevikdt2");
            }
        }

        [Fact]
        public void NoCompanyName_AndNoDatabaseToRepair_AreReported()
        {
            MainDA mainDA = new MainDA();
            try
            {
                // a database missing from the company list has no name: the lookup says nothing
                messages.Clear();
                Assert.Equal("", mainDA.GetOldCompanyName("welvevikdt2"));
                Assert.Empty(messages);

                // a database that is not there cannot be repaired
                messages.Clear();
                mainDA.EditKharabDB("welvevikdt9");
                Assert.Single(messages);
                Assert.StartsWith(" این برنامه باید از روی سرور اجرا شود", messages[0]);
            }
            finally
            {
                CompanyDatabase.Drop("welvevikdt1");
                CompanyDatabase.Drop("welvevikdt2");
            }
        }
    }
}
