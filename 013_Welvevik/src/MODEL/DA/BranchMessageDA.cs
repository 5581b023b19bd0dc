/*
 * Performs insert, query, update and delete operations on the dbo.BranchMessage table through
 * Dapper, opening a new SqlConnection for each call. Most methods catch exceptions themselves,
 * show the message in a DevExpress error dialog and return a default value instead of throwing;
 * UpdateRemoteByDapper returns nothing. UpdateByDapper first calls GetByIdByDapper to confirm that
 * the row still exists and that its myTimeStamp matches the caller's copy. Only then does it write
 * the reader fields, and it reports the outcome through a numeric out code.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;
using Dapper;
namespace Welvevik.MODEL.DA
{
    public class BranchMessageDA
    {
        /// <summary>
        /// Connection string shared by every method; each call opens and disposes its own
        /// connection with it.
        /// </summary>
        string _ConSTR;

        /// <summary>
        /// Copies the static SplashForm.ConStr at construction time, so that value must already be
        /// set and later changes to it are not picked up by this instance.
        /// </summary>
        public BranchMessageDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Lets the caller point the instance at a database other than the one in
        /// SplashForm.ConStr.
        /// </summary>
        public BranchMessageDA(string connectionString)
        {
            _ConSTR = connectionString;
        }

        /// <summary>
        /// Inserts one message row, leaving ReaderUserName, ReadDate and ReadTime unset, and
        /// returns the new identity. It returns 0 when anything fails.
        /// </summary>
        public long InsertByDapper(BranchMessageDATA BranchMessageData)
        {
            long MyBranchMessageId = 0;
            try
            {
                using (IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    //Get inserted identity
                    string qry = @"Insert Into dbo.BranchMessage (SenderBranchMessageId,SenderSerial,SenderUserName,MessageBody,MessageBody2,SendDate,SendTime,ReaderSerial) " +
                  @" Values(@SenderBranchMessageId,@SenderSerial,@SenderUserName,@MessageBody,@MessageBody2,@SendDate,@SendTime,@ReaderSerial) " +
                  @"  select scope_identity() as BranchMessageId ";
                    // The trailing select scope_identity() in the same batch makes QuerySingle
                    // read the identity created by this insert, which Dapper converts to long.
                    MyBranchMessageId = db.QuerySingle<long>(qry, new
                    {
                        BranchMessageData.SenderBranchMessageId,
                        BranchMessageData.SenderSerial,
                        BranchMessageData.SenderUserName,
                        BranchMessageData.MessageBody,
                        BranchMessageData.MessageBody2,
                        BranchMessageData.SendDate,
                        BranchMessageData.SendTime,
                        BranchMessageData.ReaderSerial

                    }, commandType: CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  " , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          // Still 0 here if the insert or identity read threw, so callers can treat 0 as failure.
          return MyBranchMessageId;

        }

        /// <summary>
        /// Returns every message matching the raw SQL in Criteria, or an empty list after showing
        /// an error.
        /// </summary>
        public List<BranchMessageDTO> FindDTOByDapper(string Criteria)
        {
            List<BranchMessageDTO> MyBranchMessageList = new List<BranchMessageDTO>();
            try
            {
                using (IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // Criteria is appended verbatim after the FROM clause, so it must be a
                    // complete clause such as " where ReaderSerial = 5 order by SendDate". When it
                    // adds nothing, the whole table is listed.
                    string qry = " SELECT  BranchMessageId,SenderBranchMessageId,SenderSerial,SenderUserName, MessageBody,MessageBody2,SendDate,SendTime,ReaderSerial,ReaderUserName,ReadDate,ReadTime " +
                                 " FROM   dbo.BranchMessage " + Criteria;


                    MyBranchMessageList = db.Query<BranchMessageDTO>(qry, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  " , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return MyBranchMessageList;

        }

        /// <summary>
        /// Loads one full row, including myTimeStamp for concurrency checks. It returns null both
        /// when no row has that id and when the query fails.
        /// </summary>
        public BranchMessageDATA GetByIdByDapper(long BranchMessageId)
        {
            BranchMessageDATA MyBranchMessageData = new BranchMessageDATA();
            try
            {

                using (IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string qry = @" SELECT  BranchMessageId,SenderBranchMessageId,SenderSerial,SenderUserName, MessageBody,MessageBody2,SendDate,SendTime,ReaderSerial,ReaderUserName,ReadDate,ReadTime,myTimeStamp  " +
                                 @"from BranchMessage where BranchMessageId=@BranchMessageId  ";

                    // FirstOrDefault replaces the preallocated object with null when no row
                    // matches.
                    MyBranchMessageData = db.Query<BranchMessageDATA>(qry, new { BranchMessageId }, commandType: CommandType.Text).FirstOrDefault();

                }

            }
            catch (Exception ex)
            {
                // Null on error, so UpdateByDapper treats a failed read the same as a deleted row.
                MyBranchMessageData = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  " , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return MyBranchMessageData;

        }
        /// <summary>
        /// Writes the read fields only if the stored row is unchanged. NetWorkCode is 0 on success,
        /// -1 if the row is gone or an error occurred, and 1 if another change got there first.
        /// </summary>
        public void UpdateByDapper(BranchMessageDATA BranchMessageData, out int NetWorkCode)
        {

            NetWorkCode = 0;
            BranchMessageDATA ExistBranchMessageData = GetByIdByDapper(BranchMessageData.BranchMessageId);
            //Check if the record still exists
            if (ExistBranchMessageData == null)
            {
                NetWorkCode = -1; return;

            }

            // The loop length comes from the stored timestamp, so the caller's MyTimeStamp must
            // have at least as many elements.
            int mylength = ExistBranchMessageData.MyTimeStamp.GetLength(0);
            //Check if the record is alerady modified
            for (int i = 0; i < mylength; i++)
            {
                // Elements are compared by their string form one by one. The first difference
                // marks the row as modified since the caller read it.
                string A = BranchMessageData.MyTimeStamp.GetValue(i).ToString();
                string B = ExistBranchMessageData.MyTimeStamp.GetValue(i).ToString();
                if (A != B)
                {
                    NetWorkCode = 1; return;
                }
            }

            
            try
            {

                using (IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    // Repeating the timestamp in the WHERE clause catches a change made between
                    // the check above and this statement.
                    string qry = "update BranchMessage set ReaderUserName=@ReaderUserName,ReadDate=@ReadDate,ReadTime=@ReadTime  where BranchMessageId=@BranchMessageId and myTimeStamp=@MyTimeStamp";
                    int rows = db.Execute(qry, new
                    {
                        BranchMessageData.BranchMessageId,
                        BranchMessageData.ReaderUserName,
                        
                        BranchMessageData.ReadDate,
                        BranchMessageData.ReadTime,
                        BranchMessageData.MyTimeStamp



                    }, commandType: CommandType.Text);
                    // No row matched, meaning the timestamp changed in the meantime, so this is
                    // reported as a concurrency conflict.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }

                }

            }
            catch (Exception ex)
            {
                // Only the reader fields are lost here, and the caller sees -1 after the dialog.
                NetWorkCode = -1;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  " , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Same field update as UpdateByDapper but keyed by id alone, with no timestamp check and
        /// no result. It overwrites whatever is stored and silently does nothing if the id is
        /// absent.
        /// </summary>
        public void UpdateRemoteByDapper(BranchMessageDATA BranchMessageData)
        {
            try
            {

                using (IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string qry = "update BranchMessage set ReaderUserName=@ReaderUserName,ReadDate=@ReadDate,ReadTime=@ReadTime  where BranchMessageId=@BranchMessageId";
                    db.Execute(qry, new
                    {
                        BranchMessageData.BranchMessageId,
                        BranchMessageData.ReaderUserName,

                        BranchMessageData.ReadDate,
                        BranchMessageData.ReadTime



                    }, commandType: CommandType.Text);

                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Returns true once the delete statement runs, even if no row had that id. It returns
        /// false only when an exception was caught.
        /// </summary>
        public bool DeleteByDapper(long BranchMessageId)
        {
            bool MyResult = false;
            try
            {

                using (IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {
                    string qry = @" Delete From BranchMessage  where BranchMessageId=@BranchMessageId";
                    db.Execute(qry, new { BranchMessageId }, commandType: CommandType.Text);
                    MyResult = true;

                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  " , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return MyResult;

        }


 
    }
}
