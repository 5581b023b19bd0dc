/*
 * Reads and writes rows of the SavedGridViewLayout table, where each saved grid layout is
 * identified by the pair SavedLayoutKey and SavedLayoutName. Every method opens its own
 * short-lived connection from the string captured by the constructor. Errors are shown to the user
 * in a message box, and the caller gets a status value instead of an exception. Update reads the
 * stored row through GetReportByKeyAndName first and overwrites the layout stream only when the
 * caller's MyTimeStamp still matches, so a row changed by someone else is not overwritten.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Data;
using Welvevik.MODEL.DATA;
using Dapper;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class SavedGridViewLayoutDA
    {
       
        /// <summary>
        /// Connection string copied from SplashForm.ConStr once, in the constructor; a later change
        /// to SplashForm.ConStr does not reach an existing instance.
        /// </summary>
        string _ConSTR;

        public SavedGridViewLayoutDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns true when the row is written and false on any exception, after showing a
        /// message.
        /// </summary>
        public bool Insert(SavedGridViewLayoutDATA LayoutData)
        {
            bool Result = true;
            // The ID column always gets a fresh Guid made here, whatever the caller's object
            // holds.
            Guid Newid = Guid.NewGuid();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                       @" Insert Into SavedGridViewLayout (SavedLayoutKey,SavedLayoutName,ID,GridViewLayoutFileStream,UserId,CreateDate,CreateTime,Description) 
                         Values 
                         (@SavedLayoutKey,@SavedLayoutName,@ID,@GridViewLayoutFileStream,@UserId,@CreateDate,@CreateTime,@Description) ";


                    cmd.Parameters.Clear();


                    cmd.Parameters.AddWithValue("@SavedLayoutKey", LayoutData.SavedLayoutKey);
                    cmd.Parameters.AddWithValue("@SavedLayoutName", LayoutData.SavedLayoutName);
                    cmd.Parameters.AddWithValue("@ID", Newid);
                    cmd.Parameters.AddWithValue("@GridViewLayoutFileStream", LayoutData.GridViewLayoutFileStream);
                    cmd.Parameters.AddWithValue("@UserId", LayoutData.UserId);
                    cmd.Parameters.AddWithValue("@CreateDate", LayoutData.CreateDate);
                    cmd.Parameters.AddWithValue("@CreateTime", LayoutData.CreateTime);
                    cmd.Parameters.AddWithValue("@Description", LayoutData.Description);

                    try
                    {

                        conn.Open();
                        cmd.ExecuteNonQuery();


                    }
                    catch (Exception exc)
                    {
                        Result = false;

                        // A violation of the PK_SavedGridViewLayout_1 constraint gets a fixed
                        // message instead of the raw exception text; any other failure shows its
                        // own message.
                        if (exc.Message.Contains("PK_SavedGridViewLayout_1"))
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nنام طرح نباید تکراری باشد .", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                        else
                        {
                            XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }


                    }

                }
            }

            return Result;

        }

        /// <summary>
        /// Returns null both when no row has this key and name and when the query throws; callers
        /// cannot tell these apart by the result.
        /// </summary>
        public SavedGridViewLayoutDATA GetReportByKeyAndName(string SavedLayoutKey, string SavedLayoutName)
        {
            SavedGridViewLayoutDATA RetLayData = new SavedGridViewLayoutDATA();

            try
            {
                using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    String sqlQuery = @" SELECT  SavedLayoutKey, SavedLayoutName, UserId, CreateDate, CreateTime, Description, MyTimeStamp ,GridViewLayoutFileStream 
                                          FROM         dbo.SavedGridViewLayout 
                                         WHERE(SavedLayoutKey = @SavedLayoutKey)  AND (SavedLayoutName = @SavedLayoutName) ";

                    // Dapper opens the closed connection itself; FirstOrDefault gives null when no
                    // row matches.
                    RetLayData = conn.Query<SavedGridViewLayoutDATA>(sqlQuery, new { SavedLayoutKey = SavedLayoutKey, SavedLayoutName = SavedLayoutName }, transaction: null, true, commandTimeout: null, commandType: CommandType.Text).FirstOrDefault();
                }
           
            }
            catch (Exception exc)
            {
               
                RetLayData = null;
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return RetLayData;
        }


        /// <summary>
        /// NetWorkCode ends as 0 when the layout stream was saved, -1 when the row is missing or an
        /// error occurred, and 1 when the row's timestamp differs from the caller's copy.
        /// </summary>
        public void Update(SavedGridViewLayoutDATA LayoutData, out int NetWorkCode)
        {
            NetWorkCode = 0;

            SavedGridViewLayoutDATA FindLayoutData = GetReportByKeyAndName(LayoutData.SavedLayoutKey, LayoutData.SavedLayoutName);
            if (FindLayoutData == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // The stored and supplied timestamps are compared element by element as strings;
                // the loop runs over the length of the stored array, and the first difference
                // returns code 1 before any write.
                int CellCount = FindLayoutData.MyTimeStamp.GetLength(0);
                for (int i = 0; i < CellCount; i++)
                {
                    string CurTimeStamp = LayoutData.MyTimeStamp.GetValue(i).ToString();
                    string DbTimeStamp = FindLayoutData.MyTimeStamp.GetValue(i).ToString();
                    if (CurTimeStamp != DbTimeStamp)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }
            try
            {
             
                using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // MyTimeStamp is repeated in the WHERE clause, so a row changed between the
                    // read above and this statement matches nothing.
                    string UpdateQ = "update SavedGridViewLayout set GridViewLayoutFileStream=@GridViewLayoutFileStream " +
                                     " where SavedLayoutKey=@SavedLayoutKey AND SavedLayoutName=@SavedLayoutName and MyTimeStamp=@MyTimeStamp ";

                    int rows = conn.Execute(UpdateQ, new { GridViewLayoutFileStream = LayoutData.GridViewLayoutFileStream, SavedLayoutKey = LayoutData.SavedLayoutKey, SavedLayoutName = LayoutData.SavedLayoutName, MyTimeStamp = LayoutData.MyTimeStamp }, null, commandType: CommandType.Text);
                    // Zero affected rows means the row changed or vanished after the check, so it
                    // is reported like a timestamp mismatch.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }

                }
            }
            catch (Exception exc)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// No result is returned: a key and name that match no row delete nothing and raise no
        /// error, and failures only show a message.
        /// </summary>
        public void Delete(string SavedLayoutKey, string SavedLayoutName)
        {

            try
            {
                using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string DeleteQ = @"Delete FROM  dbo.SavedGridViewLayout  WHERE(SavedLayoutKey = @SavedLayoutKey)  AND (SavedLayoutName = @SavedLayoutName) ";
                    conn.Execute(DeleteQ, new { SavedLayoutKey = SavedLayoutKey, SavedLayoutName = SavedLayoutName }, null, commandType: CommandType.Text);

                }
              
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Criteria is appended verbatim after the join, so it must be empty or begin with a clause
        /// such as WHERE or ORDER BY; an empty string lists every layout.
        /// </summary>
        public List<SavedGridViewLayoutDTO> FindDTOByDapper(string Criteria)
        {
            List<SavedGridViewLayoutDTO> RetList = new List<SavedGridViewLayoutDTO>();

            try
            {
                using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // The inner join leaves out layouts whose UserId has no row in Users.
                    String sqlQuery = "SELECT  dbo.SavedGridViewLayout.SavedLayoutKey, dbo.SavedGridViewLayout.SavedLayoutName, dbo.Users.UserName " +
                                      " FROM dbo.SavedGridViewLayout INNER JOIN  dbo.Users ON dbo.SavedGridViewLayout.UserId = dbo.Users.UserId " + Criteria;
                    RetList = conn.Query<SavedGridViewLayoutDTO>(sqlQuery, null, transaction: null, buffered: true, commandTimeout: null, commandType: CommandType.Text).ToList();
                }                
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // On failure the list is still returned, empty instead of null.
            return RetList;
        }
    }
}
