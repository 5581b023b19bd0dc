/*
 * Writes and checks rows of the Sarfasl table of account headings, which form a three-level
 * hierarchy of Col_Code, Moien_Code and Tafzili_Code. Most methods open their own SqlConnection
 * from _ConSTR, run one parameterised statement or stored procedure, and show any exception in an
 * XtraMessageBox instead of rethrowing, then return a default value. The overloads that take a
 * SqlCommand instead run on the caller's command, connection and transaction, and they let
 * exceptions propagate. The two full updates first compare the caller's MyTimeStamp with the
 * stored row fetched by GetByIdByDapper and report the outcome through NetWorkCode. They then
 * update the row and copy group and expense centre values to every row with the same Col_Code,
 * inside one transaction. The CanDelete and HasSarfaslDetail checks look for child rows one level
 * down, and the RetMax helpers return counts, maxima or a next free code for creating headings.
 */
using System.Data;
using Dapper;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Collections.Generic;
using System;
using Welvevik.MODEL.DapperDTO;
using System.Linq;

namespace Welvevik.MODEL.DA
{
    public partial class SarfaslDA
    {
        /// <summary>
        /// Deletes the heading with the given SarfaslId on a connection of its own. Failures are
        /// reported only by a message box and the method returns normally, so callers cannot tell
        /// from the return whether a row was removed. An id that does not exist affects no rows and
        /// raises nothing.
        /// </summary>
        public void Delete(int Sarfasl_Id)
        {
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;   
                    command.CommandText = "Delete From Sarfasl where SarfaslId=@SarfaslId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SarfaslId", Sarfasl_Id);
                    try
                    {
                        cn.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception EX)
                    {
                        // A foreign key from the archive of deleted document details makes the
                        // delete fail while that archive still uses this heading. The constraint
                        // name in the server message selects a specific user message in place of
                        // the raw error text.
                        if (EX.Message.IndexOf("FK_SanadDetailDeleted_Sarfasl") > 0)
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nدر لیست بایگانی اسناد حذف شده ، از این سرفصل استفاده شده است");
                        }
                        else
                        {
                            XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                
            }
            
            
        }
        /// <summary>
        /// Deletes every row whose SarfaslCode equals the given code, using the caller's command.
        /// It therefore runs on whatever connection and transaction the caller set, and it expects
        /// that connection to be open. Exceptions are not caught here and reach the caller, which
        /// can then roll back its transaction.
        /// </summary>
        public void Delete(string SarfaslCode, SqlCommand theCommand)
        {
            theCommand.CommandText = "Delete From Sarfasl where SarfaslCode=@SarfaslCode";
            theCommand.CommandType = CommandType.Text;   
            // The caller's command may still carry parameters from an earlier statement, so they
            // are cleared first. A null code is sent as an empty string and then matches rows with
            // an empty SarfaslCode.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SarfaslCode", (object)SarfaslCode ?? "");
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Saves all editable columns of the heading identified by sarfasl.SarfaslId, with
        /// optimistic concurrency. NetWorkCode comes back 0 on success and -1 when the row no
        /// longer exists or a statement in the transaction failed. It comes back 1 when the row was
        /// changed since the caller read it, either because the timestamps differ or because the
        /// guarded UPDATE matched no row.
        /// </summary>
        public void Update(SarfaslDATA sarfasl, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reloads the stored row so its MyTimeStamp can be compared before any write is
            // attempted.
            SarfaslDATA Old_Data = GetByIdByDapper(sarfasl.SarfaslId);
            if (Old_Data == null)
            {
                NetWorkCode = -1;
                return;
            }
           
            // Compares the two row-version arrays element by element, using the string form of
            // each element. The first difference ends the method with code 1 without touching the
            // database. Example: stored {0,0,0,0,0,0,7,210} against the caller's
            // {0,0,0,0,0,0,7,209} differs at index 7 and yields 1.
            for (int j = 0; j <= Old_Data.MyTimeStamp.GetLength(0) - 1; j++)
            {
                var newStamp = sarfasl.MyTimeStamp.GetValue(j).ToString();
                var oldStamp = Old_Data.MyTimeStamp.GetValue(j).ToString();
                if (newStamp != oldStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
        
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;
                    // The WHERE clause repeats the timestamp check on the server. A change
                    // committed between the comparison above and this statement therefore makes it
                    // affect zero rows instead of overwriting the newer data.
                    command.CommandText = "update Sarfasl set SarfaslName=@SarfaslName,SarfaslCode=@SarfaslCode,Eccense_GroupId=@Eccense_GroupId,GroupsId=@GroupsId,Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code,CanDelete=@CanDelete ,Mandeh=@Mandeh,Description=@Description,ExpenseCenterId=@ExpenseCenterId where SarfaslId=@SarfaslId and myTimeStamp=@myTimeStamp";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SarfaslName", sarfasl.SarfaslName);
                    command.Parameters.AddWithValue("@SarfaslCode", sarfasl.SarfaslCode);
                    command.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);
                    command.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);
                    command.Parameters.AddWithValue("@Col_Code", sarfasl.Col_Code);
                    command.Parameters.AddWithValue("@Moien_Code", sarfasl.Moien_Code);
                    command.Parameters.AddWithValue("@Tafzili_Code", sarfasl.Tafzili_Code);
                    command.Parameters.AddWithValue("@CanDelete", sarfasl.CanDelete);
                    command.Parameters.AddWithValue("@Mandeh", sarfasl.Mandeh);
                    command.Parameters.AddWithValue("@Description", sarfasl.Description);
                    command.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);
                    command.Parameters.AddWithValue("@SarfaslId", sarfasl.SarfaslId);
                    command.Parameters.AddWithValue("@myTimeStamp", sarfasl.MyTimeStamp);
                   


                    try
                    {
                        cn.Open();
                        // Both UPDATE statements run in one transaction, so the heading and the
                        // values copied to its siblings are committed together or not at all.
                        using (var myTransaction = cn.BeginTransaction())
                        {
                            command.Transaction = myTransaction;

                            try
                            {
                                // Zero affected rows means the id or timestamp no longer matched.
                                // The transaction is rolled back and 1 is reported as a
                                // concurrency conflict.
                                if (command.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTransaction.Rollback();
                                    return;
                                }
                                // Copies GroupsId, Eccense_GroupId and ExpenseCenterId of the
                                // saved row to every row sharing its Col_Code, including the row
                                // itself, so these three values stay uniform across the whole
                                // top-level branch. Example: saving a heading with Col_Code 12 and
                                // GroupsId 4 sets GroupsId 4 on the top-level row 12 and on every
                                // second- and third-level row under 12.
                                using (var com = new SqlCommand())
                                {
                                    com.Transaction = myTransaction;
                                    com.Connection = cn;
                                    com.CommandType = CommandType.Text;
                                    com.CommandText = " Update sarfasl "
                                                    + " set GroupsId=@GroupsId,Eccense_GroupId=@Eccense_GroupId,ExpenseCenterId=@ExpenseCenterId "
                                                    + " where Col_Code=@Col_Code";
                                    com.Parameters.Clear();
                                    com.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);
                                    com.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);
                                    com.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);
                                    com.Parameters.AddWithValue("@Col_Code", sarfasl.Col_Code);
                                    com.ExecuteNonQuery();
                                }
                                myTransaction.Commit();
                            }
                            catch (Exception EX)
                            {
                                // Any failure inside the transaction, including one in the sibling
                                // update, undoes both statements and reports -1.
                                NetWorkCode = -1;
                                myTransaction.Rollback();
                                XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception EX)
                    {
                        // Reached when opening the connection or starting the transaction throws;
                        // here the error is only shown in a message.
                        XtraMessageBox.Show(EX.Message);
                    }
                }
               
            }
        }
        /// <summary>
        /// Follows the same protocol and NetWorkCode values as Update, but the UPDATE finds the row
        /// by SarfaslCode plus timestamp. It leaves SarfaslCode, Col_Code, Moien_Code and
        /// Tafzili_Code unchanged, so the heading cannot move in the hierarchy. The stored row is
        /// still read by sarfasl.SarfaslId, so the object must carry both a valid id and its code.
        /// </summary>
        public void UpdateBySarfaslCode(SarfaslDATA sarfasl, out int NetWorkCode)
        {
            NetWorkCode = 0;
            SarfaslDATA Old_Data = GetByIdByDapper(sarfasl.SarfaslId);
            if (Old_Data == null)
            {
                NetWorkCode = -1;
                return;
            }

            for (int j = 0; j <= Old_Data.MyTimeStamp.GetLength(0) - 1; j++)
            {
                var newStamp = sarfasl.MyTimeStamp.GetValue(j).ToString();
                var oldStamp = Old_Data.MyTimeStamp.GetValue(j).ToString();
                if (newStamp != oldStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;
                    // The SET list omits the code columns, yet the sibling update below still uses
                    // sarfasl.Col_Code exactly as the caller supplied it.
                    command.CommandText = "update Sarfasl set SarfaslName=@SarfaslName,Eccense_GroupId=@Eccense_GroupId,GroupsId=@GroupsId,CanDelete=@CanDelete ,Mandeh=@Mandeh,Description=@Description,ExpenseCenterId=@ExpenseCenterId where SarfaslCode=@SarfaslCode and myTimeStamp=@myTimeStamp";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SarfaslName", sarfasl.SarfaslName);
                    command.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);
                    command.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);
                    command.Parameters.AddWithValue("@CanDelete", sarfasl.CanDelete);
                    command.Parameters.AddWithValue("@Mandeh", sarfasl.Mandeh);
                    command.Parameters.AddWithValue("@Description", sarfasl.Description);
                    command.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);
                    command.Parameters.AddWithValue("@SarfaslCode", sarfasl.SarfaslCode);
                    command.Parameters.AddWithValue("@myTimeStamp", sarfasl.MyTimeStamp);



                    try
                    {
                        cn.Open();
                        using (var myTransaction = cn.BeginTransaction())
                        {
                            command.Transaction = myTransaction;

                            try
                            {
                                // Zero rows here also covers a SarfaslCode that no longer matches
                                // the row the caller loaded.
                                if (command.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTransaction.Rollback();
                                    return;
                                }
                                // Copies the same three values to all rows with the caller's
                                // Col_Code as Update does, inside the same transaction.
                                using (var com = new SqlCommand())
                                {
                                    com.Transaction = myTransaction;
                                    com.Connection = cn;
                                    com.CommandType = CommandType.Text;
                                    com.CommandText = " Update sarfasl "
                                                    + " set GroupsId=@GroupsId,Eccense_GroupId=@Eccense_GroupId,ExpenseCenterId=@ExpenseCenterId "
                                                    + " where Col_Code=@Col_Code";
                                    com.Parameters.Clear();
                                    com.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);
                                    com.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);
                                    com.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);
                                    com.Parameters.AddWithValue("@Col_Code", sarfasl.Col_Code);
                                    com.ExecuteNonQuery();
                                }
                                myTransaction.Commit();
                            }
                            catch (Exception EX)
                            {
                                NetWorkCode = -1;
                                myTransaction.Rollback();
                                XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                    }
                }

            }
        }
        /// <summary>
        /// Overwrites the rows whose SarfaslCode equals sarfasl.SarfaslCode, using the caller's
        /// command, with no timestamp check and no copying to sibling rows; exceptions go to the
        /// caller. SarfaslCode is both set and matched, so it keeps its value. Col_Code, Moien_Code
        /// and Tafzili_Code are replaced by the object's values.
        /// </summary>
        public void Update(SarfaslDATA sarfasl, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Sarfasl set SarfaslName=@SarfaslName,SarfaslCode=@SarfaslCode,Eccense_GroupId=@Eccense_GroupId,GroupsId=@GroupsId,Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code,CanDelete=@CanDelete ,Mandeh=@Mandeh,Description=@Description,ExpenseCenterId=@ExpenseCenterId where SarfaslCode=@SarfaslCode";
            // Clearing removes parameters left over from whatever the caller's command ran before.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SarfaslName", sarfasl.SarfaslName);
            theCommand.Parameters.AddWithValue("@SarfaslCode", sarfasl.SarfaslCode);
            theCommand.Parameters.AddWithValue("@Eccense_GroupId", sarfasl.Eccense_GroupId);
            theCommand.Parameters.AddWithValue("@GroupsId", sarfasl.GroupsId);
            theCommand.Parameters.AddWithValue("@Col_Code", sarfasl.Col_Code);
            theCommand.Parameters.AddWithValue("@Moien_Code", sarfasl.Moien_Code);
            theCommand.Parameters.AddWithValue("@Tafzili_Code", sarfasl.Tafzili_Code);
            theCommand.Parameters.AddWithValue("@CanDelete", sarfasl.CanDelete);
            theCommand.Parameters.AddWithValue("@Mandeh", sarfasl.Mandeh);
            theCommand.Parameters.AddWithValue("@Description", sarfasl.Description);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", sarfasl.ExpenseCenterId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets only the ExpenseCenterId of one heading by id. There is no timestamp check and no
        /// copying to other rows of the same Col_Code as the full updates do. Errors are shown and
        /// swallowed.
        /// </summary>
        public void UpdateExpenseCenterId(int _sarfaslId, int _MHazinehId)
        {
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "update Sarfasl set ExpenseCenterId=@ExpenseCenterId where SarfaslId=@SarfaslId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SarfaslId", _sarfaslId);
                    command.Parameters.AddWithValue("@ExpenseCenterId", _MHazinehId);
                    try
                    {
                        cn.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
               
            }
            
            
        }
        /// <summary>
        /// Renames one heading by id without a timestamp check. An id that matches nothing changes
        /// no row and reports nothing.
        /// </summary>
        public void UpdateSarfaslName(int _sarfaslId, string _SarfaslName)
        {
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;
                    command.CommandText = "update Sarfasl set SarfaslName=@SarfaslName where SarfaslId=@SarfaslId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SarfaslId", _sarfaslId);
                    command.Parameters.AddWithValue("@SarfaslName", _SarfaslName);
                    try
                    {
                        cn.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
                
            }
            
            
        }



        // Begin CheckSarfaslCanDelete and Help Function
        public bool CanDeleteCol(string col_code)
        {
            // A top-level code counts as deletable only when no row under it has a Moien_Code,
            // that is, when it has no second-level children. Example: with rows (12,'','') and
            // (12,'03',''), the query returns the second row and the result is false; with only
            // (12,'','') it is true. On a query error the result stays false.
            bool RetVal = false;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;   
                    command.CommandText = "SELECT  * FROM Sarfasl  WHERE (Col_Code = @Col_Code) AND (Moien_Code<> '')";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Col_Code", (object)col_code ?? "");
                    try
                    {
                        cn.Open();

                        using (SqlDataReader drw = command.ExecuteReader())
                        {
                            drw.Read();
                            // HasRows reports whether the query produced any row, regardless of
                            // the Read call before it.
                            if (drw.HasRows)
                            {
                                RetVal = false;
                            }
                            else
                            {
                                RetVal = true;
                            }
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                    }
                }
               
            }
            return RetVal;
        }
        public bool CanDeleteMoien(string col_code, string MoienCode )
        {
            // Works like CanDeleteCol one level down: true only when no row with this Col_Code and
            // Moien_Code has a Tafzili_Code, i.e. there are no third-level children. It returns
            // false on error, and null codes are sent as empty strings.
            bool RetVal = false;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;   
                    command.CommandText = "SELECT     * FROM         Sarfasl" 
                                        + " WHERE (Col_Code = @Col_Code) AND (Moien_Code=@Moien_Code) AND (Tafzili_Code <> '')";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Col_Code", (object)col_code ?? "");
                    command.Parameters.AddWithValue("@Moien_Code", (object)MoienCode ?? "");
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drw = command.ExecuteReader())
                        {
                            drw.Read();
                            if (drw.HasRows)
                            {
                                RetVal = false;
                            }
                            else
                            {
                                RetVal = true;
                            }
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                    }
                }
               
            }
            return RetVal;
        }
        public bool CanDelete(int sarfaslId)
        {
            // Returns the stored CanDelete flag of one heading, converted through its string form,
            // which Convert.ToBoolean accepts as "True" or "False". A missing row makes the column
            // read throw, and a NULL flag gives an empty string that Convert.ToBoolean rejects.
            // Both cases are caught and shown, and false is returned.
            bool RetVal = false;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;   
                    command.CommandText = "SELECT     CanDelete  FROM         Sarfasl"
                                        + " WHERE     (SarfaslId = @SarfaslId)"; 
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SarfaslId", sarfaslId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drw = command.ExecuteReader())
                        {
                            drw.Read();
                            RetVal = Convert.ToBoolean(drw["CanDelete"].ToString());
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                    }
                }
               
            }
            return RetVal;
        }

        public string RetMaxTafziliCode(string ColCode, string MoienCode)
        {
            // Returns the single value produced by stored procedure RETURN_MAX_TAFZILICODE for the
            // given codes, as a string. A CommandTimeout of 0 lets the call wait without limit. If
            // the procedure returns no row, ExecuteScalar gives null and ToString throws, which is
            // shown and yields an empty string. A NULL value also becomes an empty string.
            string RetVal = "";
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.CommandTimeout = 0;
                    command.Connection = cn;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "RETURN_MAX_TAFZILICODE";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ColCode", ColCode );
                    command.Parameters.AddWithValue("@MoienCode", MoienCode);
                    try
                    {
                        cn.Open();
                        RetVal = command.ExecuteScalar().ToString();
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
               
            }
            return RetVal;
        }
        public int RetMaxTafziliCodeInMoienCode(string Col_Code, string Moien_Code)
        {
            // Counts the third-level rows under the given column and moien codes, so the result is
            // a row count rather than the highest code. Example: rows with Tafzili_Code 0001, 0002
            // and 0005 under 12/03 give 3. Errors are shown and return 0.
            int RetVal = 0;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;    
                    command.CommandText = "SELECT     COUNT(SarfaslId) AS FewMax "
                                        + " FROM         Sarfasl"
                                        + " WHERE     (Col_Code = @Col_Code) AND (Moien_Code = @Moien_Code) AND (Tafzili_Code <> '')";
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@Col_Code",Col_Code);
                    command.Parameters.AddWithValue("@Moien_Code", Moien_Code);

                    try
                    {
                        cn.Open();
                        // COUNT always returns exactly one row, so the scalar here is never null.
                        RetVal = Convert.ToInt32(command.ExecuteScalar().ToString());
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
               
            }
            return RetVal;
        }
        public int RetMaxTafziliCodeExistInMoienCode(string Col_Code, string Moien_Code)
        {
            // Returns the highest Tafzili_Code under the given codes, converted to int. With no
            // third-level rows, MAX yields NULL, which Convert.ToString turns into an empty
            // string, so 0 is returned. A non-numeric value makes Convert.ToInt32 throw; the error
            // is shown and 0 is returned.
            int RetVal = 0;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;   
                    command.CommandText = "SELECT  MAX(Tafzili_Code) AS MaxTafiliCode "
                                        + " FROM         Sarfasl"
                                        + " WHERE     (Col_Code = @Col_Code) AND (Moien_Code = @Moien_Code) AND (Tafzili_Code <> '')";
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@Col_Code",Col_Code);
                    command.Parameters.AddWithValue("@Moien_Code", Moien_Code);

                    try
                    {
                        cn.Open();
                        var maxValue = command.ExecuteScalar();
                        if(Convert.ToString(maxValue)!="")
                        {
                            RetVal = Convert.ToInt32(Convert.ToString(maxValue));
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
               
            }
            return RetVal;
        }
        public string RetMaxMoienCode(string ColCode)
        {
            // Does the same for the second level: returns the single result of
            // RETURN_MAX_MOIENCODE for ColCode as a string, or an empty string if the call fails
            // or the result is NULL. Unlike RetMaxTafziliCode, the default command timeout
            // applies.
            string RetVal = "";
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "RETURN_MAX_MOIENCODE";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ColCode", ColCode);
                    try
                    {
                        cn.Open();
                        RetVal = command.ExecuteScalar().ToString();
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
               
            }
            return RetVal;
        }
        public string RetMaxColCode()
        {
            // Proposes the next top-level code as one more than the highest Col_Code in the table,
            // limited to values below 1000. Examples: a highest code of 12 gives "13", and an
            // empty table (MAX is NULL) gives "1". A highest code of 999 gives 1000, which is out
            // of range, so an empty string is returned.
            string RetVal = "";
            int FewMax =0;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;   
                    command.CommandText = "SELECT     MAX(Col_Code) AS MaxcolCode " +
                    " FROM         Sarfasl";
                    command.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drw = command.ExecuteReader())
                        {
                            drw.Read();
                            // The string form of Col_Code must parse as an integer; otherwise the
                            // exception is shown in the catch below.
                            if (drw["MaxcolCode"] != DBNull.Value) FewMax = Convert.ToInt32(drw["MaxcolCode"].ToString());
                            FewMax = FewMax + 1;
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                    }
                }
               
            }

            // An empty string signals that the range of top-level codes up to 999 is used up.
            if (FewMax < 1000) { RetVal = FewMax.ToString(); } else { RetVal = ""; }
            return RetVal;
        }
        // End CheckSarfaslCanDelete

        public List<SarfaslDTO> FindDTOByDapper(string Criteria)
        {
            // Lists headings with their group names, balance and expense centre. Criteria is
            // appended verbatim after the last join, so the caller passes the whole tail of the
            // statement, such as a WHERE or ORDER BY clause, or an empty string for all rows.
            // Errors are shown and an empty list is returned.
            List<SarfaslDTO> SarfaslDTOList = new List<SarfaslDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // LEFT joins keep headings that have no balance row, group or expense centre,
                    // and ISNULL then supplies empty names and a zero balance. sum_mandeh is
                    // returned as an absolute value, and Tashkhis carries its sign as a label: one
                    // label for a positive sum, another for a negative sum, and '---' for zero or
                    // no balance. Example: a stored sum of -250 gives sum_mandeh 250 with the
                    // negative label.
                    string Query = "SELECT TOP(100) PERCENT dbo.Sarfasl.SarfaslId,dbo.Sarfasl.SarfaslCode,dbo.Sarfasl.SarfaslName, ISNULL(dbo.Groups.GroupsName, '') AS GroupsName, " +
                                    "  ISNULL(dbo.Essence_Groups.Eccense_GroupName, '') AS Eccense_GroupName,  " +
                                    "  ISNULL(ABS(dbo.SarfaslMandeh.sum_mandeh), 0) AS sum_mandeh,  " +
                                    "  CAST(CASE WHEN dbo.SarfaslMandeh.sum_mandeh > 0 THEN 'بد ' WHEN dbo.SarfaslMandeh.sum_mandeh < 0 THEN 'بس ' ELSE '---' END AS varchar(50))  " +
                                    "  AS Tashkhis ,ISNULL(dbo.ExpenseCenter.ExpenseCenterName, '') AS ExpenseCenterName " +
                                    "FROM         dbo.Sarfasl LEFT OUTER JOIN " +
                                    " dbo.SarfaslMandeh ON dbo.Sarfasl.Col_Code = dbo.SarfaslMandeh.Col_Code AND dbo.Sarfasl.Moien_Code = dbo.SarfaslMandeh.Moien_Code AND   " +
                                    "  dbo.Sarfasl.Tafzili_Code = dbo.SarfaslMandeh.Tafzili_Code LEFT OUTER JOIN " +
                                    " dbo.Essence_Groups ON dbo.Sarfasl.Eccense_GroupId = dbo.Essence_Groups.Eccense_GroupId LEFT OUTER JOIN " +
                                    " dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId LEFT OUTER JOIN " +
                                    " dbo.ExpenseCenter ON dbo.Sarfasl.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId " + Criteria;
                    // Dapper maps result columns to SarfaslDTO properties by name. Renaming an
                    // alias in the SELECT leaves the matching property at its default value.
                    SarfaslDTOList = db.Query<SarfaslDTO>(Query, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception EX)
            {
                XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return SarfaslDTOList;
        }

        public List<SarfaslSearchInManualSanadPopupContainerDapperDTO> FindSarfaslSearchBySarfaslCodeInManualSanadDTOByDapper(string SarfaslCode)
        {
            // Uses the same columns and joins as FindDTOByDapper, filtered to headings whose
            // SarfaslCode contains the given text anywhere. The text is sent as a Dapper
            // parameter. Null becomes an empty string, which turns the pattern into '%%' and
            // matches every non-null code.
            List<SarfaslSearchInManualSanadPopupContainerDapperDTO> SarfaslSearchInManualSanadPopupContainerDapperDTOList = new List<SarfaslSearchInManualSanadPopupContainerDapperDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string Query = "SELECT TOP(100) PERCENT dbo.Sarfasl.SarfaslId,dbo.Sarfasl.SarfaslCode,dbo.Sarfasl.SarfaslName, ISNULL(dbo.Groups.GroupsName, '') AS GroupsName, " +
                                    "  ISNULL(dbo.Essence_Groups.Eccense_GroupName, '') AS Eccense_GroupName,  " +
                                    "  ISNULL(ABS(dbo.SarfaslMandeh.sum_mandeh), 0) AS sum_mandeh,  " +
                                    "  CAST(CASE WHEN dbo.SarfaslMandeh.sum_mandeh > 0 THEN 'بد ' WHEN dbo.SarfaslMandeh.sum_mandeh < 0 THEN 'بس ' ELSE '---' END AS varchar(50))  " +
                                    "  AS Tashkhis ,ISNULL(dbo.ExpenseCenter.ExpenseCenterName, '') AS ExpenseCenterName " +
                                    "FROM         dbo.Sarfasl LEFT OUTER JOIN " +
                                    " dbo.SarfaslMandeh ON dbo.Sarfasl.Col_Code = dbo.SarfaslMandeh.Col_Code AND dbo.Sarfasl.Moien_Code = dbo.SarfaslMandeh.Moien_Code AND   " +
                                    "  dbo.Sarfasl.Tafzili_Code = dbo.SarfaslMandeh.Tafzili_Code LEFT OUTER JOIN " +
                                    " dbo.Essence_Groups ON dbo.Sarfasl.Eccense_GroupId = dbo.Essence_Groups.Eccense_GroupId LEFT OUTER JOIN " +
                                    " dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId LEFT OUTER JOIN " +
                                    " dbo.ExpenseCenter ON dbo.Sarfasl.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId " +
                                    " WHERE (dbo.Sarfasl.SarfaslCode LIKE '%' + @SarfaslCode + '%') ";
                    SarfaslSearchInManualSanadPopupContainerDapperDTOList = db.Query<SarfaslSearchInManualSanadPopupContainerDapperDTO>(Query, new { SarfaslCode = SarfaslCode ?? "" }, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception EX)
            {
                XtraMessageBox.Show(EX.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return SarfaslSearchInManualSanadPopupContainerDapperDTOList;
        }

        /// <summary>
        /// Tells whether a heading has children one level down. With only col_Code it looks for
        /// second-level rows under that code; with a moien code it looks for third-level rows under
        /// that column and moien pair. A third-level heading, recognised by both codes being
        /// non-empty, has no children, so false is returned without a query. Example: ("12") is
        /// true when some row has Col_Code 12 and a Moien_Code, and ("12","03") is true when a row
        /// 12/03 has a Tafzili_Code.
        /// </summary>
        public bool HasSarfaslDetail(string col_Code, string moien_Code = "", string tafzili_Code = "")
        {
            if (moien_Code != "" && tafzili_Code != "") { return false; }

            bool RetVal = false;
            using (var cn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = cn;
                    command.CommandType = CommandType.Text;
                    // The LEFT join to SarfaslMandeh adds no filter, so matching rows are found
                    // whether or not they have a balance.
                    command.CommandText = "SELECT dbo.Sarfasl.SarfaslId " +
                                          " FROM         dbo.Sarfasl LEFT OUTER JOIN " +
                                          " dbo.SarfaslMandeh ON dbo.Sarfasl.Col_Code = dbo.SarfaslMandeh.Col_Code AND dbo.Sarfasl.Moien_Code = dbo.SarfaslMandeh.Moien_Code AND   " +
                                          "  dbo.Sarfasl.Tafzili_Code = dbo.SarfaslMandeh.Tafzili_Code " +
                                          " Where (dbo.Sarfasl.col_Code=@col_Code) ";
                    // The criterion is chosen from moien_Code alone; tafzili_Code matters only in
                    // the early return above. @moien_Code is added even when the text does not
                    // reference it, and SQL Server accepts the unused parameter.
                    if (moien_Code == "") { command.CommandText += " AND (dbo.Sarfasl.Moien_Code<>'') "; }
                    else { command.CommandText += " AND (dbo.Sarfasl.Moien_Code=@moien_Code)  AND (dbo.Sarfasl.Tafzili_Code<>'') "; }
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@col_Code", (object)col_Code ?? "");
                    command.Parameters.AddWithValue("@moien_Code", (object)moien_Code ?? "");
                    // Any error, including a failed connection, is swallowed without a message,
                    // and the result stays false.
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drw = command.ExecuteReader())
                        {
                            drw.Read();
                            RetVal = drw.HasRows;
                        }
                    }
                    catch { }
                }
                
            }
            return RetVal;
        }

    }
}
