/*
 * Per-computer settings stored as rows of MyPcDefault, each row identified by PcName and Name and
 * holding a StringValue, a BooleanValue and an IntegerValue column. Each Update method is an
 * upsert. It opens a transaction, looks for the row, then either updates just its own column or
 * hands the same command to the matching Insert overload so the insert joins that transaction.
 * Because an update writes only one column, one (PcName, Name) pair can hold a string, a bool and
 * an int side by side. The Get methods return "", false or 0 when the row or its value is missing,
 * and errors are shown in a message box rather than thrown.
 */
using System;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Welvevik.MODEL.DA
{
    public class MyPcDefaultDA    
    {
 /// <summary>
 /// Taken from SplashForm.ConStr once, in the constructor; each method opens and disposes its own
 /// connection from it.
 /// </summary>
 string _ConSTR;
 public MyPcDefaultDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

/// <summary>
/// Standalone insert on a fresh connection with no existence check, so calling it for a pair that
/// already exists adds another row. Only StringValue is set; the other value columns get whatever
/// the table supplies.
/// </summary>
public void  InsertString(string PcName, string Name,string  stringValue)
        {
            
            using (SqlConnection greySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand greySqlCommand = new SqlCommand())
                {
                    greySqlCommand.Connection = greySqlConnection;
                    greySqlCommand.CommandType = CommandType.Text;
                    greySqlCommand.CommandText = "Insert Into MyPcDefault  (PcName,Name,StringValue ) Values  (@PcName,@Name,@StringValue)";
                    greySqlCommand.Parameters.Clear();

                    greySqlCommand.Parameters.AddWithValue("@PcName", PcName);
                    greySqlCommand.Parameters.AddWithValue("@Name", Name);
                    greySqlCommand.Parameters.AddWithValue("@stringValue", stringValue);

                    try
                    {
                        greySqlConnection.Open();

                        greySqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {


                        // Errors are shown and swallowed, so the caller gets no signal that the
                        // insert failed.
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }

                }
            }
        }

/// <summary>
/// Transaction-bound variant. theCommand must already have an open Connection, plus the Transaction
/// if one is active; this method only swaps the SQL and parameters and executes.
/// </summary>
public void  InsertString(string PcName, string Name, string stringValue, SqlCommand theCommand)
        {





                {
           
                    theCommand.CommandText = "Insert Into MyPcDefault  (PcName,Name,StringValue ) Values  (@PcName,@Name,@StringValue)";
                    // The command arrives still carrying @PcName and @Name from the caller's
                    // SELECT, so parameters are cleared before being added again.
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@PcName", PcName);
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@stringValue", stringValue);

 

                        theCommand.ExecuteNonQuery();
                

                }
          

        }
         

/// <summary>
/// Upsert of StringValue for one PcName/Name pair. The existence check and the write happen in the
/// same transaction so they commit or roll back together.
/// </summary>
public void  UpdateString(string PcName, string Name, string mystr )
{

    using (SqlConnection greySqlConnection = new SqlConnection(_ConSTR))
    {
        using (SqlCommand greySqlCommand = new SqlCommand())
        {
            greySqlCommand.Connection = greySqlConnection;
            greySqlCommand.CommandType = CommandType.Text;

            // Only whether a row exists matters here; the selected column itself is never read.
            greySqlCommand.CommandText = "select PcName from MyPcDefault  where  PcName=@PcName  AND Name=@Name";
            greySqlCommand.Parameters.Clear();

            greySqlCommand.Parameters.AddWithValue("@PcName", PcName);
            greySqlCommand.Parameters.AddWithValue("@Name", Name);
            try
            {
                greySqlConnection.Open();

                using (SqlTransaction greySqlTransaction = greySqlConnection.BeginTransaction())
                {
                    greySqlCommand.Transaction = greySqlTransaction;

                    try
                    {
                        using (SqlDataReader squrceSqlDataReader = greySqlCommand.ExecuteReader())
                        {
                            // HasRows reports whether the SELECT returned any row at all; the
                            // preceding Read does not change it.
                            squrceSqlDataReader.Read();

                            if (squrceSqlDataReader.HasRows)
                            {
                                // The reader must be closed before any other command runs on this
                                // connection; while it is open, executing the second command
                                // throws.
                                squrceSqlDataReader.Close();

                                using (SqlCommand greySqlCommand2 = new SqlCommand())
                                {

                                    greySqlCommand2.Transaction = greySqlTransaction;

                                    greySqlCommand2.Connection = greySqlConnection;
                                    greySqlCommand2.CommandType = CommandType.Text;
                                    greySqlCommand2.CommandText = "update MyPcDefault set StringValue=@StringValue  where  PcName=@PcName  AND Name=@Name";
                                    greySqlCommand2.Parameters.Clear();

                                    greySqlCommand2.Parameters.AddWithValue("@PcName", PcName);
                                    greySqlCommand2.Parameters.AddWithValue("@Name", Name);

                                     // A null value is stored as "" so the row never holds NULL
                                     // from this path; GetStringByName would return "" in either
                                     // case.
                                     if (mystr == null)
                                         mystr = "";
                                    greySqlCommand2.Parameters.AddWithValue("@StringValue",mystr );

                                    greySqlCommand2.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                squrceSqlDataReader.Close();
                                // Reuses the SELECT command, which is already bound to the
                                // connection and transaction, so the insert commits or rolls back
                                // with the rest of the upsert.
                                InsertString(PcName, Name,  mystr ?? "", greySqlCommand);
                            }
                        }

                        // Commit covers both branches, update or insert.
                        greySqlTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the check or the write rolls back the whole upsert.
                        greySqlTransaction.Rollback();
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }
            catch (Exception ex)
            {

                // Reached if Open or BeginTransaction fails, before a transaction exists.
                XtraMessageBox.Show(ex.Message);

            }

        }
    }
}
/// <summary>
/// Returns StringValue for the pair, or "" when the row is missing, the value is NULL, or the query
/// fails.
/// </summary>
public string GetStringByName(string PcName, string Name)
{
    string theStr = "";

    using (SqlConnection greySqlConnection = new SqlConnection(_ConSTR))
    {
        using (SqlCommand greySqlCommand = new SqlCommand())
        {
            greySqlCommand.Connection = greySqlConnection;
            greySqlCommand.CommandType = CommandType.Text;
            greySqlCommand.CommandText = "select StringValue from MyPcDefault  where  PcName=@PcName AND Name=@Name";
            greySqlCommand.Parameters.Clear();

            greySqlCommand.Parameters.AddWithValue("@PcName", PcName);
            greySqlCommand.Parameters.AddWithValue("@Name", Name);
            try
            {


                greySqlConnection.Open();



                using (SqlDataReader squrceSqlDataReader = greySqlCommand.ExecuteReader())
                {

                    try
                    {
                        // When no row exists, Read returns false and the IsDBNull call below
                        // throws. The empty catch swallows that, so theStr stays "".
                        squrceSqlDataReader.Read();

                        // GetOrdinal uses only the result schema, so it works even when there is
                        // no current row.
                        int offest = squrceSqlDataReader.GetOrdinal("StringValue");

                        if (!squrceSqlDataReader.IsDBNull(offest))
                        {
                            theStr = squrceSqlDataReader[offest].ToString();


                        }
                    }
                    catch (Exception)
                    { }
                }

            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);

            }

        }
    }


    return theStr;
}
        

/// <summary>
/// Same upsert pattern as UpdateString, applied to BooleanValue. For example,
/// UpdateBool("PC1","X",true) followed by UpdateId("PC1","X",5) leaves one row with BooleanValue
/// true and IntegerValue 5.
/// </summary>
public void  UpdateBool(string PcName, string Name, bool BoolValue)
{


    using (SqlConnection greySqlConnection = new SqlConnection(_ConSTR))
    {
        using (SqlCommand greySqlCommand = new SqlCommand())
        {
            greySqlCommand.Connection = greySqlConnection;
            greySqlCommand.CommandType = CommandType.Text;

            greySqlCommand.CommandText = "select PcName from MyPcDefault  where  PcName=@PcName  AND Name=@Name";
            greySqlCommand.Parameters.Clear();

            greySqlCommand.Parameters.AddWithValue("@PcName", PcName);

            greySqlCommand.Parameters.AddWithValue("@Name", Name);
            try
            {
                greySqlConnection.Open();

                using (SqlTransaction greySqlTransaction = greySqlConnection.BeginTransaction())
                {
                    greySqlCommand.Transaction = greySqlTransaction;

                    try
                    {
                        using (SqlDataReader squrceSqlDataReader = greySqlCommand.ExecuteReader())
                        {
                            squrceSqlDataReader.Read();

                            // Unlike GetStringByName, no exception is involved when the row is
                            // missing: this branch simply falls through to the insert.
                            if (squrceSqlDataReader.HasRows)
                            {
                                squrceSqlDataReader.Close();

                                using (SqlCommand greySqlCommand2 = new SqlCommand())
                                {
                                    greySqlCommand2.Transaction = greySqlTransaction; 


                                    greySqlCommand2.Connection = greySqlConnection;
                                    greySqlCommand2.CommandType = CommandType.Text;
                                    greySqlCommand2.CommandText = "update MyPcDefault set BooleanValue=@BooleanValue  where PcName=@PcName  AND Name=@Name";
                                    greySqlCommand2.Parameters.Clear();

                                    greySqlCommand2.Parameters.AddWithValue("@PcName", PcName);

                                    greySqlCommand2.Parameters.AddWithValue("@Name", Name);
                                   
                                    // Only BooleanValue is written, so any StringValue or
                                    // IntegerValue already on the row is kept.
                                    greySqlCommand2.Parameters.AddWithValue("@BooleanValue", BoolValue);

                                    greySqlCommand2.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                squrceSqlDataReader.Close();
                                // The insert joins the open transaction through the reused SELECT
                                // command, as in UpdateString.
                                InsertBoolean(PcName, Name, BoolValue, greySqlCommand);
                            }
                        }

                        greySqlTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        greySqlTransaction.Rollback();
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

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




        /// <summary>
        /// Insert for the upsert path. It relies on theCommand already carrying the open connection
        /// and transaction, and it overwrites the command's text and parameters.
        /// </summary>
        public void InsertBoolean(string PcName, string Name, bool BoolValue, SqlCommand theCommand)
{

  
            {
        
                    theCommand.CommandText = "Insert Into MyPcDefault  (PcName,Name,BooleanValue ) Values  (@PcName,@Name,@BooleanValue)";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@PcName", PcName);
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);

                        theCommand.ExecuteNonQuery();
                  }
         
}

 

/// <summary>
/// Returns BooleanValue for the pair, and false when the row is missing, the value is NULL or the
/// query fails. A stored false and a missing setting therefore cannot be told apart.
/// </summary>
public bool GetBoolByName(string PcName, string Setup1Name)
{
    bool theBool = false;

    using (SqlConnection greySqlConnection = new SqlConnection(_ConSTR))
    {
        using (SqlCommand greySqlCommand = new SqlCommand())
        {
            greySqlCommand.Connection = greySqlConnection;
            greySqlCommand.CommandType = CommandType.Text;
            greySqlCommand.CommandText = "select BooleanValue from MyPcDefault  where  PcName=@PcName  AND Name=@Name";
            greySqlCommand.Parameters.Clear();

            greySqlCommand.Parameters.AddWithValue("@PcName", PcName);
            greySqlCommand.Parameters.AddWithValue("@Name", Setup1Name);
            try
            {

                greySqlConnection.Open();


                using (SqlDataReader squrceSqlDataReader = greySqlCommand.ExecuteReader())
                {
                    squrceSqlDataReader.Read();
                    // The HasRows guard keeps the no-row case from throwing, unlike the try/catch
                    // used in GetStringByName.
                    if (squrceSqlDataReader.HasRows)
                    {
                        int offest = squrceSqlDataReader.GetOrdinal("BooleanValue");
                        if (!squrceSqlDataReader.IsDBNull(offest))
                        {
                            // Convert.ToBoolean accepts the SQL bit value returned here; a stored
                            // 1 becomes true.
                            theBool = Convert.ToBoolean(squrceSqlDataReader[offest]);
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


    return theBool;
}




/// <summary>
/// Same upsert pattern, applied to IntegerValue; the other value columns on an existing row are
/// left as they are.
/// </summary>
public void  UpdateId(string PcName, string Name,int IntegerValue)
{


    using (SqlConnection greySqlConnection = new SqlConnection(_ConSTR))
    {
        using (SqlCommand greySqlCommand = new SqlCommand())
        {
            greySqlCommand.Connection = greySqlConnection;
            greySqlCommand.CommandType = CommandType.Text;

            greySqlCommand.CommandText = "select PcName from MyPcDefault  where  PcName=@PcName  AND Name=@Name";
            greySqlCommand.Parameters.Clear();

            greySqlCommand.Parameters.AddWithValue("@PcName", PcName);

            greySqlCommand.Parameters.AddWithValue("@Name", Name);
            try
            {
                greySqlConnection.Open();

                using (SqlTransaction greySqlTransaction = greySqlConnection.BeginTransaction())
                {
                    greySqlCommand.Transaction = greySqlTransaction;

                    try
                    {
                        using (SqlDataReader squrceSqlDataReader = greySqlCommand.ExecuteReader())
                        {
                            squrceSqlDataReader.Read();

                            if (squrceSqlDataReader.HasRows)
                            {
                                squrceSqlDataReader.Close();

                                using (SqlCommand greySqlCommand2 = new SqlCommand())
                                {

                                    greySqlCommand2.Transaction = greySqlTransaction;

                                    greySqlCommand2.Connection = greySqlConnection;
                                    greySqlCommand2.CommandType = CommandType.Text;
                                    greySqlCommand2.CommandText = "update MyPcDefault set IntegerValue=@IntegerValue  where PcName=@PcName  AND Name=@Name";
                                    greySqlCommand2.Parameters.Clear();

                                    greySqlCommand2.Parameters.AddWithValue("@PcName", PcName);

                                    greySqlCommand2.Parameters.AddWithValue("@Name", Name);

                                    greySqlCommand2.Parameters.AddWithValue("@IntegerValue", IntegerValue);

                                    greySqlCommand2.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                squrceSqlDataReader.Close();
                                // On this branch the row is new, so only IntegerValue is set
                                // through the shared command and transaction.
                                InsertInteger(PcName, Name, IntegerValue, greySqlCommand);
                            }
                        }

                        greySqlTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        greySqlTransaction.Rollback();
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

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




        /// <summary>
        /// Like InsertBoolean but for IntegerValue; the caller owns the connection, the transaction
        /// and theCommand.
        /// </summary>
        public void InsertInteger(string PcName, string Name, int IntegerValue, SqlCommand theCommand)
{

  
            {
        
                    theCommand.CommandText = "Insert Into MyPcDefault  (PcName,Name,IntegerValue ) Values  (@PcName,@Name,@IntegerValue)";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@PcName", PcName);
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);

                        theCommand.ExecuteNonQuery();
                  }
         
}


/// <summary>
/// Returns IntegerValue for the pair, with 0 for a missing row, a NULL value or a failed query. A
/// stored 0 looks the same as no setting.
/// </summary>
public int GetIdByName(string PcName, string Setup1Name)
{
    int theID = 0;

    using (SqlConnection greySqlConnection = new SqlConnection(_ConSTR))
    {
        using (SqlCommand greySqlCommand = new SqlCommand())
        {
            greySqlCommand.Connection = greySqlConnection;
            greySqlCommand.CommandType = CommandType.Text;
            greySqlCommand.CommandText = "select IntegerValue from MyPcDefault  where  PcName=@PcName  AND Name=@Name";
            greySqlCommand.Parameters.Clear();

            greySqlCommand.Parameters.AddWithValue("@PcName", PcName);
            greySqlCommand.Parameters.AddWithValue("@Name", Setup1Name);
            try
            {

                greySqlConnection.Open();


                using (SqlDataReader squrceSqlDataReader = greySqlCommand.ExecuteReader())
                {
                    squrceSqlDataReader.Read();
                    if (squrceSqlDataReader.HasRows)
                    {
                        int offest = squrceSqlDataReader.GetOrdinal("IntegerValue");
                        if (!squrceSqlDataReader.IsDBNull(offest))
                        {
                            // Convert.ToInt32 converts the boxed column value; a value that does
                            // not fit in an int would throw and be shown by the catch below, and
                            // the method would then return 0.
                            theID = Convert.ToInt32(squrceSqlDataReader[offest]);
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


    return theID;
}

    }
}
