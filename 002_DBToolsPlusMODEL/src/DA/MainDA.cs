/*
 * Runs administrative statements against the master database of the local named SQL Server
 * instance. These list databases by a fixed name prefix, read and change a per-database
 * description kept in an alias table, and detach, repair or attach databases. Each method opens
 * its own connection for one command, and no state is shared beyond the connection string. Errors
 * are caught and shown in a message box instead of being raised, so on failure callers get an
 * empty or partial result, or the method simply returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
    public class MainDA
    {
        /// <summary>
        /// This always points at master, so the dbo tables used below resolve in master and
        /// database names are handled as data.
        /// </summary>
        string _ConSTR;
        //------------------------------------------------
        public MainDA()
        {
            string myServerName = System.Net.Dns.GetHostName().Trim().ToLower();

            _ConSTR = "Data Source=" + myServerName + "\\SERVERWELVEVIK;Initial Catalog= " + "master" + ";Integrated Security=SSPI;";

        }
        //------------------------------------------------
        public List<string> FindAllWelvevikDatabase(string Criteria)
        {
            List<string> myDBNameList = new List<string>();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = " SELECT * FROM master.dbo.sysdatabases ";
                    // Criteria is appended as raw SQL text right after the table name. It must
                    // therefore be a complete clause, such as a WHERE or ORDER BY, with its own
                    // leading space.
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader cmdReader = cmd.ExecuteReader())
                        {
                            // The ordinal is looked up once per result set and then reused for
                            // every row.
                            int iID = cmdReader.GetOrdinal("name");
                            while (cmdReader.Read())
                            {
                                if (!cmdReader.IsDBNull(iID))
                                {
                                    // The prefix test runs in client code and ignores case, so
                                    // names in upper, lower or mixed case with that prefix all
                                    // match; each name is added with its original casing.
                                    if (cmdReader[iID].ToString().ToLower().StartsWith("welvevik"))
                                    {
                                        myDBNameList.Add(cmdReader[iID].ToString());
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // Returns whatever was collected, which after an error is an empty or partial list,
            // never null.
            return myDBNameList;
        }
        //------------------------------------------------
        public string GetOldCompanyName(string myDBName)
        {
            string myOldName = "";
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "SELECT "+
                                      "     DatabaseDesc "+
                                      " FROM "+
                                      "     dbo.Alias_Welvevik "+
                                      " WHERE "+
                                      "     (DatabaseName = @DatabaseName) ";

                    cmd.Parameters.Clear();

                    // A null name is sent as DBNull, and the equality against NULL matches no row,
                    // so the result is then the empty initial value.
                    cmd.Parameters.AddWithValue("@DatabaseName", (object)myDBName ?? DBNull.Value);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader cmdReader = cmd.ExecuteReader())
                        {
                            // If no row matches, the empty initial value is returned; if several
                            // match, only the first row read is used.
                            if (!cmdReader.Read()) return myOldName;
                            int iDatabaseDesc = cmdReader.GetOrdinal("DatabaseDesc");
                            if (!cmdReader.IsDBNull(iDatabaseDesc))
                            {
                                myOldName = Convert.ToString(cmdReader[iDatabaseDesc]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message,"خطا  ",MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The empty string covers three cases alike: no matching row, a NULL DatabaseDesc and
            // any error.
            return myOldName;
        }
        //------------------------------------------------
        public void ChangeCompanyName(string myOldName, string myNewName)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "Update "+
                                      "     dbo.Alias_Welvevik "+
                                      " SET "+
                                      "     DatabaseDesc=@DatabaseDesc "+
                                      " WHERE "+
                                      "     (DatabaseName = @DatabaseName) ";
                                              
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@DatabaseDesc", myNewName);
                    // The first argument is the key matched against DatabaseName and the second is
                    // the new DatabaseDesc. If no row matches, nothing changes and no error is
                    // shown.
                    cmd.Parameters.AddWithValue("@DatabaseName", (object)myOldName ?? DBNull.Value);
                    
                    
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        //------------------------------------------------        
        public void DetachDB(string myDBName)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // The second argument of sp_detach_db is skipchecks. 'False' makes the server
                    // update statistics before detaching, while Detach below passes 'true' to skip
                    // that step.
                    cmd.CommandText = "exec sp_detach_db @DBName ,'False';";                                     

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@DBName", (object)myDBName ?? "");

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        //------------------------------------------------
        public void EditKharabDB(string myDBName)
        {
            // Builds the identifier form by doubling closing brackets inside [ ], so a]b becomes
            // [a]]b].
            string myQuotedName = "[" + (myDBName ?? "").Replace("]", "]]") + "]";
            // Builds the literal form for the N'...' strings by doubling single quotes, so O'x
            // becomes O''x.
            string myLiteralName = (myDBName ?? "").Replace("'", "''");

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // A value of 0 removes the command time limit, since a check and repair of a
                    // large database can run for a long time.
                    cmd.CommandTimeout = 0;

                    // All seven statements go to the server as one batch, in this order: reset the
                    // suspect status, switch to emergency mode so the database can be read, check
                    // it, force single-user mode while rolling back other sessions' open
                    // transactions, repair with possible data loss, then reopen to all users.
                    // Single-user mode comes before the repair because repair options require it.
                    // If the batch stops partway, the database stays in whatever mode the last
                    // completed step set.
                    cmd.CommandText = " USE Master  \n";

                    cmd.CommandText += " EXEC sp_resetstatus N'" + myLiteralName + "'; \n";

                    cmd.CommandText += " ALTER DATABASE " + myQuotedName + " SET EMERGENCY \n";

                    cmd.CommandText += " DBCC checkdb(N'" + myLiteralName + "') \n";

                    cmd.CommandText += " ALTER DATABASE " + myQuotedName + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE \n";

                    cmd.CommandText += " DBCC CheckDB (N'" + myLiteralName + "', REPAIR_ALLOW_DATA_LOSS) \n";

                    cmd.CommandText += " ALTER DATABASE " + myQuotedName + " SET MULTI_USER \n";

                    

                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        
                        cmd.ExecuteNonQuery();

                        // Shown only when the whole batch finished without an exception reaching
                        // the client.
                        XtraMessageBox.Show("بانک مورد نظر با موفقیت اصلاح شد");
                    }
                    catch (Exception ex)
                    {
                        // The catch places a fixed note before the server's own message.
                        XtraMessageBox.Show(" این برنامه باید از روی سرور اجرا شود \n\n" + ex.Message);
                    }
                }
            }
        }
        //------------------------------------------------
        public void Attach_NULLDatabase(string myDataBase)
        {
            // The template data, log and FILESTREAM paths sit under the program's start-up folder.
            // The server resolves them itself, and the connection string places that server on
            // this same host.
            string myPublicMDFPath = Application.StartupPath + "\\DataSql.NULL\\Welvevik.MDF";
            string myPublicLDFPath = Application.StartupPath + "\\DataSql.NULL\\Welvevik_Log.LDF";
            string myPublicStreamPath = Application.StartupPath + "\\DataSql.NULL\\Welvevik_Stream";
            string myQuotedDataBase = "[" + (myDataBase ?? "").Replace("]", "]]") + "]";
                        
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // FOR ATTACH uses the existing files in place under the new database name
                    // rather than creating empty ones. The name is bracket-quoted the same way as
                    // in EditKharabDB.
                    cmd.CommandText = " CREATE DATABASE " + myQuotedDataBase + " ON " +
                                      " (FILENAME = N'" + myPublicMDFPath + "'), " +
                                      " (FILENAME = N'" + myPublicLDFPath + "' )," +
                                      " FILEGROUP [WelvevikStream] CONTAINS FILESTREAM DEFAULT " +
                                      " (NAME = N'Welvevik_Stream', FILENAME = N'" + myPublicStreamPath + "') " +
                                      " FOR ATTACH ";


                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        //------------------------------------------------
        public void Detach(string myDataBase)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // Passing 'true' for skipchecks detaches without first updating statistics.
                    cmd.CommandText = "EXEC sp_detach_db @DBName, 'true'";                                      

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@DBName", (object)myDataBase ?? "");

                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        //------------------------------------------------
    }

}
