using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace Welvevik.Tests
{
    /// <summary>
    /// A company database on the SQL Server stand-in (hostname\SERVERWELVEVIK, Windows login, as
    /// the programs connect), made from the project's schema in 013_Welvevik/Database.
    /// </summary>
    public sealed class CompanyDatabase : IDisposable
    {
        public readonly string Name;

        public CompanyDatabase(string name)
        {
            Name = name;
            Drop(name);
            Exec("master", "CREATE DATABASE [" + name + "]");
            string dir = Path.GetDirectoryName(typeof(CompanyDatabase).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "Welvevik.sln"))) dir = Path.GetDirectoryName(dir);
            foreach (string f in new[] { "02_tables", "03_keys", "04_views", "05_procedures", "06_rows" })
                foreach (string batch in Regex.Split(File.ReadAllText(Path.Combine(dir, "013_Welvevik", "Database", f + ".sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                    if (batch.Trim() != "") Exec(name, batch);
        }

        public static string ConStr(string db)
        {
            return "Data Source=" + Dns.GetHostName().Trim().ToLower() + "\\SERVERWELVEVIK;Initial Catalog=" + db + ";Integrated Security=SSPI;";
        }

        public static void Exec(string db, string sql)
        {
            using (SqlConnection c = new SqlConnection(ConStr(db)))
            using (SqlCommand cmd = new SqlCommand(sql, c) { CommandTimeout = 0 })
            {
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql)
        {
            return ScalarIn(Name, sql);
        }

        public static object ScalarIn(string db, string sql)
        {
            using (SqlConnection c = new SqlConnection(ConStr(db)))
            using (SqlCommand cmd = new SqlCommand(sql, c))
            {
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static bool Exists(string db)
        {
            using (SqlConnection c = new SqlConnection(ConStr("master")))
            using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM master.dbo.sysdatabases WHERE name = @n", c))
            {
                cmd.Parameters.AddWithValue("@n", db);
                c.Open();
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public static void Drop(string db)
        {
            if (Exists(db)) Exec("master", "DROP DATABASE [" + db + "]");
        }

        /// <summary>Drops the database; a failure here never hides the test's own.</summary>
        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            try { Drop(Name); } catch (Exception) { }
        }
    }
}
