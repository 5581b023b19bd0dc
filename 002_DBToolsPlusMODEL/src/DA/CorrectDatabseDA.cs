/*
 * Reads and changes the schema of a SQL Server database on the local machine: it lists tables,
 * views, columns and stored procedures, adds, alters and renames columns, and runs statements the
 * caller supplies. The constructor builds one connection string, and every method opens and
 * disposes its own connection from it, so calls need no set order. The column fields that
 * GetColumns fills (TABLE_NAME, COLUMN_NAME, TYPE_NAME, PRECISION, SCALE, NULLABLE) are the same
 * ones AddColumn and AlterColumn read to build their ALTER TABLE text. No method throws a database
 * error to its caller: each shows the message in a DevExpress message box and returns an empty or
 * partial list, or false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DBToolsPlus.MODEL.DTO;
using BastaneHesabha.Model.DTO;

namespace DBToolsPlus.MODEL.DA
{
    public class CorrectDatabseDA
    {
        #region ==============  Attributes  ==============
        /// <summary>
        /// Set once by the constructor and only read afterwards. Every method creates a new
        /// SqlConnection from it, so no connection stays open between calls.
        /// </summary>
        string _ConSTR;

        #endregion
        #region ==============  Constructors  ==============
        /// <summary>
        /// _DBName goes into Initial Catalog verbatim, so every query and command on this instance
        /// targets that one database.
        /// </summary>
        public CorrectDatabseDA(string _DBName)
        {
            string myPCName = System.Net.Dns.GetHostName().Trim().ToLower();
            // The server is the named instance SERVERWELVEVIK on this machine's host name, and
            // Windows authentication is used, so the tool only reaches a database on the local
            // computer under the current user's login.
            _ConSTR = "Data Source=" + myPCName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }

        #endregion

        #region ==============  Methods  ==============

        /// <summary>
        /// Doubles each closing bracket so the name stays a single identifier inside [ ]. For
        /// example, "a]b" becomes "a]]b", and the SQL text reads [a]]b]. A null name stays null.
        /// </summary>
        private static string EscapeIdentifier(string _Name)
        {
            return _Name == null ? null : _Name.Replace("]", "]]");
        }

        /// <summary>
        /// Runs sp_tables for objects owned by dbo and returns one TablesDTO per row. _TableOrView
        /// is the object type to list, such as TABLE or VIEW. If the connection or query fails, the
        /// error is shown and the rows read so far are returned, which is an empty list when the
        /// failure comes before any row is read.
        /// </summary>
        public List<TablesDTO> GetTables(string _DBName, string _TableOrView)
        {
            #region /* ==========  Local Variable  ========== */
            List<TablesDTO> _TableList = new List<TablesDTO>();
            #endregion
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    // A timeout of 0 tells ADO.NET to wait for the command with no time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "exec sp_tables  @table_owner = 'dbo', @table_qualifier = @table_qualifier, @table_type = @table_type";

                    cmd.Parameters.Clear();
                    // A null database name is sent as DBNull, so sp_tables is not limited to one
                    // qualifier.
                    cmd.Parameters.Add(new SqlParameter("@table_qualifier", SqlDbType.NVarChar, 128)).Value = (object)_DBName ?? DBNull.Value;
                    // sp_tables expects its type argument as a list of quoted type names, so TABLE
                    // is sent as 'TABLE'.
                    cmd.Parameters.Add(new SqlParameter("@table_type", SqlDbType.VarChar, 100)).Value = "'" + _TableOrView + "'";
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        #region ActiveTransaction
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The column ordinals are looked up once, before the loop, so each row
                            // is read by index rather than by name.
                            int ixTABLEQUALIFIER = dr.GetOrdinal("TABLE_QUALIFIER");
                            int ixTABLEOWNER = dr.GetOrdinal("TABLE_OWNER");
                            int ixTABLENAME = dr.GetOrdinal("TABLE_NAME");
                            int ixTABLETYPE = dr.GetOrdinal("TABLE_TYPE");
                            while (dr.Read())
                            {
                                TablesDTO _myType = new TablesDTO();
                                // A column that is NULL in a row leaves the matching DTO property
                                // at its default value.
                                if (!dr.IsDBNull(ixTABLEQUALIFIER)) { _myType.TABLE_QUALIFIER = dr.GetString(ixTABLEQUALIFIER); }
                                if (!dr.IsDBNull(ixTABLEOWNER)) { _myType.TABLE_OWNER = dr.GetString(ixTABLEOWNER); }
                                if (!dr.IsDBNull(ixTABLENAME)) { _myType.TABLE_NAME = dr.GetString(ixTABLENAME); }
                                if (!dr.IsDBNull(ixTABLETYPE)) { _myType.TABLE_TYPE = dr.GetString(ixTABLETYPE); }

                                _TableList.Add(_myType);
                            }
                        }
                        #endregion
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }

            return _TableList;
        }
        /// <summary>
        /// Runs sp_columns for the dbo table _TableName and maps each returned column to a
        /// ColumnsOfTableDTO. Failures are handled as in GetTables.
        /// </summary>
        public List<ColumnsOfTableDTO> GetColumns(string _TableName)
        {
            #region /* ==========  Local Variable  ========== */
            List<ColumnsOfTableDTO> _List = new List<ColumnsOfTableDTO>();
            #endregion
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "EXEC sp_columns @table_name = @table_name, @table_owner = N'dbo' ";

                    cmd.Parameters.Clear();
                    // A null table name is sent as an empty string rather than as DBNull.
                    cmd.Parameters.Add(new SqlParameter("@table_name", SqlDbType.NVarChar, 384)).Value = (object)_TableName ?? string.Empty;
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        #region ActiveTransaction
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            int ixTable_Name = dr.GetOrdinal("TABLE_NAME");
                            int ixCOLUMN_NAME = dr.GetOrdinal("COLUMN_NAME");
                            int ixTYPE_NAME = dr.GetOrdinal("TYPE_NAME");
                            int ixPRECISION = dr.GetOrdinal("PRECISION");
                            int ixSCALE = dr.GetOrdinal("SCALE");
                            int ixNULLABLE = dr.GetOrdinal("NULLABLE");
                            while (dr.Read())
                            {
                                ColumnsOfTableDTO _myType = new ColumnsOfTableDTO();
                                if (!dr.IsDBNull(ixTable_Name)) { _myType.TABLE_NAME = dr.GetString(ixTable_Name); }
                                if (!dr.IsDBNull(ixCOLUMN_NAME)) { _myType.COLUMN_NAME = dr.GetString(ixCOLUMN_NAME); }
                                if (!dr.IsDBNull(ixTYPE_NAME)) { _myType.TYPE_NAME = dr.GetString(ixTYPE_NAME); }
                                // Convert.ToInt32 and Convert.ToInt16 accept whatever numeric type
                                // the reader returns for these columns, where GetInt32 would
                                // require an exact type match.
                                if (!dr.IsDBNull(ixPRECISION)) { _myType.PRECISION = Convert.ToInt32(dr[ixPRECISION]); }
                                if (!dr.IsDBNull(ixSCALE)) { _myType.SCALE = Convert.ToInt16(dr[ixSCALE]); }
                                // The value 0 marks a column that does not allow NULL. AddColumn
                                // and AlterColumn read it the same way.
                                if (!dr.IsDBNull(ixNULLABLE)) { _myType.NULLABLE = Convert.ToInt16(dr[ixNULLABLE]); }

                                _List.Add(_myType);
                            }
                        }
                        #endregion
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }

            return _List;
        }
        /// <summary>
        /// Builds "ALTER TABLE [t] ADD [c] type NULL|NOT NULL" from one column description and runs
        /// it. It returns true only when ExecuteNonQuery completes without an exception.
        /// </summary>
        public bool AddColumn(ColumnsOfTableDTO myColumn)
        {
            #region /* ==========  Local Variable  ========== */
            bool _Result = false;
            string _MyType = "";
            // TYPE_NAME must not be null. ToLower runs before the try block, so a null value
            // throws to the caller instead of showing a message. A type name not listed in this
            // switch leaves _MyType empty.
            switch (myColumn.TYPE_NAME.ToLower())
            {
                case "char":
                    // For char with PRECISION 10, this gives " char(10) ".
                    _MyType = " char(" + myColumn.PRECISION.ToString() + ") ";
                    break;
                case "text":
                    _MyType = " text ";
                    break;
                case "float":
                    _MyType = " float ";
                    break;
                case "smallint":
                    _MyType = " smallint ";
                    break;
                case "image":
                    _MyType = " image ";
                    break;
                case "int":
                    _MyType = " int ";
                    break;
                case "bigint":
                    _MyType = " bigint ";
                    break;
                case "decimal":
                    // For PRECISION 18 and SCALE 2, this gives " decimal(18,2) ".
                    _MyType = " decimal(" + myColumn.PRECISION.ToString() + "," + myColumn.SCALE.ToString() + ") ";
                    break;

                case "varchar":
                    // A PRECISION of 0 is taken to mean no length limit, so the type becomes
                    // varchar(MAX). For example, PRECISION 50 gives " varchar(50) ".
                    if (myColumn.PRECISION == 0)
                        _MyType = " varchar(MAX) ";
                    else
                        _MyType = " varchar(" + myColumn.PRECISION.ToString() + ") ";
                    break;
                case "nvarchar":
                    if (myColumn.PRECISION == 0)
                        _MyType = " nvarchar(MAX) ";
                    else
                        _MyType = " nvarchar(" + myColumn.PRECISION.ToString() + ") ";
                    break;
                case "bit":
                    _MyType = " bit ";
                    break;
                case "datetime":
                    _MyType = " datetime ";
                    break;
                case "smalldatetime":
                    _MyType = " smalldatetime ";
                    break;
                case "binary":
                    _MyType = " binary(" + myColumn.PRECISION.ToString() + ") ";
                    break;
                case "timestamp":
                    _MyType = " timestamp ";
                    break;
                    case "varbinary":
                    if (myColumn.PRECISION == 0)
                    _MyType = " varbinary(max) ";
                    else _MyType = " varbinary(" + myColumn.PRECISION.ToString() + ") ";
                    break;
            }
            // Any NULLABLE value other than 0 produces a column that allows NULL.
            string _Nullable = " NULL ";
            if (myColumn.NULLABLE == 0)
            {
                _Nullable = " NOT NULL ";
            }
            #endregion
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // For example, table Customer, column Phone, type nvarchar with PRECISION 0
                    // and NULLABLE 1 produces: Alter Table [Customer] ADD [Phone]  nvarchar(max)
                    // NULL.
                    cmd.CommandText = "Alter Table [" + EscapeIdentifier(myColumn.TABLE_NAME) + "] ADD [" + EscapeIdentifier(myColumn.COLUMN_NAME) + "] " + _MyType + _Nullable;

                    cmd.Parameters.Clear();
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        #region ActiveTransaction
                        int ixEffectedRec = cmd.ExecuteNonQuery();
                        _Result = true;
                        #endregion
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }

            return _Result;
        }
        /// <summary>
        /// Builds "ALTER TABLE [t] ALTER COLUMN [c] type NULL|NOT NULL" with the same type mapping
        /// as AddColumn, except that timestamp is not listed. It returns true only when the
        /// statement runs without an exception.
        /// </summary>
        public bool AlterColumn(ColumnsOfTableDTO myColumn)
        {
            #region /* ==========  Local Variable  ========== */
            bool _Result = false;
            string _MyType = "";
            // A type name not listed here, such as timestamp, leaves _MyType empty, and the
            // server's error is shown by the catch below.
            switch (myColumn.TYPE_NAME.ToLower())
            {
                case "char":
                    _MyType = " char(" + myColumn.PRECISION.ToString() + ") ";
                    break;
                case "text":
                    _MyType = " text ";
                    break;
                case "float":
                    _MyType = " float ";
                    break;
                case "smallint":
                    _MyType = " smallint ";
                    break;
                case "image":
                    _MyType = " image ";
                    break;
                case "int":
                    _MyType = " int ";
                    break;
                case "bigint":
                    _MyType = " bigint ";
                    break;
                case "decimal":
                    _MyType = " decimal(" + myColumn.PRECISION.ToString() + "," + myColumn.SCALE.ToString() + ") ";
                    break;
                case "varchar":
                    if (myColumn.PRECISION == 0)
                        _MyType = " varchar(max) ";
                    else
                        _MyType = " varchar(" + myColumn.PRECISION.ToString() + ") ";
                    break;
                case "nvarchar":
                    if (myColumn.PRECISION == 0)
                        _MyType = " nvarchar(max) ";
                    else
                        _MyType = " nvarchar(" + myColumn.PRECISION.ToString() + ") ";
                    break;
                case "bit":
                    _MyType = " bit ";
                    break;
                case "datetime":
                    _MyType = " datetime ";
                    break;
                case "smalldatetime":
                    _MyType = " smalldatetime ";
                    break;
                case "binary":
                    _MyType = " binary(" + myColumn.PRECISION.ToString() + ") ";
                    break;
                case "varbinary":
                    if (myColumn.PRECISION == 0)
                        _MyType = " varbinary(max) ";
                    else _MyType = " varbinary(" + myColumn.PRECISION.ToString() + ") ";
                    break;
            }
            string _Nullable = " NULL ";
            if (myColumn.NULLABLE == 0)
            {
                _Nullable = " NOT NULL ";
            }
            #endregion
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // For example, table Product, column Name, type varchar with PRECISION 100 and
                    // NULLABLE 0 produces: Alter Table [Product] Alter Column [Name]  varchar(100)
                    // NOT NULL.
                    cmd.CommandText = "Alter Table [" + EscapeIdentifier(myColumn.TABLE_NAME) + "] Alter Column [" + EscapeIdentifier(myColumn.COLUMN_NAME) + "] " + _MyType + _Nullable;

                    cmd.Parameters.Clear();
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        #region ActiveTransaction
                        int ixEffectedRec = cmd.ExecuteNonQuery();
                        _Result = true;
                        #endregion
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }

            return _Result;
        }
        /// <summary>
        /// Renames one column through sp_rename. It returns true when the call completes without an
        /// exception.
        /// </summary>
        public bool RenameColumn(string TableName,string OldColumnName ,string NewColumnName)
        {
            #region /* ==========  Local Variable  ========== */
            bool _Result = false;
            #endregion
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "EXEC sp_rename  @objname = @objname, @newname = @newname, @objtype = 'COLUMN';";

                    cmd.Parameters.Clear();
                    // With objtype COLUMN, sp_rename takes the old name in the form table.column.
                    // For example, "Customer" and "Tel" are sent as "Customer.Tel". The names are
                    // passed as given, without brackets.
                    cmd.Parameters.Add(new SqlParameter("@objname", SqlDbType.NVarChar, 1035)).Value = TableName + "." + OldColumnName;
                    // A null new name is sent as an empty string.
                    cmd.Parameters.Add(new SqlParameter("@newname", SqlDbType.NVarChar, 128)).Value = (object)NewColumnName ?? string.Empty;
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        #region ActiveTransaction
                        int ixEffectedRec = cmd.ExecuteNonQuery();
                        _Result = true;
                        #endregion
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }

            return _Result;
        }
        /// <summary>
        /// Runs the caller's SQL text as given, with no time limit. It returns true when the text
        /// runs without an exception.
        /// </summary>
        public bool CreateOneTableInDB(string _CommandText)
        {
            #region /* ==========  Local Variable  ========== */
            bool _Result = false;
            #endregion
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = _CommandText;

                    cmd.Parameters.Clear();
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        #region ActiveTransaction
                        int ixEffectedRec = cmd.ExecuteNonQuery();
                        _Result = true;
                        #endregion
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }
            return _Result;
        }
        /// <summary>
        /// Lists the names of dbo stored procedures. sp_stored_procedures returns each name with a
        /// group-number suffix, as in "MyProc;1", and only names ending in 1 are kept, with the
        /// suffix removed.
        /// </summary>
        public  List<string> Get_stored_procedures()
        {
            List<string> _List = new List<string>();

            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    // No CommandTimeout is set here, so the ADO.NET default of 30 seconds applies.
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "exec sp_stored_procedures @sp_owner =N'dbo' ";

                    cmd.Parameters.Clear();
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        #region ActiveTransaction
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            int ixProceduresName = dr.GetOrdinal("Procedure_Name");
                            while (dr.Read())
                            {
                                string _String="";
                                if (!dr.IsDBNull(ixProceduresName))
                                {
                                    _String = dr.GetString(ixProceduresName);
                                    // The text before the first ';' is the procedure name. For
                                    // example, "GetCustomer;1" is added as "GetCustomer".
                                    if(_String.EndsWith("1"))
                                    {
                                        _String =_String.Substring(0, _String.IndexOf(';')); 
                                        _List.Add(_String);
                                    }
                                    
                                }
                                
                            }
                        }
                        #endregion
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }

            return _List;
        }
        /// <summary>
        /// Runs the caller's SQL text as given and returns true when it completes without an
        /// exception. It is the same as CreateOneTableInDB except that it keeps the default
        /// 30-second command timeout.
        /// </summary>
        public bool RunCommand(string _CommandText)
        {
            #region /* ==========  Local Variable  ========== */
            bool _Result = false;
            #endregion
            using (SqlConnection con = new SqlConnection(_ConSTR))//creating object of SqlConnection  
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = _CommandText;

                    cmd.Parameters.Clear();
                    #region ==============  try - catch  ==============
                    try
                    {
                        con.Open();
                        #region ActiveTransaction
                        int ixEffectedRec = cmd.ExecuteNonQuery();
                        _Result = true;
                        #endregion
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                    #endregion
                }
            }
            return _Result;
        }
        #endregion
    }
}
