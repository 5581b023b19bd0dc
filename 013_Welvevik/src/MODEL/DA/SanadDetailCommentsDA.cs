/*
 * Reads and writes rows of the SanadDetailComments table. Each method opens its own connection
 * from the connection string captured in the constructor and shows any database error in a message
 * box instead of throwing. Update builds on GetById: it reloads the stored row and compares its
 * myTimeStamp bytes with those the caller holds. Only then does it run an UPDATE that also filters
 * on that timestamp, so a row changed by someone else is not overwritten. The outcome is reported
 * through the NetWorkCode out parameter rather than an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Welvevik.MODEL.DTO;
using System.Windows.Forms;


namespace Welvevik.MODEL.DA
{
    public class SanadDetailCommentsDA
    {
        string _ConSTR;
        public SanadDetailCommentsDA()
        {
            // The connection string is copied once, when the object is built.
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Loads one comment by id without checking what Read returns. When no row matches, reading
        /// the columns throws, and the catch returns null after showing the error; Update relies on
        /// that null.
        /// </summary>
        public SanadDetailCommentDATA GetById(int SanadDetailComment_Id)
        {
            SanadDetailCommentDATA SanadDetailCommentData = new SanadDetailCommentDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    string CommandText = @"select * from SanadDetailComments where SanadDetailCommentId=@SanadDetailCommentId";
                    theCommand.CommandText = CommandText;
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadDetailCommentId", SanadDetailComment_Id);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            dr.Read();

                            int NameOrdinal = dr.GetOrdinal("SanadDetailComment");
                            int MyTimeStampOrdinal = dr.GetOrdinal("myTimeStamp");
                            // The id is copied from the argument, not read from the row.
                            SanadDetailCommentData.SanadDetailCommentId = SanadDetailComment_Id;
                            if (!dr.IsDBNull(NameOrdinal))
                            {
                                SanadDetailCommentData.SanadDetailComment = dr.GetString(NameOrdinal);
                            }
                            // MyTimeStamp keeps its default value when the column is NULL.
                            if (!dr.IsDBNull(MyTimeStampOrdinal))
                            {
                                SanadDetailCommentData.MyTimeStamp = (Byte[])(dr[MyTimeStampOrdinal]);
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        SanadDetailCommentData = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return SanadDetailCommentData;
        }

        /// <summary>
        /// Only the comment text is sent to InsertToSanadDetailComments, and no new id is returned
        /// to the caller.
        /// </summary>
        public void Insert(SanadDetailCommentDATA SanadDetailCommentData)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToSanadDetailComments";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SanadDetailComment", SanadDetailCommentData.SanadDetailComment);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// Deleting an id that does not exist affects no rows and shows no message.
        /// </summary>
        public void Delete(int SanadDetailComment_Id)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Delete From SanadDetailComments where SanadDetailCommentId=@SanadDetailCommentId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadDetailCommentId", SanadDetailComment_Id);
                    try
                    {
                        theConnection.Open();

                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// NetWorkCode ends as 0 when the update succeeded and 1 when the row's timestamp no longer
        /// matches the caller's. It ends as -1 when the row could not be loaded or the update
        /// threw.
        /// </summary>
        public void Update(SanadDetailCommentDATA SanadDetailCommentData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            SanadDetailCommentDATA SanadDetailCommentData1 = GetById(SanadDetailCommentData.SanadDetailCommentId);
            if (SanadDetailCommentData1 == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop walks the stored timestamp's length and compares each byte through its
            // string form. For example, stored {0,0,0,0,0,0,7,210} against held
            // {0,0,0,0,0,0,7,209} differs at index 7 and returns 1 without touching the database.
            int length = SanadDetailCommentData1.MyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                string A = SanadDetailCommentData.MyTimeStamp.GetValue(i).ToString();
                string B = SanadDetailCommentData1.MyTimeStamp.GetValue(i).ToString();

                if (A != B)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The WHERE also matches myTimeStamp, so a change made between the check above
                    // and this statement updates zero rows, which is reported as 1 below.
                    theCommand.CommandText = @"update SanadDetailComments set SanadDetailComment=@SanadDetailComment where SanadDetailCommentId=@SanadDetailCommentId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SanadDetailComment", SanadDetailCommentData.SanadDetailComment);
                    theCommand.Parameters.AddWithValue("@SanadDetailCommentId", SanadDetailCommentData.SanadDetailCommentId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", SanadDetailCommentData.MyTimeStamp);
                    try
                    {
                        theConnection.Open();

                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// Criteria is appended right after dbo.SanadDetailComments with no space, so it must begin
        /// with one, e.g. " WHERE SanadDetailCommentId &gt; 10".
        /// </summary>
        public IList<SanadDetailCommentDTO> FindDTO(string Criteria)
        {
            IList<SanadDetailCommentDTO> SanadDetailCommentlist = new List<SanadDetailCommentDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT  * FROM   dbo.SanadDetailComments";
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SanadDetailCommentDTO dto = new SanadDetailCommentDTO();
                                // The direct (int) cast needs the column to come back as an int;
                                // any other type throws, which shows the message box and returns
                                // the rows read so far.
                                dto.SanadDetailCommentId = (int)dr["SanadDetailCommentId"];
                                dto.SanadDetailComment = dr["SanadDetailComment"].ToString();
                                SanadDetailCommentlist.Add(dto);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return SanadDetailCommentlist;
        }


    }
}
