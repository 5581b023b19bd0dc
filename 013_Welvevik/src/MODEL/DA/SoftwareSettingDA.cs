/*
 * Stores application settings as named rows in the Setup1 table, each row keeping its value in one
 * of the typed columns IntegerValue, DecimalValue, BooleanValue, DateValue, StringValue or
 * BigStringValue. The Update methods run a plain UPDATE keyed by Name. The Get methods read one
 * column by Name and, when no row exists, create the row through the matching Insert method, using
 * the default value they are about to return. Each public Update and Get method opens and disposes
 * its own connection, using the string copied from SplashForm.ConStr unless an overload takes a
 * connection string for another database. Errors appear in a message box and are not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Welvevik.MODEL.DA
{
    public class SoftwareSettingDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr at construction and used by every method that has no
        /// connectionString parameter.
        /// </summary>
        private string _ConSTR; 

        public SoftwareSettingDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Writes IntegerValue of the row with this Name. A missing name is not added: the UPDATE
        /// simply affects nothing and no message appears. The value is therefore kept only if a row
        /// with that name already exists, for example one created by GetIdByName.
        /// </summary>
        public void UpdateId(string Name, int Id)//هر نام کاملا غیر تکراری است
        {
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Setup1 set IntegerValue=@IntegerValue  where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@IntegerValue", Id);
                    try
                    {
                        // The connection opens inside the try, so a failure to connect shows in
                        // the message box just like a failed UPDATE, and the using blocks close
                        // the connection either way.
                        connection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }

        }

        /// <summary>
        /// Runs the same UPDATE as UpdateId(Name, Id), but against the database named by
        /// connectionString instead of _ConSTR, so the rows changed are those of that database's
        /// Setup1.
        /// </summary>
        public void UpdateId(string connectionString,string Name, int Id)//هر نام کاملا غیر تکراری است
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Setup1 set IntegerValue=@IntegerValue  where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@IntegerValue", Id);
                    try
                    {
                        connection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }

        }
        /// <summary>
        /// Sets only DecimalValue, so a name whose value sits in another typed column keeps that
        /// value. AddWithValue gives the parameter the SQL decimal type inferred from the C#
        /// decimal.
        /// </summary>
        public void UpdateDecimal(string Name, decimal  decimalval)//هر نام کاملا غیر تکراری است
        {
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Setup1 set DecimalValue=@DecimalValue  where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@DecimalValue", decimalval);
                    try
                    {
                        connection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }

        }

        /// <summary>
        /// BooleanValue receives the bool as a bit parameter inferred by AddWithValue. As with the
        /// other updates, a missing name changes nothing and reports nothing.
        /// </summary>
        public void UpdateBool(string Name, bool BoolValue)//هر نام کاملا غیر تکراری است
        {
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Setup1 set BooleanValue=@BooleanValue  where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);
                    try
                    {
                        connection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }
        /// <summary>
        /// Connection-string overload of UpdateBool, which writes the flag into another database's
        /// Setup1.
        /// </summary>
        public void UpdateBool(string connectionString,string Name, bool BoolValue)//هر نام کاملا غیر تکراری است
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Setup1 set BooleanValue=@BooleanValue  where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);
                    try
                    {
                        connection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }

        /// <summary>
        /// The full DateTime, including its time of day, is passed. AddWithValue maps it to SQL
        /// datetime, whose range starts in the year 1753, so DateTime.MinValue makes the UPDATE
        /// fail and shows the error.
        /// </summary>
        public void UpdateDate(string Name, DateTime myDate)//هر نام کاملا غیر تکراری است
        {
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Setup1 set DateValue=@DateValue  where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@DateValue", myDate);
                    try
                    {
                        connection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }

        }
        /// <summary>
        /// Writes StringValue for the name. Like the other updates, it does not add a name that has
        /// no row.
        /// </summary>
        public void UpdateString(string Name, string mystr)//هر نام کاملا غیر تکراری است
        {
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Setup1 set StringValue=@StringValue  where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    // A parameter whose value is null counts as not supplied and the command
                    // fails. Null is therefore stored as an empty string, and a later
                    // GetStringByName returns an empty string.
                    if (mystr == null)
                    {
                        mystr = "";
                    }
                    theCommand.Parameters.AddWithValue("@StringValue", mystr);
                    try
                    {
                        connection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }

        }
        /// <summary>
        /// Runs on a command supplied by the caller, whose connection must already be open and have
        /// no open reader. It neither opens nor closes anything and lets exceptions reach the
        /// caller, which in GetBigStringByName is inside the try.
        /// </summary>
        public void InsertBigString(string Name, string BigStringValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,BigStringValue ) Values  (@Name,@BigStringValue)";
            // The passed command still carries the @Name parameter from its SELECT. Clearing it
            // before rebinding keeps the command from holding two @Name entries.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@BigStringValue", BigStringValue);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns BigStringValue for the name, or an empty string when the row is missing or the
        /// column is NULL. A missing row is created with an empty BigStringValue, so a later
        /// UpdateBigString on the same name takes effect.
        /// </summary>
        public string GetBigStringByName(string Setup1Name)
        {
            string mystr = "";
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select BigStringValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // Read moves to the first row. HasRows is true whenever the result has
                            // any row, so if several rows share the name only the first is used.
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int indexOfmystr = dr.GetOrdinal("BigStringValue");
                                if (!dr.IsDBNull(indexOfmystr))
                                {
                                    mystr = Convert.ToString(dr[indexOfmystr]);
                                }
                            }
                            else
                            {
                                // The reader must be closed before the same connection and command
                                // run the INSERT, because a connection without multiple active
                                // result sets allows only one open reader. The outer using can
                                // still dispose the closed reader without trouble.
                                dr.Close();

                                InsertBigString(Setup1Name, mystr, theCommand);
                            }

                        }
                    }
                    catch (Exception exp)
                    {
                        // Errors from the read and from the insert both end up here. The message
                        // box has no caption, unlike the Update methods, and the empty string is
                        // returned.
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return mystr;

        }
        /// <summary>
        /// Writes BigStringValue only. Null becomes an empty string for the same reason as in
        /// UpdateString.
        /// </summary>
        public void UpdateBigString(string Name, string mystr)//هر نام کاملا غیر تکراری است
        {
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update Setup1 set BigStringValue=@BigStringValue  where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    if (mystr == null)
                    {
                        mystr = "";
                    }
                    theCommand.Parameters.AddWithValue("@BigStringValue", mystr);
                    try
                    {
                        connection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }

        }
        /// <summary>
        /// Adds a row carrying only Name and IntegerValue. The other value columns are not listed,
        /// so they take whatever the table supplies for omitted columns. The command's connection
        /// must already be open.
        /// </summary>
        public void InsertInteger(string Name, int IntegerValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,IntegerValue ) Values  (@Name,@IntegerValue)";
            // Clears the SELECT's @Name before rebinding it, as InsertBigString does.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// اگر در پایگاه داده نام مورد نظر وجود نداشت ایدی را برابر صفر قرار می دهد و نام را در پایگاه داده ذخیره می نماید
        /// </summary>
        /// <param name="Setup1Name"></param>
        /// <returns></returns>
        public int GetIdByName(string Setup1Name)
        {
            // For a new name "X", the first call finds no row, inserts ("X", 0) and returns 0, and
            // the second call finds that row and returns its 0. A row whose IntegerValue is NULL
            // also yields 0, but no insert happens because the row exists.
            int myint = 0;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select IntegerValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int indexOfmyint = dr.GetOrdinal("IntegerValue");
                                if (!dr.IsDBNull(indexOfmyint))
                                {
                                    // Convert.ToInt32 accepts the boxed value the reader returns
                                    // for the column without needing a direct cast to int.
                                    myint = Convert.ToInt32(dr[indexOfmyint]);
                                }
                            }
                            else
                            {
                                dr.Close();

                                // myint is still 0 here, so the stored value matches what the
                                // method returns.
                                InsertInteger(Setup1Name, myint, theCommand);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // This catch also covers the insert and shows only the message, with no
                        // caption. myint keeps the value it had, which is 0 unless the read
                        // succeeded.
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return myint;
        }

        /// <summary>
        /// Follows the same pattern as InsertInteger, writing Name and DecimalValue through a
        /// command whose connection is already open.
        /// </summary>
        public void InsertDecimal(string Name, decimal DecimalValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,DecimalValue ) Values  (@Name,@DecimalValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DecimalValue", DecimalValue);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// اگر در پایگاه داده نام مورد نظر وجود نداشت عدد 0 را برمی گرداند و نام را در پایگاه داده ذخیره می نماید
        /// </summary>
        /// <param name="Setup1Name"></param>
        /// <returns></returns>
        public decimal GetDecimalByName(string Setup1Name)
        {
            // A NULL DecimalValue gives 0 without an insert. Only a missing row is inserted, and
            // it is stored with 0.
            decimal mydecimal = 0;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select DecimalValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int indexOfmyint = dr.GetOrdinal("DecimalValue");
                                if (!dr.IsDBNull(indexOfmyint))
                                {
                                    // Convert.ToDecimal accepts the boxed value the reader
                                    // returns, and no insert happens because the row exists.
                                    mydecimal = Convert.ToDecimal(dr[indexOfmyint]);
                                }
                            }
                            else
                            {
                                dr.Close();
                                InsertDecimal(Setup1Name, mydecimal, theCommand);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return mydecimal;
        }


        /// <summary>
        /// In this class both GetStringByName overloads call it after closing their reader, so the
        /// command's connection is open and free.
        /// </summary>
        public void InsertString(string Name, string StringValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,StringValue ) Values  (@Name,@StringValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@StringValue", StringValue);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// اگر در پایگاه داده نام مورد نظر وجود نداشت رشته خالی را برمی گرداند و نام را در پایگاه داده ذخیره می نماید
        /// </summary>
        /// <param name="Setup1Name"></param>
        /// <returns></returns>
        public string GetStringByName(string Setup1Name)
        {
            // A NULL StringValue and a missing row both return an empty string, but only the
            // missing row is inserted. After that insert the row holds an empty string rather than
            // NULL.
            string mystr = "";
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select StringValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int indexOfmystr = dr.GetOrdinal("StringValue");
                                if (!dr.IsDBNull(indexOfmystr))
                                {
                                    mystr = Convert.ToString(dr[indexOfmystr]);
                                }
                            }
                            else
                            {
                                dr.Close();

                                // mystr is still empty here, so the new row's StringValue is an
                                // empty string, not NULL.
                                InsertString(Setup1Name, mystr, theCommand);
                            }

                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return mystr;

        }
        /// <summary>
        /// Does the same lookup as GetStringByName(Setup1Name), run against connectionString. A
        /// missing name is inserted into that database's Setup1, not the one in _ConSTR.
        /// </summary>
        public string GetStringByName(string connectionString,string Setup1Name)
        {
            string mystr = "";
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select StringValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int indexOfmystr = dr.GetOrdinal("StringValue");
                                if (!dr.IsDBNull(indexOfmystr))
                                {
                                    mystr = Convert.ToString(dr[indexOfmystr]);
                                }
                            }
                            else
                            {
                                dr.Close();

                                InsertString(Setup1Name, mystr, theCommand);
                            }

                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return mystr;

        }

        /// <summary>
        /// Stores the DateTime passed in, which from GetDateByName is the moment that lookup began.
        /// </summary>
        public void InsertDate(string Name, DateTime DateValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,DateValue ) Values  (@Name,@DateValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DateValue", DateValue);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// اگر در پایگاه داده نام مورد نظر وجود نداشت تاریخ امروز را برمی گرداند و نام را در پایگاه داده ذخیره می نماید
        /// </summary>
        /// <param name="Setup1Name"></param>
        /// <returns></returns>
        public DateTime GetDateByName(string Setup1Name)
        {
            // mystr starts as DateTime.Now, taken before the query. For a missing name that time
            // is inserted and returned, so the next call returns the same stored time rather than
            // a new current time. A NULL DateValue or an error returns the current time without
            // storing it.
            DateTime mystr = DateTime.Now;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select DateValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int indexOfmystr = dr.GetOrdinal("DateValue");
                                if (!dr.IsDBNull(indexOfmystr))
                                {
                                    // Convert.ToDateTime turns the stored value into the returned
                                    // DateTime, replacing the time captured at the start.
                                    mystr = Convert.ToDateTime(dr[indexOfmystr]);
                                }
                            }
                            else
                            {
                                // Closing the reader frees the connection so InsertDate can reuse
                                // the same command. mystr still holds the start time.
                                dr.Close();
                                InsertDate(Setup1Name, mystr, theCommand);
                            }

                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return mystr;

        }


        /// <summary>
        /// Inserts Name with BooleanValue through the caller's open command, as the other Insert
        /// methods do.
        /// </summary>
        public void InsertBoolean(string Name, bool BooleanValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,BooleanValue ) Values  (@Name,@BooleanValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@BooleanValue", BooleanValue);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// اگر در پایگاه داده نام مورد نظر وجود نداشت مقدار false را برمی گرداند و نام را در پایگاه داده ذخیره می نماید
        /// </summary>
        /// <param name="Setup1Name"></param>
        /// <returns></returns>
        public bool GetBoolByName(string Setup1Name)
        {
            // False comes back for a missing row, a NULL BooleanValue and any error, so false
            // alone does not show that the setting exists. Only the missing-row case inserts
            // (name, false).
            bool mybool = false;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = connection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select BooleanValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                int indexOfmystr = dr.GetOrdinal("BooleanValue");
                                if (!dr.IsDBNull(indexOfmystr))
                                {
                                    mybool = Convert.ToBoolean(dr[indexOfmystr]);
                                }
                            }
                            else
                            {
                                dr.Close();
                                InsertBoolean(Setup1Name, mybool, theCommand);
                            }

                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return mybool;

        }

    }
}
