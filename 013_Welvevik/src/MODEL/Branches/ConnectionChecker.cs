/*
 * Tests whether a SQL Server connection string can be opened. It returns true only when opening
 * succeeds and the connection reports Open; any exception, including a malformed string, yields
 * false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Welvevik.MODEL.Branches
{
    public static class ConnectionChecker
    {
        public static async Task<bool> CheckConnectionAsync(string connectionString)
        {
            try
            {

                using (var conn = new SqlConnection(connectionString))
                {
                    await conn.OpenAsync();
                    return conn.State == ConnectionState.Open;
                }
            }
            catch (Exception)
            {

                return false;
            }

        }
    }
}
