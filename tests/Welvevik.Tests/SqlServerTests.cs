using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Xunit;

namespace Welvevik.Tests
{
    /// <summary>
    /// Jobs that lean on how SQL Server reads the program's SQL, finds its instance and restores a backup.
    /// </summary>
    [Collection("database")]
    public class SqlServerTests
    {
        readonly Database db;
        public SqlServerTests(Database db) { this.db = db; }

        int Id(string insert) => Convert.ToInt32(db.Scalar(insert + " select scope_identity()"));

        [Fact]
        public void BrokerCheckFindsTheInvoicesOfABroker()
        {
            int broker = Id("insert into Customer (CustomerCode, FullName) values ('V-1', N'واسطه')");
            int invoice = Id("insert into Invoice (InvoiceNumber, InvoiceType) values (901, 'F')");
            db.Scalar("insert into InvoiceVaseteh (InvoiceId, VasetehId) values (" + invoice + ", " + broker + ")");

            // CustomersForm's check: FindDTO puts its ORDER BY straight after the number
            var found = new InvoiceVasetehDA().FindDTO(" Where VasetehId=" + broker);
            Assert.Equal(invoice, Assert.Single(found).InvoiceId);

            // the invoice read with a voucher it has no broker row for: not found, without a message
            int messages = db.Messages.Count;
            Assert.Null(new InvoiceVasetehDA().GetByInvoiceId(invoice, 1));
            Assert.Equal(messages, db.Messages.Count);
        }

        [Fact]
        public void GroupAccountBrowseFindsTheLinesOfTheCodeItPadsWithABlank()
        {
            db.Scalar("insert into Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code) values (N'گروه', '406', '406', '', '')");
            int sanad = Id("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, StatusId) values (906, 0, getdate(), 1)");
            db.Scalar("insert into SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes) values (" + sanad + ", '406', '', '', 50, 0)");

            // MorooreHesabhaKolList's query for an account's last line: its code with a blank after it
            var lines = new SarfaslDA().MororeHesabHaRizListDaraSetDtos(" where  (dbo.SanadDetail.Col_Code ='406 ') AND  (dbo.SanadDetail.Moien_Code = '') AND (dbo.SanadDetail.Tafzili_Code = '') AND  (dbo.Sanad.StatusId = 1) ");
            Assert.Equal(sanad, Convert.ToInt32(Assert.Single(lines.Tables["اطلاعات اسناد"].Rows.Cast<DataRow>())["SanadId"]));
        }

        [Fact]
        public void OnlyTheInstanceServedIsFound()
        {
            // DataBaseDA reaches HOST\Instance, the instance named by InitPrg.txt beside the program
            string init = Path.Combine(Application.StartupPath, "InitPrg.txt");
            byte[] kept = File.Exists(init) ? File.ReadAllBytes(init) : null;
            try
            {
                Assert.True(new DataBaseDA().InitTrue, string.Join("\n", db.Messages));
                File.WriteAllText(init, "Catalog=master\nServerName=127.0.0.1\nInstance=NOSUCHINSTANCE\n");
                Assert.False(new DataBaseDA().InitTrue);
            }
            finally
            {
                if (kept != null) File.WriteAllBytes(init, kept);
                else File.Delete(init);
            }
        }

        [Fact]
        public void RestoreBringsBackAVoucherDeletedAfterTheBackup()
        {
            int sanad = Id("insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, StatusId) values (908, 0, getdate(), 1)");
            string file = Path.Combine(Path.GetTempPath(), Database.Name + ".Bak");

            // the backup form's backup, then the restore the start makes of the file the form recorded
            Assert.True(new DataBaseDA().GetBackupNEW(file, Database.Name), string.Join("\n", db.Messages));
            db.Scalar("delete from Sanad where SanadId = " + sanad);
            SqlConnection.ClearAllPools();
            Assert.True(new DataBaseDA().GetRestore(Database.Name, file, Path.GetTempPath()), string.Join("\n", db.Messages));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("select count(*) from Sanad where SanadId = " + sanad)));
            File.Delete(file);
        }
    }
}
