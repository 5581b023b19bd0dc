/*
 * Holds SQL Server administration for the program's databases. The constructor reads connection
 * settings from InitPrg.txt beside the executable, writing a default file first when none exists.
 * It then picks a connection string from SplashForm's network and remote-server flags, test-opens
 * it, and stores the result in ConStr and in the shared m_sqlconn and m_sqlcommand pair. The other
 * methods back up, restore and shrink databases, list databases whose names start with welvevik,
 * and keep the Alias_Welvevik table of database name, description and path. Several methods reuse
 * the shared command and connection, so calls on one instance must not overlap; the rest open
 * their own connections.
 */
namespace Welvevik.MODEL.DA
{
    using Dapper;
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DATA;
    using Welvevik.WinUI.Forms;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// One instance carries one connection configuration: the public my* fields hold the values
    /// read from the init file or replaced by SplashForm settings, and ConStr is the string that
    /// the ConStr-based methods build their own connections from.
    /// </summary>
    public class DataBaseDA
    {
        public int mypercent;
        public bool IsComplete;
        /// <summary>
        /// Shared command, bound to m_sqlconn at the end of the constructor; GetBackup,
        /// setRestoreDatabase, GetRestoreDatabase, GetByDbName and ShrinkDB each reset its text and
        /// parameters, and each opens and closes m_sqlconn around its own call.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;
        /// <summary>
        /// Becomes true once the init file has been read through, and false again if the test
        /// connection fails or any other error escapes the settings block, so callers can check it
        /// after construction.
        /// </summary>
        public bool InitTrue;
        /// <summary>
        /// Fixed file name in the startup folder, so each install directory has its own settings
        /// file.
        /// </summary>
        private string InitFilePath = "";
        public string ConStr = "";
        public string myCatalog = "";
        public string myServerName = "";
        public string myInstance = "";
        public string myUserId = "";
        public string myPassword = "";
        public string myLockPath = "";
        public string myRadinServerName = "";


