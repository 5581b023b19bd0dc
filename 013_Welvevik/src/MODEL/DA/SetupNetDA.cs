/*
 * Stores and reads per-user settings in the SetupNet table, where each row is keyed by a user id
 * plus a setting name and keeps its value in one of several typed columns (string, boolean,
 * integer, decimal, date). Every public method that takes no command opens its own SqlConnection
 * from the connection string captured at construction, runs parameterized text SQL and disposes
 * everything before returning. UpdateString, UpdateBool, UpdateId and UpdateDecimal act as
 * upserts: inside one transaction they check for an existing row, then either update the typed
 * column or hand their command to the matching Insert overload, which reuses that command's
 * connection and transaction. Errors are shown in a DevExpress message box and not thrown, so
 * getters fall back to defaults and a failed setter leaves its change unapplied without the caller
 * being told. GetGridViewOptionPrintDATA builds a grid print options object from fourteen boolean
 * settings of the current user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so methods do not depend on one another's call
    /// order; each one is a self-contained round trip to the database.
    /// </summary>
    public class SetupNetDA
    {
        #region 程座屉酉辏

        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor, so that static value must already
        /// be set when an instance is created, and later reassignments of it are not seen by an
        /// existing instance.
        /// </summary>
        private string _ConSTR;
        #endregion

        #region 로讲敦╉鞎
        public SetupNetDA()
        {
            _ConSTR =  WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region םㄗ੹灋刻丁 (Find灋刻丁, 唉雦  DataTable)

        /// <summary>
        /// Returns one ListColumnDTO per SetupNet row of the given user whose Name starts with
        /// NamePrefix, mapping BooleanValue to HasShow and IntegerValue to ColWidth. The list is
        /// never null: on an error the message is shown and the list holds whatever rows were read
        /// before the failure, possibly none.
        /// </summary>
        public IList<ListColumnDTO> FindDTO(int UserId, string NamePrefix )
        {
            // Create the DTO collection object to be returned to the caller:
            IList<ListColumnDTO> _lstListColumnDTO = new List<ListColumnDTO>();

            // Create the connection:
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                // Create the command:
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The prefix match is built in SQL by appending '%' to the parameter, so a
                    // prefix of "Grid1" matches "Grid1Col0" and "Grid1Name" but not "MyGrid1"; any
                    // % or _ inside the prefix itself also acts as a LIKE wildcard.
                    cmd.CommandText =  @" SELECT     Name, BooleanValue AS HasShow, IntegerValue AS ColWidth " +
                                 " FROM         dbo.SetupNet " +
                                 " WHERE     (Name LIKE @NamePrefix + '%') AND (UserId = @UserId)";

                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@NamePrefix", NamePrefix);

                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();
                        // The reader is disposed by its using block before the connection's using
                        // block closes the connection.
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {

                            // Get the column numbers, so we will access columns by numbers, for improved performance:
                            int colName = dataReader.GetOrdinal("Name");
                            int colHasShow = dataReader.GetOrdinal("HasShow");
                            int colColWidth = dataReader.GetOrdinal("ColWidth");

                            // The query has no ORDER BY, so the order of the returned DTOs is
                            // whatever order the server produces and callers should not rely on
                            // it.
                            while (dataReader.Read())
                            {
                                // Create a new DTO object:
                                ListColumnDTO dto = new ListColumnDTO();

                                // Set its properties:
                                if (!dataReader.IsDBNull(colName)) { dto.Name = dataReader[colName].ToString(); }
                                // A null column is skipped, leaving the DTO's own default for that
                                // property; for example a row with BooleanValue null and
                                // IntegerValue 120 yields ColWidth 120 and HasShow at its default.
                                if (!dataReader.IsDBNull(colHasShow)) { dto.HasShow = Convert.ToBoolean(dataReader[colHasShow]); }
                                if (!dataReader.IsDBNull(colColWidth)) { dto.ColWidth = Convert.ToInt32(dataReader[colColWidth]); }



                                // Add the DTO to the collection:
                                _lstListColumnDTO.Add(dto);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shown without a caption; the exception is not rethrown, so execution
                        // falls through to the return below.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _lstListColumnDTO;
        }

        #endregion
    
        #region InsertString
        /// <summary>
        /// Adds a new string row on its own connection, without a transaction and without first
        /// checking whether a row for the same user and name exists; UpdateString is the path that
        /// checks before inserting.
        /// </summary>
        public void InsertString(int UserId, string Name , string stringValue)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Only UserId, Name and StringValue are supplied, so the other value columns
                    // of the new row take whatever the table gives them by default.
                    cmd.CommandText = "Insert Into SetupNet  (UserId,Name,StringValue ) Values  (@UserId,@Name,@StringValue)";

                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Name);
                    cmd.Parameters.AddWithValue("@stringValue", stringValue);

                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The caller gets no return value or exception, so a failed insert is
                        // visible only through this message box.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion 
        #region UpdateBool
        /// <summary>
        /// Upserts BooleanValue for the user and name pair. For example, the first call with (5,
        /// "GridViewAutoWidth", true) finds no row and inserts one; a later call with false finds
        /// it and updates the same row, and GetBoolByName then returns false.
        /// </summary>
        public void UpdateBool(int UserId , string Name, bool BoolValue )
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // This select only tests whether a row exists; the returned UserId value
                    // itself is never read.
                    cmd.CommandText = "select UserId from SetupNet  where  UserId=@UserId  AND Name=@Name";

                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Name);

                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();


                        // BeginTransaction needs an open connection, so it follows Open; the
                        // existence check and the write both run in this transaction so they
                        // commit or roll back together.
                        using (SqlTransaction dbTran = cn.BeginTransaction())
                        {
                            // With a local transaction pending on the connection, SqlClient
                            // requires each command on it to carry that transaction, otherwise
                            // executing it throws.
                            cmd.Transaction = dbTran;
                            try
                            {
                                using (SqlDataReader dataReader = cmd.ExecuteReader())
                                {
                                    // The result of Read is ignored; HasRows reports whether the
                                    // query produced any row at all, and that alone chooses
                                    // between update and insert.
                                    dataReader.Read();
                                    if (dataReader.HasRows)
                                    {
                                        // The reader must be closed before any other command runs
                                        // on this connection, because an open reader keeps the
                                        // connection busy.
                                        dataReader.Close();
                                        using (SqlCommand theCommand = new SqlCommand())
                                        {
                                            // The second command joins the same connection and
                                            // transaction so the update is committed or rolled
                                            // back with the check.
                                            theCommand.Transaction = dbTran;
                                            theCommand.Connection = cn;
                                            theCommand.CommandType = CommandType.Text;
                                            // If several rows share the user and name pair, all of
                                            // them are updated.
                                            theCommand.CommandText = "update SetupNet set BooleanValue=@BooleanValue  where UserId=@UserId  AND Name=@Name";
                                            // Assign the parameter collection:
                                            theCommand.Parameters.Clear();
                                            theCommand.Parameters.AddWithValue("@UserId", UserId);
                                            theCommand.Parameters.AddWithValue("@Name", Name);
                                            theCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);
                                            theCommand.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        dataReader.Close();
                                        // Passes cmd, which already carries the open connection
                                        // and the transaction; InsertBoolean replaces its text and
                                        // parameters, so the insert becomes part of the same
                                        // transaction.
                                        InsertBoolean(UserId, Name, BoolValue , cmd);
                                    }
                                }
                                // Attempt to commit the transaction.
                                dbTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Attempt to roll back the transaction.
                                dbTran.Rollback();
                                // After the rollback nothing written in this call remains; the
                                // exception is shown with an error caption and not rethrown.
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // or when Rollback itself throws inside the inner catch.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }


        }
        #endregion 
        #region UpdateId
        /// <summary>
        /// Upserts IntegerValue with the same check, update or insert steps as UpdateBool;
        /// GetIdByName reads the stored value back, for example UpdateId(5, "LastStore", 12)
        /// followed by GetIdByName(5, "LastStore") returns 12.
        /// </summary>
        public void UpdateId(int UserId, string Name, int IntegerValue)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select UserId from SetupNet  where  UserId=@UserId  AND Name=@Name";

                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Name);

                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();


                        // Same transaction scope as in UpdateBool: the existence check and
                        // whichever write follows share one commit.
                        using (SqlTransaction dbTran = cn.BeginTransaction())
                        {
                            cmd.Transaction = dbTran;
                            try
                            {
                                using (SqlDataReader dataReader = cmd.ExecuteReader())
                                {
                                    dataReader.Read();
                                    if (dataReader.HasRows)
                                    {
                                        dataReader.Close();
                                        using (SqlCommand theCommand = new SqlCommand())
                                        {
                                            theCommand.Transaction = dbTran;
                                            theCommand.Connection = cn;
                                            theCommand.CommandType = CommandType.Text;
                                            theCommand.CommandText = "update SetupNet set IntegerValue=@IntegerValue  where UserId=@UserId AND Name=@Name";
                                            // Assign the parameter collection:
                                            theCommand.Parameters.Clear();
                                            theCommand.Parameters.AddWithValue("@UserId", UserId);
                                            theCommand.Parameters.AddWithValue("@Name", Name);
                                            theCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);
                                            theCommand.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        dataReader.Close();
                                        // The insert reuses cmd and therefore runs inside dbTran
                                        // with only IntegerValue filled.
                                        InsertInteger(UserId, Name, IntegerValue, cmd);
                                    }

                                }
                                // Attempt to commit the transaction.
                                dbTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Attempt to roll back the transaction.
                                dbTran.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }


        }
        #endregion 
        #region UpdateDecimal
        /// <summary>
        /// Upserts DecimalValue with the same check, update or insert steps as UpdateBool;
        /// GetDecimalByName reads the stored value back.
        /// </summary>
        public void UpdateDecimal(int UserId, string Name, decimal decimalval)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select UserId from SetupNet  where  UserId=@UserId  AND Name=@Name";

                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Name);

                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();


                        using (SqlTransaction dbTran = cn.BeginTransaction())
                        {
                            cmd.Transaction = dbTran;
                            try
                            {
                                using (SqlDataReader dataReader = cmd.ExecuteReader())
                                {
                                    dataReader.Read();
                                    if (dataReader.HasRows)
                                    {
                                        dataReader.Close();
                                        using (SqlCommand theCommand = new SqlCommand())
                                        {
                                            theCommand.Transaction = dbTran;
                                            theCommand.Connection = cn;
                                            theCommand.CommandType = CommandType.Text;
                                            theCommand.CommandText = "update SetupNet set DecimalValue=@DecimalValue  where  UserId=@UserId AND Name=@Name";
                                            // Assign the parameter collection:
                                            theCommand.Parameters.Clear();
                                            theCommand.Parameters.AddWithValue("@UserId", UserId);
                                            theCommand.Parameters.AddWithValue("@Name", Name);
                                            // AddWithValue infers the parameter's SQL type from
                                            // the decimal value passed in.
                                            theCommand.Parameters.AddWithValue("@DecimalValue", decimalval);
                                            theCommand.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        dataReader.Close();
                                        // Reuses cmd so the decimal insert runs inside dbTran.
                                        InsertDecimal(UserId, Name, decimalval, cmd);
                                    }
                                }
                                // Attempt to commit the transaction.
                                dbTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Attempt to roll back the transaction.
                                dbTran.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }


        }
        #endregion  
        #region UpdateDate
        /// <summary>
        /// Writes DateValue only by updating an existing row: there is no existence check and no
        /// insert, so if no row exists for the pair nothing is written, no error is raised, and
        /// GetDateByName keeps returning the current time for it.
        /// </summary>
        public void UpdateDate(int UserId, string Name, DateTime myDate)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update SetupNet set DateValue=@DateValue  where  UserId=@UserId  AND Name=@Name";

                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Name);
                    cmd.Parameters.AddWithValue("@DateValue", myDate);

                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();
                        // The affected-row count is discarded, so zero matched rows is
                        // indistinguishable from success.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion    
        #region InsertString
        /// <summary>
        /// Runs the string insert on a caller-owned command: the caller must have set Connection to
        /// an open connection and, where one is pending, Transaction. The command's previous text
        /// and parameters are overwritten, and nothing is opened, closed or disposed here.
        /// </summary>
        public void InsertString(int UserId, string Name, string stringValue , SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into SetupNet  (UserId,Name,StringValue ) Values  (@UserId,@Name,@StringValue)";
            // Assign the parameter collection:
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@stringValue", stringValue);
            theCommand.ExecuteNonQuery();
        }
        #endregion 
        #region InsertDecimal
        /// <summary>
        /// Same contract as the command-taking InsertString, filling only DecimalValue;
        /// UpdateDecimal calls it inside its transaction.
        /// </summary>
        public void InsertDecimal(int UserId, string Name, decimal DecimalValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into SetupNet  (UserId,Name,DecimalValue ) Values  (@UserId,@Name,@DecimalValue)";
            // Assign the parameter collection:
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DecimalValue", DecimalValue);
            theCommand.ExecuteNonQuery();
        }
        #endregion 
        #region InsertBoolean
        /// <summary>
        /// Same contract as the command-taking InsertString, filling only BooleanValue; UpdateBool
        /// calls it inside its transaction.
        /// </summary>
        public void InsertBoolean(int UserId, string Name, bool BoolValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into SetupNet  (UserId,Name,BooleanValue ) Values  (@UserId,@Name,@BooleanValue)";
            // Assign the parameter collection:
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);
            theCommand.ExecuteNonQuery();
        }
        #endregion 
        #region InsertInteger
        /// <summary>
        /// Same contract as the command-taking InsertString, filling only IntegerValue; UpdateId
        /// calls it inside its transaction.
        /// </summary>
        public void InsertInteger(int UserId, string Name, int IntegerValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into SetupNet  (UserId,Name,IntegerValue ) Values  (@UserId,@Name,@IntegerValue)";
            // Assign the parameter collection:
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);
            theCommand.ExecuteNonQuery();
        }
        #endregion    
        #region UpdateString
        /// <summary>
        /// Upserts StringValue with the same check, update or insert steps as UpdateBool,
        /// normalizing a null string to an empty one in both branches before it is written.
        /// </summary>
        public void UpdateString(int UserId, string Name, string mystr)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select UserId from SetupNet  where  UserId=@UserId  AND Name=@Name";

                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Name);

                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();


                        using (SqlTransaction dbTran = cn.BeginTransaction())
                        {
                            cmd.Transaction = dbTran;
                            try
                            {
                                using (SqlDataReader dataReader = cmd.ExecuteReader())
                                {
                                    dataReader.Read();
                                    if (dataReader.HasRows)
                                    {
                                        dataReader.Close();
                                        using (SqlCommand theCommand = new SqlCommand())
                                        {
                                            theCommand.Transaction = dbTran;
                                            theCommand.Connection = cn;
                                            theCommand.CommandType = CommandType.Text;
                                            theCommand.CommandText = "update SetupNet set StringValue=@StringValue  where  UserId=@UserId  AND Name=@Name";
                                            // Assign the parameter collection:
                                            theCommand.Parameters.Clear();
                                            theCommand.Parameters.AddWithValue("@UserId", UserId);
                                            theCommand.Parameters.AddWithValue("@Name", Name);
                                            // A null value is stored as an empty string, which
                                            // GetStringByName then returns unchanged, so null and
                                            // "" read back the same.
                                            if (mystr == null)
                                                mystr = "";
                                            theCommand.Parameters.AddWithValue("@StringValue", mystr);
                                            theCommand.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        dataReader.Close();
                                        // The same null-to-empty normalization as the update
                                        // branch, so both paths store identical values for a null
                                        // input.
                                        if (mystr == null)
                                            mystr = "";
                                        // Passes cmd so the insert runs on the same connection
                                        // inside dbTran.
                                        InsertString(UserId, Name, mystr, cmd);
                                    }
                                }
                                // Attempt to commit the transaction.
                                dbTran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Attempt to roll back the transaction.
                                dbTran.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
        }
        #endregion     
        #region GetIdByName
        /// <summary>
        /// Returns IntegerValue for the pair, or 0 when no row exists, when the column is null, or
        /// when an error occurs (after a message box), so a stored 0 and a missing setting look the
        /// same to the caller.
        /// </summary>
        public int GetIdByName(int UserId, string Setup1Name)
        {
            int id = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select IntegerValue from SetupNet  where  UserId=@UserId AND Name=@Name";
                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // Read moves to the first row; when several rows match only the first
                            // is used, and when none match HasRows is false and the column is
                            // never touched.
                            dataReader.Read();
                            if (dataReader.HasRows)
                            {
                                int colid = dataReader.GetOrdinal("IntegerValue");
                                if (!dataReader.IsDBNull(colid))
                                {
                                    // A direct unboxing cast, so the column's value must come back
                                    // as an int; any other type throws and lands in the catch
                                    // below.
                                    id = (int)dataReader[colid];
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
            return id;
        }
        #endregion     
        #region GetDecimalByName
        /// <summary>
        /// Returns DecimalValue for the pair, or 0 when no row exists, when the column is null, or
        /// when an error occurs after its message box.
        /// </summary>
        public decimal GetDecimalByName(int UserId, string Setup1Name)
        {
            decimal decimalval = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select DecimalValue from SetupNet  where UserId=@UserId AND Name=@Name";
                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            dataReader.Read();
                            if (dataReader.HasRows)
                            {
                                int coldecimalval = dataReader.GetOrdinal("DecimalValue");
                                if (!dataReader.IsDBNull(coldecimalval))
                                {
                                    // A direct unboxing cast, so the column must come back as a
                                    // decimal for this to succeed.
                                    decimalval = (decimal)dataReader[coldecimalval];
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
            return decimalval;
        }
        #endregion
        #region GetStringByName
        /// <summary>
        /// Returns StringValue for the pair, or "" when no row exists, when the column is null, or
        /// when an error occurs.
        /// </summary>
        public string GetStringByName(int UserId, string Setup1Name)
        {
            String str = "";
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select StringValue from SetupNet  where  UserId=@UserId AND Name=@Name";
                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // Handles the missing-row case without a HasRows test: when no row
                            // matches, Read returns false and IsDBNull then throws because there
                            // is no current row; the empty catch swallows that, so "" is returned
                            // with no message. Any other error inside this block is swallowed the
                            // same way, and only failures of Open or ExecuteReader reach the
                            // message box below.
                            try
                            {
                                dataReader.Read();
                                int  colstr = dataReader.GetOrdinal("StringValue");
                                if (!dataReader.IsDBNull(colstr))
                                {
                                    str = dataReader[colstr].ToString();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return str;
        }

        #endregion     
        #region GetDateByName
        /// <summary>
        /// Returns DateValue for the pair; when no row exists, the column is null or an error
        /// occurs, it returns the local date and time at the moment of the call, so two calls for a
        /// missing setting give different values.
        /// </summary>
        public DateTime GetDateByName(int UserId, string Setup1Name)
        {
            DateTime myDate = DateTime.Now;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select DateValue from SetupNet  where  UserId=@UserId AND Name=@Name";
                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            dataReader.Read();
                            if (dataReader.HasRows)
                            {
                                int colmyDate = dataReader.GetOrdinal("DateValue");
                                if (!dataReader.IsDBNull(colmyDate))
                                {
                                    // Convert.ToDateTime turns the boxed column value into a
                                    // DateTime.
                                    myDate = Convert.ToDateTime(dataReader[colmyDate]);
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
            return myDate;
        }

        #endregion      
        #region GetBoolByName
        /// <summary>
        /// Returns BooleanValue for the pair, or false when no row exists, when the column is null,
        /// or when an error occurs after its message box.
        /// </summary>
        public bool GetBoolByName(int UserId, string Setup1Name)
        {
            bool blnValue = false;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Set the command properties:
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select BooleanValue from SetupNet  where  UserId=@UserId  AND Name=@Name";

                    // Assign the parameter collection:
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", UserId);
                    cmd.Parameters.AddWithValue("@Name", Setup1Name);


                    // Then execute the command:
                    try
                    {
                        // Open the connection:
                        cn.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            dataReader.Read();
                            // HasRows guards the column access so that a missing row simply keeps
                            // the false default instead of throwing.
                            if (dataReader.HasRows)
                            {
                                int colBoolValue = dataReader.GetOrdinal("BooleanValue");
                                if (!dataReader.IsDBNull(colBoolValue))
                                {
                                    // Convert.ToBoolean converts the boxed column value; a stored
                                    // true gives true.
                                    blnValue = Convert.ToBoolean(dataReader[colBoolValue]);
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
            return blnValue;
        }

        #endregion
  

        /// <summary>
        /// Reads fourteen boolean settings for the current user, each through its own GetBoolByName
        /// call with its own connection and query, so building one object costs fourteen round
        /// trips. HomePageForm.CurrentUser_Data must be set before this is called. Each failed read
        /// shows its own message box, so an unreachable database can produce up to fourteen boxes,
        /// after which every option is false.
        /// </summary>
        public GridViewOptionPrintDATA GetGridViewOptionPrintDATA()
        {
            // Each property is read from the setting whose name matches it exactly; a setting
            // stored under any other spelling is not found and the property reads false.
            var gridViewOptionPrintData = new GridViewOptionPrintDATA()
                                              {
                                                  GridViewExpandAllDetails =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewExpandAllDetails"),
                                                  GridViewExpandAllGroups =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewExpandAllGroups"),
                                                  GridViewAllowMultilineHeaders =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewAllowMultilineHeaders"),
                                                  GridViewAutoWidth =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewAutoWidth"),
                                                  GridViewEnableAppearanceEvenRow =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewEnableAppearanceEvenRow"),
                                                  GridViewEnableAppearanceOddRow =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewEnableAppearanceOddRow"),
                                                  GridViewPrintDetails =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewPrintDetails"),
                                                  GridViewPrintFilterInfo =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewPrintFilterInfo"),
                                                  GridViewPrintFooter =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewPrintFooter"),
                                                  GridViewPrintGroupFooter =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewPrintGroupFooter"),
                                                  GridViewPrintHeader =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewPrintHeader"),
                                                  GridViewPrintSelectedRowsOnly =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewPrintSelectedRowsOnly"),
                                                  GridViewPrintHorzLines =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewPrintHorzLines"),
                                                  GridViewPrintVertLines =
                                                      GetBoolByName(WinUI.Forms.HomePageForm.CurrentUser_Data.UserId,
                                                                    "GridViewPrintVertLines")
                                              };
            // Options whose settings were never saved come back false, since GetBoolByName
            // defaults to false.
            return gridViewOptionPrintData;
        }
    }
}
