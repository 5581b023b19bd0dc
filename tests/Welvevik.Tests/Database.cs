using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Xunit;

namespace Welvevik.Tests
{
    /// <summary>
    /// A fresh company database on the SQL Server replacement (127.0.0.1), built from 013_Welvevik/Database,
    /// and the start's settings pointed at it, as the program has them after a good start.
    /// </summary>
    public class Database : IDisposable
    {
        public const string Name = "welvevik_modeltests";
        public static readonly string Server = "Data Source=127.0.0.1;User Id=sa;Password=sa;";
        public readonly string ConStr = Server + "Initial Catalog=" + Name + ";";
        /// <summary> the messages the code showed, in order </summary>
        public readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();

        public Database()
        {
            Run(Server + "Initial Catalog=master;Pooling=false;", "IF DB_ID('" + Name + "') IS NOT NULL DROP DATABASE [" + Name + "]\nGO\nCREATE DATABASE [" + Name + "]");
            string dir = FindSchema();
            foreach (string file in new[] { "02_tables.sql", "03_keys.sql", "04_views.sql", "05_procedures.sql", "06_rows.sql" })
                Run(ConStr, File.ReadAllText(Path.Combine(dir, file)));
            // the company's opening voucher, saved for good: SanadDA takes vouchers only after the last such one
            Run(ConStr, "insert into Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, SaveFromInvoice, SaveFromAuto, UserId, StatusId, SanadType, SanadTime) values (1, 0, '" + DateTime.Today.AddYears(-1).ToString("yyyy/MM/dd") + "', N'سند افتتاحیه', 1, 0, 0, 1, 1, 0, '08:00:00')");

            SplashForm.ConStr = ConStr;
            SplashForm.myDataBase = Name;
            SplashForm._Kit = "";
            XtraMessageBox.Answer = (text, caption, buttons) => { Messages.Add(text); return DialogResult.OK; };
            HomePageForm.CurrentUser_Data = new UserDATA { UserId = 1, UserName = "admin", SuperVisor = true };
        }

        internal static string FindSchema()
        {
            string dir = Path.GetDirectoryName(typeof(Database).Assembly.Location);
            while (dir != null && !Directory.Exists(Path.Combine(dir, "013_Welvevik", "Database")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "013_Welvevik", "Database");
        }

        public static void Run(string conStr, string script)
        {
            using (var con = Open(conStr))
            {
                foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline))
                {
                    if (batch.Trim().Length == 0) continue;
                    using (var cmd = new SqlCommand(batch, con) { CommandTimeout = 0 })
                        cmd.ExecuteNonQuery();
                }
            }
        }

        static SqlConnection Open(string conStr)
        {
            // the replacement may refuse the first login to a database just dropped and made again
            for (int i = 0; ; i++)
            {
                var con = new SqlConnection(conStr);
                try { con.Open(); return con; }
                catch (Exception) when (i < 3) { con.Dispose(); System.Threading.Thread.Sleep(500); }
            }
        }

        public object Scalar(string sql)
        {
            using (var con = new SqlConnection(ConStr))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            Run(Server + "Initial Catalog=master;Pooling=false;", "DROP DATABASE [" + Name + "]");
        }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }
}
