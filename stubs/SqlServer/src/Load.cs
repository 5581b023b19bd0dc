// Stands in for SQL Server's command-line script runner: `SqlServer.dll load DATABASE FILE...` sends each file's
// batches (split at GO lines) to the running stand-in through a TDS connection. A file whose name holds
// "master" runs on master, every other file on DATABASE. Stops at the first error, naming the file and line.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServer
{
    static class Load
    {
        public static int Run(string[] args)
        {
            if (args.Length < 3) { Console.Error.WriteLine("usage: SqlServer.dll load DATABASE FILE..."); return 2; }
            using var con = new SqlConnection("Data Source=127.0.0.1,1433;Initial Catalog=master;User ID=sa;Password=sa;Pooling=false");
            con.Open();
            for (int f = 2; f < args.Length; f++)
            {
                string file = args[f];
                con.ChangeDatabase(Path.GetFileName(file).Contains("master", StringComparison.OrdinalIgnoreCase) ? "master" : args[1]);
                string text = File.ReadAllText(file);
                int line = 1;
                foreach (var batch in Regex.Split(text, @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length > 0)
                        try { new SqlCommand(batch, con) { CommandTimeout = 0 }.ExecuteNonQuery(); }
                        catch (SqlException e)
                        {
                            Console.Error.WriteLine(file + ":" + (line + batch.Substring(0, batch.Length - batch.TrimStart().Length).Count(c => c == '\n')) + ": " + e.Message);
                            return 1;
                        }
                    line += batch.Count(c => c == '\n');
                }
                Console.WriteLine(file + ": loaded");
            }
            return 0;
        }
    }
}
