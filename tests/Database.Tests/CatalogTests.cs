using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

namespace Database.Tests
{
    /// <summary>
    /// The company database made by the README's load command (013_Welvevik/Database through the SQL Server
    /// replacement) holds every table, view, column and stored procedure the first commit's SQL names.
    /// names.txt lists them: a table or view and the columns the code names in it, one a line; EXEC and the procedures.
    /// </summary>
    public class CatalogTests
    {
        static string ConStr(string db)
        {
            return "Data Source=" + Dns.GetHostName() + "\\SERVERWELVEVIK;Initial Catalog=" + db + ";Integrated Security=True";
        }

        static HashSet<string> Read(string db, string sql, Func<SqlDataReader, string> row)
        {
            var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var con = new SqlConnection(ConStr(db)))
            using (var cmd = new SqlCommand(sql, con))
            {
                con.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) set.Add(row(r));
            }
            return set;
        }

        static HashSet<string> Objects(string db)
        {
            return Read(db, "SELECT o.name, c.name FROM sysobjects o LEFT JOIN syscolumns c ON c.id = o.id",
                r => r.GetString(0) + (r.IsDBNull(1) ? "" : "." + r.GetString(1)));
        }

        [Fact]
        public void EveryNameTheCodeUsesIsInTheCatalog()
        {
            var catalogs = new Dictionary<string, HashSet<string>> { { "welvevik1", Objects("welvevik1") }, { "master", Objects("master") } };
            var procs = Read("welvevik1", "EXEC sp_stored_procedures", r => r.GetString(2).Split(';')[0]);
            var missing = new List<string>();
            foreach (var line in File.ReadAllLines(Path.Combine(Path.GetDirectoryName(typeof(CatalogTests).Assembly.Location), "names.txt")))
            {
                var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                if (words[0] == "EXEC") { missing.AddRange(words.Skip(1).Where(p => !procs.Contains(p)).Select(p => "procedure " + p)); continue; }
                string db = words[0].StartsWith("master.") ? "master" : "welvevik1", table = words[0].Substring(db == "master" ? 7 : 0);
                if (!catalogs[db].Any(n => n.Split('.')[0].Equals(table, StringComparison.OrdinalIgnoreCase))) { missing.Add(db + "." + table); continue; }
                missing.AddRange(words.Skip(1).Where(c => !catalogs[db].Contains(table + "." + c)).Select(c => db + "." + table + "." + c));
            }
            Assert.True(missing.Count == 0, "not in the catalog: " + string.Join(", ", missing));
        }
    }
}