        /// <summary>
        /// Order matters here: file values are read first, then a throwaway connection is
        /// test-opened, then the same branch logic runs again to fill m_sqlconn and ConStr. ConStr
        /// is therefore set even when the test open fails.
        /// </summary>
        public DataBaseDA()
        {
            this.m_sqlcommand = new SqlCommand();
            this.m_sqlconn = new SqlConnection();
            // A CommandTimeout of 0 makes SqlClient wait without limit; GetBackup and
            // setRestoreDatabase later raise or lower it to 1800 seconds, and later shared-command
            // calls keep whichever value was set last.
            this.m_sqlcommand.CommandTimeout = 0;
            this.InitFilePath = Application.StartupPath + "\\InitPrg.txt";
            // Default instance name, kept when the file has no valid third line.
            this.myInstance = "SERVERWELVEVIK";
            try
            {
                try
                {
                    StreamReader r2;
                    int iLineNo;
                    string str;
                    // The default file lists the seven keys in the exact order the reader below
                    // expects, one per line, so a freshly created file always parses.
                    if (!File.Exists(InitFilePath))
                    {
                        string[] dtline = new string[] { "Catalog=master", "ServerName=127.0.0.1", "Instance=SERVERWELVEVIK", "UserId=sa", "Password=PASSWORD_PLACEHOLDER", "LockPath=127.0.0.1", "RadinServerName=127.0.0.1" };
                        using (StreamWriter sw = new StreamWriter(InitFilePath, false, Encoding.UTF8))
                        {
                            for (int i = 0; i < dtline.Length; i++)
                            {
                                string _InitFileLine = string.Format("{0}", dtline[i]);
                                sw.WriteLine(_InitFileLine);
                            }
                        }
                    }
                    // Settings are positional: line N is accepted only if it starts with the key
                    // expected for that position, compared without regard to case. A line in the
                    // wrong place or with another key leaves that field unchanged, and lines past
                    // the seventh are ignored.
                    r2 = File.OpenText(InitFilePath);
                    iLineNo = 1;
                    while (r2.Peek() != -1)
                    {
                        str = r2.ReadLine();
                        if (iLineNo == 1)
                        {
                            // Example: "Catalog=master" is 14 characters long and its first 8
                            // lowercased are "catalog=", so myCatalog becomes "master". The text
                            // after '=' is kept as written, without trimming.
                            if ((str.Trim().Length >= 8) && (str.Substring(0, 8).ToLower() == "catalog="))
                            {
                                this.myCatalog = str.Substring(8);
                            }
                        }
                        else if (iLineNo == 2)
                        {
                            if ((str.Trim().Length >= 11) && (str.Substring(0, 11).ToLower() == "servername="))
                            {
                                this.myServerName = str.Substring(11);
                            }
                        }
                        else if (iLineNo == 3)
                        {
                            if ((str.Trim().Length >= 9) && (str.Substring(0, 9).ToLower() == "instance="))
                            {
                                this.myInstance = str.Substring(9);
                            }
                        }
                        else if (iLineNo == 4)
                        {
                            if ((str.Trim().Length >= 7) && (str.Substring(0, 7).ToLower() == "userid="))
                            {
                                this.myUserId = str.Substring(7);
                            }
                        }
                        else if (iLineNo == 5)
                        {
                            if ((str.Trim().Length >= 9) && (str.Substring(0, 9).ToLower() == "password="))
                            {
                                this.myPassword = str.Substring(9);
                            }
                        }
                        else if (iLineNo == 6)
                        {
                            if ((str.Trim().Length >= 9) && (str.Substring(0, 9).ToLower() == "lockpath="))
                            {
                                this.myLockPath = str.Substring(9);
                            }
                        }
                        else if (((iLineNo == 7) && (str.Trim().Length >= 16)) && (str.Substring(0, 16).ToLower() == "radinservername="))
                        {
                            this.myRadinServerName = str.Substring(16);
                        }
                        // The counter advances on every line, blank ones included, so an inserted
                        // empty line shifts all later keys out of position.
                        iLineNo++;
                    }
                    r2.Close();
                    // Set only after the whole file was read; an exception while reading skips
                    // this and is only shown, and construction goes on with whatever fields were
                    // already filled.
                    this.InitTrue = true;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
                // This connection exists only to prove that the chosen settings can connect; it is
                // built by the same three-way choice as m_sqlconn below.
                SqlConnection connection = new SqlConnection();
                // Three cases. With _Network false and _ShowShobeSelect false, the code connects
                // to master on the local host with Windows authentication. With _Network false and
                // _ShowShobeSelect true, it connects to master at SplashForm's remote IP with
                // SplashForm's SQL login. With _Network true, it connects to the server named in
                // the file.
                if (!SplashForm._Network)
                {
                    if (!SplashForm._ShowShobeSelect)
                    {
                        // Example: host "PC1" with the default instance gives "Data
                        // Source=pc1\SERVERWELVEVIK;Initial Catalog=master;Integrated
                        // Security=SSPI;". The file's server, catalog and login values are
                        // overwritten in this case.
                        this.myServerName = Dns.GetHostName().Trim().ToLower();
                        this.myCatalog = "master";
                        this.myUserId = "sa";
                        this.myPassword = "";
                        connection.ConnectionString = "Data Source=" + this.myServerName + @"\" + this.myInstance + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=SSPI;";
                    }
                    else
                    {
                        this.myCatalog = "master";
                        this.myUserId = SplashForm._RemoteSQLUser;
                        this.myPassword = SplashForm._RemoteSQLPass;
                        if (SplashForm._RemotePort != "")
                        {
                            // A non-empty port is appended after a comma, as SqlClient expects:
                            // port 1433 gives "Data Source=<RemoteIp>\SERVERWELVEVIK,1433;...".
                            connection.ConnectionString = "Data Source=" + SplashForm._RemoteIp + @"\" + this.myInstance + "," + SplashForm._RemotePort + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=False;User Id=" + this.myUserId + ";Password=" + this.myPassword + ";";
                        }
                        else
                        {
                            connection.ConnectionString = "Data Source=" + SplashForm._RemoteIp + @"\" + this.myInstance + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=False;User Id=" + this.myUserId + ";Password=" + this.myPassword + ";";
                        }
                    }
                }
                else if (this.myServerName == Dns.GetHostName().Trim().ToLower())
                {
                    // This branch is taken only when the file's server name equals the lowercased
                    // host name exactly. With Integrated Security=True, SqlClient signs in with
                    // the Windows account and ignores the User Id and Password also placed in the
                    // string.
                    connection.ConnectionString = "Data Source=" + this.myServerName + @"\" + this.myInstance + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=True;User Id=" + this.myUserId + ";Password=" + this.myPassword + ";";
                }
                else
                {
                    connection.ConnectionString = "Data Source=" + this.myServerName + @"\" + this.myInstance + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=False;User Id=" + this.myUserId + ";Password=" + this.myPassword + ";";
                }
                try
                {
                    connection.Open();
                }
                catch (System.Exception exception3)
                {
                    // On failure the exception text is shown and InitTrue cleared.
                    // Application.Exit only asks the message loops to close, so the constructor
                    // still runs on and builds ConStr.
                    XtraMessageBox.Show("THIS ERRORلطفا فایل اجرایی ConfigServer رااجرا نمائید " + exception3.Message, " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.InitTrue = false;
                    Application.Exit();
                }
                finally
                {
                    // Runs whether or not Open succeeded; closing a connection that never opened
                    // does nothing.
                    connection.Close();
                }
            }
            catch (Exception exception)
            {
                // Catches errors outside the two inner blocks, such as a host-name lookup failure
                // or a malformed connection string, and clears InitTrue.
                XtraMessageBox.Show("لطفا فایل اجرایی " + "ConfigServer.exe " + " را اجرا نمایید" + " " + exception.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.InitTrue = false;
            }
            // Repeats the same three-way choice for the shared connection, whose string is then
            // copied to ConStr. A change to one set of branches needs the matching change in the
            // other, or the test connection and the working one will differ.
            if (!SplashForm._Network)
            {
                if (!SplashForm._ShowShobeSelect)
                {
                    this.myServerName = Dns.GetHostName().Trim().ToLower();
                    this.myCatalog = "master";
                    this.myUserId = "sa";
                    this.myPassword = "";
                    this.m_sqlconn.ConnectionString = "Data Source=" + this.myServerName + @"\" + this.myInstance + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=SSPI;";
                }
                else
                {
                    this.myCatalog = "master";
                    this.myUserId = SplashForm._RemoteSQLUser;
                    this.myPassword = SplashForm._RemoteSQLPass;
                    if (SplashForm._RemotePort != "")
                    {
                        this.m_sqlconn.ConnectionString = "Data Source=" + SplashForm._RemoteIp + @"\" + this.myInstance + "," + SplashForm._RemotePort + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=False;User Id=" + this.myUserId + ";Password=" + this.myPassword + ";";
                    }
                    else
                    {
                        this.m_sqlconn.ConnectionString = "Data Source=" + SplashForm._RemoteIp + @"\" + this.myInstance + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=False;User Id=" + this.myUserId + ";Password=" + this.myPassword + ";";
                    }
                }
            }
            else if (this.myServerName == Dns.GetHostName().Trim().ToLower())
            {
                this.m_sqlconn.ConnectionString = "Data Source=" + this.myServerName + @"\" + this.myInstance + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=True;User Id=" + this.myUserId + ";Password=" + this.myPassword + ";";
            }
            else
            {
                this.m_sqlconn.ConnectionString = "Data Source=" + this.myServerName + @"\" + this.myInstance + ";Initial Catalog=" + this.myCatalog + ";Integrated Security=False;User Id=" + this.myUserId + ";Password=" + this.myPassword + ";";
            }
            this.ConStr = this.m_sqlconn.ConnectionString;
            // Only after this line can the shared-command methods run, since m_sqlcommand has no
            // connection before it.
            this.m_sqlcommand.Connection = this.m_sqlconn;
        }

        /// <summary>
        /// Wraps an identifier in brackets and doubles any ']' so the name stays one identifier:
        /// a]b becomes [a]]b], and null becomes [].
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes for use inside a '...' T-SQL literal: D:\it's\x.bak becomes
        /// D:\it''s\x.bak. Null becomes an empty string.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Runs the stored procedure usp_SqlDBBackup on SplashForm.ConStr rather than this
        /// instance's ConStr, passing the database name and the full backup path. It has no timeout
        /// and returns true only if the procedure finished without an exception; errors are shown
        /// and give false.
        /// </summary>
        public bool GetBackupNEW(string myFullBackupNameWithPath, string myDatabase)
        {
            bool ok = false;

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "usp_SqlDBBackup";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@myDatabase", myDatabase);
                    cmd.Parameters.AddWithValue("@path", myFullBackupNameWithPath);

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                        ok = true;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return ok;
        }
        /// <summary>
        /// Reads the progress of a running BACKUP DATABASE request from sys.dm_exec_requests and
        /// rounds it to a whole percent, so 42.6 gives 43. QuerySingle throws when no row or more
        /// than one row matches, so with no backup running, or two at once, the result is -1, as
        /// for any other error. It uses its own connection and never touches the shared command.
        /// </summary>
        public int Getpercent_complete()
        {
            int _result = 0;
            try
            {
                using (IDbConnection conn = new SqlConnection(ConStr))
                {
                    string sql = "SELECT percent_complete FROM sys.dm_exec_requests r " +
                        " CROSS APPLY sys.dm_exec_sql_text(r.sql_handle) a " +
                        " WHERE r.command in ('BACKUP DATABASE') ";

                    _result = Convert.ToInt32(Math.Round(conn.QuerySingle<decimal>(sql)));
                }

            }
            catch (Exception)
            {
                _result = -1;
            }

            return _result;
        }





        /// <summary>
        /// Backs up through the shared command with a 1800-second limit; that timeout stays on
        /// m_sqlcommand for later calls. It returns true only if BACKUP completed, and errors are
        /// shown rather than thrown.
        /// </summary>
        public bool GetBackup(string myBackupName, string myDatabase)
        {
            bool flag = false;
            int _timeoutSeconds = 1800;
            try
            {
                this.m_sqlcommand.CommandTimeout = _timeoutSeconds;
                this.m_sqlcommand.CommandType = CommandType.Text;
                // Example: database Welvevik and path D:\Bak\a.bak give "Backup DataBase
                // [Welvevik] TO DISK='D:\Bak\a.bak'". The file path is resolved on the SQL Server
                // machine, not the client.
                this.m_sqlcommand.CommandText = "Backup DataBase " + QuoteName(myDatabase) + " TO DISK='" + EscapeLiteral(myBackupName) + "'";
                this.m_sqlcommand.Parameters.Clear();
                this.m_sqlconn.Open();
                this.m_sqlcommand.ExecuteNonQuery();
                flag = true;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
            finally
            {
                // Closing in finally lets the next shared-command call open m_sqlconn again;
                // opening a SqlConnection that is already open throws InvalidOperationException.
                this.m_sqlconn.Close();
            }
            return flag;
        }

        /// <summary>
        /// The backup must contain logical files named Welvevik, Welvevik_Log and Welvevik_Stream.
        /// destPath is joined directly to the file names, so it needs a trailing separator:
        /// "D:\Data\" gives "D:\Data\Welvevik.mdf".
        /// </summary>
        public bool GetRestore(string myDataBase, string BakFile, string destPath)
        {
            // Restores over its own connection from ConStr, so the target server is the one chosen
            // in the constructor. Errors are shown with a message box and give false.
            bool flag = false;
            using (SqlConnection connection = new SqlConnection(ConStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandTimeout = 1800;
                    cmd.CommandType = CommandType.Text;
                    // FILE = 1 takes the first backup set in the file. Each MOVE sends a logical
                    // file to destPath plus a fixed file name, REPLACE lets the restore overwrite
                    // an existing database of that name, and STATS = 10 has the server report
                    // progress in 10 percent steps.
                    cmd.CommandText = " RESTORE DATABASE " + QuoteName(myDataBase) + " FROM DISK = N'" + EscapeLiteral(BakFile) +
                        @"' WITH  FILE = 1, MOVE  N'Welvevik' TO N'" + EscapeLiteral(destPath) + @"Welvevik.mdf', " +
                        @"move N'Welvevik_Log' TO N'" + EscapeLiteral(destPath) + @"Welvevik_Log.ldf', " +
                        @"move N'Welvevik_Stream' TO N'" + EscapeLiteral(destPath) + @"Welvevik_Stream'," +
                        @"REPLACE, NOUNLOAD,  STATS = 10 ";

                    cmd.Parameters.Clear();

                    try
                    {
                        connection.Open();
                        cmd.ExecuteNonQuery();

                        flag = true;

                    }
                    catch (Exception exception)
                    {
                        flag = false;
                        XtraMessageBox.Show(exception.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return flag;
        }
        /// <summary>
        /// Sets DatabasePath on every Alias_Welvevik row with that name; when no row matches,
        /// nothing changes. Nothing is caught here, so a failed Open or update reaches the caller,
        /// and the connection is closed only if Open succeeded.
        /// </summary>
        public void setRestoreDatabase(string mydatabase, string mydatabasepath)
        {
            this.m_sqlcommand.CommandTimeout = 1800;
            this.m_sqlcommand.CommandType = CommandType.Text;
            this.m_sqlcommand.CommandText = "update Alias_Welvevik  set DatabasePath=@DatabasePath  Where DatabaseName=@DatabaseName ";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlcommand.Parameters.AddWithValue("@DatabaseName", mydatabase);
            this.m_sqlcommand.Parameters.AddWithValue("@DatabasePath", mydatabasepath);
            this.m_sqlconn.Open();
            try
            {
                this.m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                this.m_sqlconn.Close();
            }
        }

        /// <summary>
        /// Returns DatabasePath from the first matching row, or "" when there is no row or the
        /// value is NULL. Its timeout is whatever the shared command last had, and exceptions reach
        /// the caller after the connection is closed.
        /// </summary>
        public string GetRestoreDatabase(string DBName)
        {
            string str = "";
            this.m_sqlcommand.CommandType = CommandType.Text;
            this.m_sqlcommand.CommandText = "select DatabasePath  from Alias_Welvevik  Where DatabaseName=@DatabaseName ";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlcommand.Parameters.AddWithValue("@DatabaseName", DBName);
            this.m_sqlconn.Open();
            try
            {
                SqlDataReader dataReader = this.m_sqlcommand.ExecuteReader();
                if (dataReader.Read())
                {
                    int ordinal = dataReader.GetOrdinal("DatabasePath");
                    if (!dataReader.IsDBNull(ordinal))
                    {
                        str = dataReader["DatabasePath"].ToString();
                    }
                }
                // The reader is closed before the connection in the finally block, so the shared
                // connection is free for its next command.
                dataReader.Close();
            }
            finally
            {
                this.m_sqlconn.Close();
            }
            return str;
        }

        /// <summary>
        /// Returns a new Alias_PracticeDATA filled from the first matching row. DatabaseName is
        /// copied from the argument, not from the row. With no match, the object keeps its default
        /// values. A failure while reading is shown and gives an empty object.
        /// </summary>
        public Alias_PracticeDATA GetByDbName(string DBName)
        {
            Alias_PracticeDATA _Mp = new Alias_PracticeDATA();
            this.m_sqlcommand.CommandType = CommandType.Text;
            this.m_sqlcommand.CommandText = "Select DataBaseName,DatabaseDesc,DatabasePath  from Alias_Welvevik Where DatabaseName=@DatabaseName ";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlcommand.Parameters.AddWithValue("@DatabaseName", DBName);
            this.m_sqlconn.Open();
            SqlDataReader dataReader;
            try
            {
                dataReader = this.m_sqlcommand.ExecuteReader();
            }
            catch
            {
                this.m_sqlconn.Close();
                throw;
            }
            try
            {
                if (dataReader.Read())
                {
                    int ordinal = dataReader.GetOrdinal("DatabaseDesc");
                    int path = dataReader.GetOrdinal("DatabasePath");
                    _Mp.DatabaseName = DBName;
                    if (!dataReader.IsDBNull(ordinal))
                    {
                        _Mp.DatabaseDesc = dataReader.GetString(ordinal);
                    }
                    if (!dataReader.IsDBNull(path))
                    {
                        _Mp.DatabasePath = dataReader.GetString(path);
                    }
                }
            }
            catch (Exception exception)
            {
                _Mp = new Alias_PracticeDATA();
                XtraMessageBox.Show(exception.Message);
            }
            finally
            {
                dataReader.Close();
                this.m_sqlconn.Close();
            }
            return _Mp;
        }

        /// <summary>
        /// Replaces the alias row by deleting every row with that name and inserting one new row,
        /// both inside one transaction. If either step fails the transaction is rolled back so the
        /// old rows remain, and the error is shown, not thrown.
        /// </summary>
        public void Insert(Alias_PracticeDATA Alias_Data)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(this.ConStr))
                {
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand("Delete from Alias_Welvevik where DatabaseName=@DatabaseName ", connection))
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@DatabaseName", Alias_Data.DatabaseName);
                        // Each command on a connection with an open local transaction must have
                        // Transaction set, or SqlClient throws InvalidOperationException; this is
                        // why both commands get trn.
                        using (SqlTransaction trn = connection.BeginTransaction())
                        {
                            cmd.Transaction = trn;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                using (SqlCommand command2 = new SqlCommand("Insert Into Alias_Welvevik (DatabaseName,DatabaseDesc,DatabasePath ) Values  (@DatabaseName,@DatabaseDesc,@DatabasePath) ", connection))
                                {
                                    command2.Transaction = trn;
                                    command2.Parameters.Clear();
                                    command2.Parameters.AddWithValue("@DatabaseName", Alias_Data.DatabaseName);
                                    command2.Parameters.AddWithValue("@DatabaseDesc", Alias_Data.DatabaseDesc);
                                    command2.Parameters.AddWithValue("@DatabasePath", Alias_Data.DatabasePath);
                                    command2.ExecuteNonQuery();
                                    // Commit comes only after the insert succeeds, so a name is
                                    // never left deleted without its replacement row.
                                    trn.Commit();
                                }
                            }
                            catch (Exception exception)
                            {
                                trn.Rollback();
                                XtraMessageBox.Show(exception.Message);
                            }
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                XtraMessageBox.Show(exception2.Message);
            }
        }

        /// <summary>
        /// only orginal db name, not old dbs 
        /// </summary>
        /// <returns></returns>
        public List<string> GetmyDBList()
        {
            // Reads every database name on the server, then keeps those starting with welvevik in
            // any case and containing no underscore. Welvevik2020 is kept and Welvevik_1399 is
            // dropped. If the query fails, the error is shown and an empty list is returned.
            List<string> Listnew = new List<string>();
            List<string> List = new List<string>();
            try
            {
                using (IDbConnection conn = new SqlConnection(ConStr))
                {
                string sql = " SELECT name FROM master.dbo.sysdatabases ";                

                List = conn.Query<string>(sql).ToList();

            }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }


            //to get only original db names, not old dbs disconnected from Company
            for (int i = 0; i < List.Count; i++)

                if (List[i].ToLower().StartsWith("welvevik") && List[i].IndexOf("_") < 0)
                {
                    Listnew.Add(List[i]);
                }

            return Listnew;
        }
        /// <summary>
        /// only old db names, not orginals db  
        /// </summary>
        /// <returns></returns>   
        public List<string> GetmyOldDBList()
        {
            // The counterpart of GetmyDBList: keeps welvevik names that contain an underscore, so
            // Welvevik_1399 is kept. An underscore at index 0 cannot occur in a name that starts
            // with welvevik, so between them the two lists split every welvevik name. A failed
            // query yields an empty list.
            List<string> Listnew = new List<string>();
            List<string> List = new List<string>();
            try
            {
                using (IDbConnection conn = new SqlConnection(ConStr))
                {
                    string sql = " SELECT name FROM master.dbo.sysdatabases ";

                    List = conn.Query<string>(sql).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            for (int i = 0; i < List.Count; i++)
                //to get only old db names, not original db 
                if (List[i].ToLower().StartsWith("welvevik") && List[i].IndexOf("_") > 0)
                {
                    Listnew.Add(List[i]);
                }

            return Listnew;
        }

        /// <summary>
        /// Checks whether a database exists on the server given by connectionString, or on ConStr
        /// when it is left as "". Both the SQL filter and the loop compare names, the loop without
        /// regard to case. Errors are shown and give false.
        /// </summary>
        public bool IsMYDatabaseInSQL(string DBName, string connectionString = "")
        {
            bool flag = false;
            if (connectionString == "")
            {
                connectionString = ConStr;
            }
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand(" SELECT name FROM master.dbo.sysdatabases WHERE name = @name ", connection))
                    {
                        // A null value is sent as "", because an AddWithValue parameter with a
                        // null value is treated as not supplied.
                        cmd.Parameters.AddWithValue("@name", (object)DBName ?? "");
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            int ordinal = dataReader.GetOrdinal("name");
                            while (dataReader.Read())
                            {
                                if (!dataReader.IsDBNull(ordinal) && (dataReader[ordinal].ToString().ToLower() == DBName.ToLower()))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
            return flag;
        }
        /// <summary>
        /// Looks for a table named alias_welvevik, in any case, among the tables and views that
        /// sp_tables lists for ConStr's catalog, and creates it when missing. It returns true if
        /// the table was found or created; errors are shown and give false.
        /// </summary>
        public bool IsMYAliasDatabaseInSQL()
        {
            bool flag = false;
            try
            {
                using (SqlConnection connection = new SqlConnection(ConStr))
                {
                    connection.Open();
                    using (SqlCommand cmd = new SqlCommand("exec sp_tables ", connection))
                    {
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            int ordinal = dataReader.GetOrdinal("TABLE_NAME");
                            while (dataReader.Read())
                            {
                                if (!dataReader.IsDBNull(ordinal) && (dataReader[ordinal].ToString().ToLower() == "alias_welvevik"))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (!flag)
                {
                    using (SqlConnection connection2 = new SqlConnection(ConStr))
                    {
                        connection2.Open();
                        // The created table has the three columns that Insert and GetByDbName use,
                        // with DatabaseName required and a 50-character limit on name and
                        // description, and 200 characters for the path.
                        using (SqlCommand command2 = new SqlCommand(" CREATE TABLE [dbo].[Alias_Welvevik] (  [DatabaseName] [varchar] (50) COLLATE Persian_100_CI_AS NOT NULL ,  [DatabaseDesc] [nvarchar] (50) COLLATE Persian_100_CI_AS NULL ,  [DatabasePath] [varchar] (200) COLLATE Persian_100_CI_AS NULL   ) ON [PRIMARY]", connection2))
                        {
                            command2.ExecuteNonQuery();
                            flag = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
            return flag;
        }
        /// <summary>
        /// Shrinks the named database through the shared command, using whatever timeout that
        /// command last had. A failure to open is not caught and reaches the caller, while errors
        /// in the shrink itself are shown.
        /// </summary>
        public void ShrinkDB(string myDatebase)
        {
            this.m_sqlcommand.CommandType = CommandType.Text;
            this.m_sqlcommand.CommandText = " DBCC SHRINKDATABASE(N'" + EscapeLiteral(myDatebase) + "' )";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlconn.Open();
            try
            {
                this.m_sqlcommand.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
            }
            finally
            {
                this.m_sqlconn.Close();
            }
        }

        /// <summary>
        /// This restores onto the server given by connectionString instead of ConStr. The backup
        /// must contain logical files CentralVelmeRiaDB and CentralVelmeRiaDB_Log. destPath needs a
        /// trailing separator, as in GetRestore.
        /// </summary>
        public bool GetRestoreBranchOffline(string connectionString, string myDataBase, string BakFile, string destPath)
        {
            // Unlike GetRestore, this reports progress every 5 percent and moves only a data file
            // and a log file. REPLACE overwrites an existing database of that name, and errors are
            // shown and give false.
            bool flag = false;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandTimeout = 1800;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = " RESTORE DATABASE " + QuoteName(myDataBase) + " FROM DISK = N'" + EscapeLiteral(BakFile) +
                        @"' WITH  FILE = 1, MOVE  N'CentralVelmeRiaDB' TO N'" + EscapeLiteral(destPath) + @"CentralVelmeRiaDB.mdf', " +
                        @"move N'CentralVelmeRiaDB_Log' TO N'" + EscapeLiteral(destPath) + @"CentralVelmeRiaDB_Log.ldf'," +
                        @"REPLACE, NOUNLOAD,  STATS = 5 ";

                    cmd.Parameters.Clear();

                    try
                    {
                        connection.Open();
                        cmd.ExecuteNonQuery();

                        flag = true;
                    }
                    catch (Exception exception)
                    {
                        flag = false;
                        XtraMessageBox.Show(exception.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return flag;
        }
    }
}
