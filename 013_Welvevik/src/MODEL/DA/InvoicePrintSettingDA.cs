/*
 * Stores and reads invoice print settings in a SQL Server database: one named row per setting in
 * InvoicePrintSetup, with typed value columns, and a binary value in InvoiceArm. The readers and
 * writers open their own short-lived connection from the connection string taken at construction
 * and dispose it before returning. The Insert… helpers are the exception: they run on a command
 * handed in by their caller. Each Get…ByName reader looks up a row by Name and, when none exists,
 * reuses its own command and connection to insert a row holding the default value through the
 * matching Insert… helper, so the first read of a setting creates it. The Update… writers only
 * change rows that already exist. Errors in the readers and writers are caught and shown in a
 * message box, and the method returns its default instead of throwing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Instances hold only the connection string, so one instance can serve any number of calls,
    /// each on its own connection.
    /// </summary>
    public class InvoicePrintSettingDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the object is built; a later change
        /// to ConStr is not seen by an instance created before it.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// Reads the connection string once; whatever SplashForm.ConStr holds at this moment is
        /// what every method of this instance connects with.
        /// </summary>
        public InvoicePrintSettingDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Replaces or clears the stored binary value in InvoiceArm. myType 1 deletes all rows and
        /// inserts myBuffer as the only row, both inside one transaction; myType 2 only deletes;
        /// any other value does nothing and opens no connection.
        /// </summary>
        public void UpdateArm(byte[] myBuffer, int myType)
        {
            
            // The delete and the insert share a transaction, so a failed insert rolls the delete
            // back and the previous row survives.
            if (myType == 1)
            {
                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = theConnection;
                        theCommand.CommandType = CommandType.Text;
                        // No WHERE clause: every row is removed, which leaves exactly one row
                        // after the insert below, the row GetArm reads.
                        theCommand.CommandText = "Delete  From InvoiceArm";
                        theCommand.Parameters.Clear();

                        try
                        {
                            theConnection.Open();
                            // Started only after Open succeeds; an Open failure goes straight to
                            // the outer catch with nothing to roll back.
                            using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                            {
                                // SqlClient requires a command on a connection with a pending
                                // local transaction to carry that transaction, otherwise
                                // ExecuteNonQuery throws.
                                theCommand.Transaction = myTransaction;
                                try
                                {
                                    theCommand.ExecuteNonQuery();

                                    using (SqlCommand myCommand = new SqlCommand())
                                    {
                                        // Same requirement for the insert command, which shares
                                        // the connection and transaction of the delete.
                                        myCommand.Transaction = myTransaction;
                                        myCommand.Connection = theConnection;
                                        myCommand.CommandType = CommandType.Text;
                                        myCommand.CommandText = "Insert Into InvoiceArm(InvoiceArm) Values(@myArm)";
                                        myCommand.Parameters.Clear();
                                        // Typed as Image so the byte array is sent as binary data;
                                        // a null buffer leaves the parameter without a value, so
                                        // the insert fails and ends in the rollback below.
                                        myCommand.Parameters.Add(new SqlParameter("@myArm", SqlDbType.Image)).Value = myBuffer;
                                        
                                        myCommand.ExecuteNonQuery();
                                    }
                                    // Reached only when both the delete and the insert succeeded.
                                    myTransaction.Commit();
                                }
                                catch (Exception ex)
                                {
                                    // Undoes the delete, so the earlier stored value stays in
                                    // place; the message shown includes the database error text.
                                    myTransaction.Rollback();
                                    XtraMessageBox.Show("لطفا مدل فایل آرم را تغییر دهید ، \n این آرم ذخیره نشد " + ex.Message);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Catches a failure to open the connection; nothing was changed in
                            // that case.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            else if (myType == 2)
            {
                // Clearing is a single statement, so no transaction is used; afterwards GetArm
                // returns null.
                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = theConnection;
                        theCommand.CommandType = CommandType.Text;
                        theCommand.CommandText = "Delete  From InvoiceArm";
                        theCommand.Parameters.Clear();

                        try
                        {
                            theConnection.Open();
                            // Runs without a transaction; on failure the error message box is
                            // shown and the table is left as it was.
                            theCommand.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets IntegerValue of the setting row with the given Name. With no row for Name, zero
        /// rows change and no error is raised; with several rows of the same Name, all of them
        /// change.
        /// </summary>
        public void UpdateId(string Name,int Id)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The other columns of the row keep their values; only the integer column is
                    // written.
                    theCommand.CommandText = "update InvoicePrintSetup set IntegerValue=@IntegerValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    // Parameter order does not matter here, since SqlClient binds parameters by
                    // name.
                    theCommand.Parameters.AddWithValue("@IntegerValue", Id);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as UpdateId, writing DecimalValue; a missing row stays missing.
        /// </summary>
        public void UpdateDecimal(string Name,decimal decimalval)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update InvoicePrintSetup set DecimalValue=@DecimalValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@DecimalValue", decimalval);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Writes BooleanValue for an existing row; AddWithValue sends the bool as a bit parameter.
        /// </summary>
        public void UpdateBool(string Name, bool  BoolValue)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update InvoicePrintSetup set BooleanValue=@BooleanValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Writes FloatValue for an existing row; AddWithValue maps a C# float to a SQL real
        /// parameter, so the value is sent in single precision.
        /// </summary>
        public void UpdateFloat(string Name, float FloatValue)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update InvoicePrintSetup set FloatValue=@FloatValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@FloatValue", FloatValue);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Writes DateValue for an existing row; AddWithValue sends the DateTime as a datetime
        /// parameter, so values outside that type's range fail and end in the error message box.
        /// </summary>
        public void UpdateDate(string Name, DateTime myDate)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update InvoicePrintSetup set DateValue=@DateValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@DateValue", myDate);
                    

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Writes StringValueLow for an existing row.
        /// </summary>
        public void UpdateStringLow(string Name,string mystr)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update InvoicePrintSetup set StringValueLow=@StringValueLow " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    // A parameter whose value is null carries no value and the statement would
                    // fail, so a null string is stored as an empty string instead.
                    if (mystr == null)
                    {
                        mystr = "";
                    }
                    theCommand.Parameters.AddWithValue("@StringValueLow", mystr);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Same as UpdateStringLow for StringValueBig, with the same null-to-empty rule.
        /// </summary>
        public void UpdateStringBig(string Name, string mystr)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update InvoicePrintSetup set StringValueBig=@StringValueBig " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    if( mystr== null)
                    {
                        mystr = "";
                    }
                    theCommand.Parameters.AddWithValue("@StringValueBig", mystr);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the stored binary value from InvoiceArm, or null when the table is empty, the
        /// column is NULL, or the query fails.
        /// </summary>
        public byte[] GetArm()
        {
           
            byte[] myBuffer =null;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select InvoiceArm from InvoiceArm";
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // Only the first row is read; UpdateArm leaves at most one row in the
                            // table.
                            if (dr.Read())
                            {
                                int ordinal = dr.GetOrdinal("InvoiceArm");
                                // A NULL column leaves myBuffer null rather than throwing on the
                                // cast.
                                if (!dr.IsDBNull(ordinal))
                                {
                                    myBuffer = (byte[])dr[ordinal];
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }}

            // myBuffer stays null on every failure path, so callers must handle a null result.
            return myBuffer;
        }

       
        /// <summary>
        /// Inserts a new setting row with only Name and IntegerValue set, reusing a command whose
        /// connection is already open. GetIdByName calls it after closing its reader. Exceptions
        /// are not caught here and reach the caller's catch.
        /// </summary>
        public void InsertInteger(string Name,int IntegerValue,SqlCommand theCommand )
        {
            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,IntegerValue " +
                " ) Values  (@Name,@IntegerValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Reads IntegerValue of the named setting. Example: with no row for the name, a row is
        /// inserted with IntegerValue 0 and 0 is returned; with a row whose value is NULL, 0 is
        /// returned and nothing is inserted; with a row holding 7, 7 is returned.
        /// </summary>
        public int  GetIdByName(string  Setup1Name)
        {
            // Default returned for a missing row, a NULL column or an error; it is also the value
            // stored when the row is created.
            int  myid= 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    // select * is used, so GetOrdinal below finds the column by name rather than
                    // by position.
                    theCommand.CommandText = "select * from InvoicePrintSetup where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    
                    try
                    {
                        theConnection.Open();
                        
                        using (SqlDataReader  dr = theCommand.ExecuteReader())
                        {
                            // Read moves to the first matching row, and HasRows then tells whether
                            // any row matched; when names repeat, only that first row is used.
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int k = dr.GetOrdinal("IntegerValue");
                                if (!dr.IsDBNull(k))
                                {
                                    // Convert.ToInt32 also accepts other numeric column types,
                                    // e.g. a bigint 5 becomes 5; a value beyond int range throws
                                    // into the catch and 0 is returned.
                                    myid = Convert.ToInt32(dr[k]);
                                  }
                               }
                            else
                            {
                                // A SqlConnection without multiple active result sets cannot run a
                                // second command while a reader is open, so the reader is closed
                                // before the insert.
                                dr.Close();
                                // Reuses theCommand, which still holds its open connection;
                                // InsertInteger clears the old parameters and replaces the text.
                                InsertInteger(Setup1Name, myid, theCommand);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    // Also reached after the catch, so an error returns whatever myid held,
                    // normally 0.
                    return myid;
                }
            }
        }

        /// <summary>
        /// Same as InsertInteger for DecimalValue; GetDecimalByName calls it with its closed-reader
        /// command.
        /// </summary>
        public void InsertDecimal(string Name, decimal DecimalValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,DecimalValue " +
                " ) Values  (@Name,@DecimalValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DecimalValue", DecimalValue);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Same flow as GetIdByName on DecimalValue: a missing row is created holding 0, and a NULL
        /// column returns 0.
        /// </summary>
        public decimal GetDecimalByName(string Setup1Name)
        {
           decimal myid = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    
                    theCommand.CommandText = "select * from InvoicePrintSetup where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                   
                    try
                    {
                        theConnection.Open();
                       
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int k = dr.GetOrdinal("DecimalValue");
                                if (!dr.IsDBNull(k))
                                {
                                    myid = Convert.ToDecimal(dr[k]);
                                }
                            }
                            else
                            {
                                dr.Close();
                                // myid is still 0 here, so the new row stores 0.
                                InsertDecimal(Setup1Name, myid, theCommand);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    return myid;
                }
            }
        }

        /// <summary>
        /// Same as InsertInteger for DateValue; GetDateByName calls it with its closed-reader
        /// command.
        /// </summary>
        public void InsertDate(string Name, DateTime DateValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,DateValue " +
                " ) Values  (@Name,@DateValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DateValue", DateValue);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Same flow as GetIdByName on DateValue, but the default is the current local time rather
        /// than zero.
        /// </summary>
        public DateTime GetDateByName(string Setup1Name)
        {
            // Taken once at the start: a missing row is created holding this moment, and a NULL
            // DateValue or an error also returns this moment without storing it.
            DateTime  myid = System.DateTime.Now;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    
                    theCommand.CommandText = "select * from InvoicePrintSetup where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    
                    try
                    {
                        theConnection.Open();
                       
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int k = dr.GetOrdinal("DateValue");
                                if (!dr.IsDBNull(k))
                                {
                                    myid = Convert.ToDateTime(dr[k]);
                                }
                            }
                            else
                            {
                                dr.Close();
                                // Stores the time captured at the start of the call, so the
                                // returned value and the new row agree.
                                InsertDate(Setup1Name, myid, theCommand);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    return myid;
                }
            }
        }

        /// <summary>
        /// Same as InsertInteger for BooleanValue; GetBoolByName calls it with its closed-reader
        /// command.
        /// </summary>
        public void InsertBoolean(string Name, bool BooleanValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,BooleanValue " +
                " ) Values  (@Name,@BooleanValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@BooleanValue", BooleanValue);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Same flow as GetIdByName on BooleanValue, with false as the default, so a new setting
        /// starts as false.
        /// </summary>
        public bool GetBoolByName(string Setup1Name)
        {
           
            bool myid= false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    
                    theCommand.CommandText = "select * from InvoicePrintSetup where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    
                    try
                    {
                        theConnection.Open();
                        
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int k = dr.GetOrdinal("BooleanValue");
                                if (!dr.IsDBNull(k))
                                {
                                    // Convert.ToBoolean turns the bit value into a bool; a nonzero
                                    // number also reads as true.
                                    myid = Convert.ToBoolean(dr[k]);
                                }
                            }
                            else
                            {
                                dr.Close();
                                InsertBoolean(Setup1Name, myid, theCommand);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    return myid;
                }
            }
        }

        /// <summary>
        /// Same as InsertInteger for FloatValue; GetFloatByName calls it with its closed-reader
        /// command.
        /// </summary>
        public void InsertFloat(string Name, float FloatValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,FloatValue " +
                " ) Values  (@Name,@FloatValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@FloatValue", FloatValue);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Same flow as GetIdByName on FloatValue, but the column is read by converting it to text
        /// and parsing that as a decimal before the cast to float.
        /// </summary>
        public float GetFloatByName(string Setup1Name)
        {
            float myid = (float)0.0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    
                    theCommand.CommandText = "select * from InvoicePrintSetup where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                // Fallback text used when the row exists but FloatValue is NULL,
                                // so that case returns 10, while a missing row returns 0 and
                                // stores 0.
                                string temp = "10";
                                int k = dr.GetOrdinal("FloatValue");
                                if (!dr.IsDBNull(k))
                                {
                                    // The boxed column value is formatted with the current
                                    // culture.
                                    temp = dr[k].ToString();
                                }
                                // Example: a stored 2.5 becomes "2.5", parses to 2.5m and casts to
                                // 2.5f; ToString and Parse both use the current culture, so the
                                // decimal separators match. A text that Decimal.Parse rejects
                                // throws, and the catch turns that into a message box and a 0
                                // result.
                                myid =(float)Decimal.Parse(temp);
                            }
                            else
                            {
                                dr.Close();
                                // myid is still 0 here, so the new setting row holds 0.
                                InsertFloat(Setup1Name, myid, theCommand);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    return myid;
                }
            }
        }
        /// <summary>
        /// Same as InsertInteger for StringValueLow; GetStringLowByName calls it with its
        /// closed-reader command.
        /// </summary>
        public void InsertStringLow(string Name, string StringValueLow, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,StringValueLow " +
                " ) Values  (@Name,@StringValueLow)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@StringValueLow", StringValueLow);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Same flow as GetIdByName on StringValueLow: a missing row is created with an empty
        /// string and "" is returned, and a NULL column also returns "".
        /// </summary>
        public string GetStringLowByName(string Setup1Name)
        {
            string myid = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    
                    theCommand.CommandText = "select * from InvoicePrintSetup where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    
                    try
                    {
                        theConnection.Open();
                        
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int k = dr.GetOrdinal("StringValueLow");
                                if (!dr.IsDBNull(k))
                                {
                                    myid = Convert.ToString(dr[k]);
                                }
                            }
                            else
                            {
                                dr.Close();
                                // myid is still "" here, so the new row holds an empty string, not
                                // NULL.
                                InsertStringLow(Setup1Name, myid, theCommand);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    return myid;
                }
            }
        }

        /// <summary>
        /// Same as InsertInteger for StringValueBig; GetStringBigByName calls it with its
        /// closed-reader command.
        /// </summary>
        public void InsertStringBig(string Name, string StringValueBig, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,StringValueBig " +
                " ) Values  (@Name,@StringValueBig)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@StringValueBig", StringValueBig);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Same flow as GetStringLowByName on StringValueBig, with "" as the default for a missing
        /// row, a NULL column or an error.
        /// </summary>
        public string GetStringBigByName(string Setup1Name)
        {
            string myid = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    
                    theCommand.CommandText = "select * from InvoicePrintSetup where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int k = dr.GetOrdinal("StringValueBig");
                                if (!dr.IsDBNull(k))
                                {
                                    myid = Convert.ToString(dr[k]);
                                }
                            }
                            else
                            {
                                dr.Close();
                                // Inserts the row with an empty string, since myid was not changed
                                // on this path.
                                InsertStringBig(Setup1Name, myid, theCommand);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    return myid;
                }
            }
        }
    }
}
