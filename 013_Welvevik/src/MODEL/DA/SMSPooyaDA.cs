/*
 * Reads and writes rows of the dbo.SMSPooya table through Dapper. Each method opens its own
 * SqlConnection from the connection string copied out of SplashForm.ConStr when the object is
 * built. Failures inside the try blocks are not rethrown: the exception message appears in a
 * DevExpress message box and the method returns a marker value instead, such as null, 0, false or
 * -1. UpdateByDapper calls GetByIdByDapper first and compares myTimeStamp values, so an edit is
 * written only if the caller holds the row as it is currently stored.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    public class SMSPooyaDA
    {
        /// <summary>
        /// Read once in the constructor, so a later change to SplashForm.ConStr does not reach an
        /// instance that already exists.
        /// </summary>
        private string _ConSTR;
        public SMSPooyaDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the row with this id, or null when no row matches, because FirstOrDefault yields
        /// null. On an exception it also returns null, after showing the error.
        /// </summary>
        public SMSPooyaDATA GetByIdByDapper(int SMSPooyaId)
        {
            // This initial object is never returned, because the query result or the catch's null
            // always overwrites it.
            SMSPooyaDATA sMSPooyaDATA = new SMSPooyaDATA();
            try
            {
                using (IDbConnection connection2=new SqlConnection(_ConSTR))
                {
                    string sql="SELECT     SMSPooyaId, SMSPooyaKey, SMSPooyaName, IsActive, SMSBody, CreateByUserId, CreateDate, CreatTime, LastUpdateByUserId, LastUpdateDate, LastUpdateTime, myTimeStamp  FROM dbo.SMSPooya  where SMSPooyaId=@SMSPooyaId";
                    sMSPooyaDATA = connection2.Query<SMSPooyaDATA>(sql, new { SMSPooyaId = SMSPooyaId }).FirstOrDefault();
                   
                }
                 
            }
            catch(Exception mye)
            {
                sMSPooyaDATA = null;
                XtraMessageBox.Show(mye.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return sMSPooyaDATA;
        }

    
        /// <summary>
        /// SMSPooyaKey is matched exactly. If several rows share a key, only the first row returned
        /// is used. No match gives null; an exception gives a new empty object.
        /// </summary>
        public SMSPooyaDATA GetBySMSPooyaKey(string SMSPooyaKey)
        {
            SMSPooyaDATA sMSPooyaDATA = new SMSPooyaDATA();
            try
            {
                using (IDbConnection connection2 = new SqlConnection(_ConSTR))
                {
                    string sql = "SELECT     SMSPooyaId, SMSPooyaKey, SMSPooyaName, IsActive, SMSBody, CreateByUserId, CreateDate, CreatTime, LastUpdateByUserId, LastUpdateDate, LastUpdateTime, myTimeStamp  FROM dbo.SMSPooya  where SMSPooyaKey=@SMSPooyaKey ";
                    sMSPooyaDATA = connection2.Query<SMSPooyaDATA>(sql, new { SMSPooyaKey = SMSPooyaKey }).FirstOrDefault();
                }
            }
            catch (Exception mye)
            {
                XtraMessageBox.Show(mye.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return sMSPooyaDATA;
        }

        
        public int InsertByDapper(SMSPooyaDATA sMSPooyaDATA)
        {
            int registerId = 0;
            try
            {
                using (IDbConnection connection2 = new SqlConnection(_ConSTR))
                {
                    // The INSERT and the SELECT run as one batch on one connection, so
                    // scope_identity() returns the identity created by this insert rather than one
                    // from another session or a trigger. The LastUpdate columns and myTimeStamp
                    // are not supplied.
                    string sql = @" Insert Into dbo.SMSPooya  (SMSPooyaKey,SMSPooyaName,IsActive,SMSBody,CreateByUserId,CreateDate,CreatTime) " +
                        "  values   (@SMSPooyaKey, @SMSPooyaName, @IsActive,@SMSBody,@CreateByUserId,@CreateDate,@CreatTime)   " +
                        "select scope_identity() as SMSPooyaId ";
                    // QuerySingle expects exactly one row holding the new SMSPooyaId, which Dapper
                    // converts to int. registerId stays 0 if anything throws, so 0 signals
                    // failure.
                    registerId = connection2.QuerySingle<int>(sql, new { SMSPooyaKey = sMSPooyaDATA.SMSPooyaKey, SMSPooyaName = sMSPooyaDATA.SMSPooyaName,
                        IsActive= sMSPooyaDATA.IsActive,
                          SMSBody = sMSPooyaDATA.SMSBody,
                        CreateByUserId = sMSPooyaDATA.CreateByUserId,
                        CreateDate = sMSPooyaDATA.CreateDate,
                        CreatTime = sMSPooyaDATA.CreatTime
                    });

                   
                }
            }
            catch (Exception mye)
            {
                XtraMessageBox.Show(mye.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return registerId;
        }

        /// <summary>
        /// NetWorkCode results: 0 means the update ran. -1 means the row no longer exists or a
        /// database error occurred, which is shown in a message box. 1 means the stored myTimeStamp
        /// differs from the caller's copy, so someone else saved the row since it was read.
        /// </summary>
        public void  UpdateByDapper(SMSPooyaDATA sMSPooyaDATA,out int NetWorkCode)
        {
            NetWorkCode = 0;
            // The current row is read first so the caller's timestamp can be checked against it
            // before any write. The UPDATE checks the timestamp again in its WHERE clause.
            SMSPooyaDATA oldsMSPooyaDATA = GetByIdByDapper(sMSPooyaDATA.SMSPooyaId);
            if (oldsMSPooyaDATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The stored array's length bounds the loop, and elements at the same index are
            // compared as strings. The first difference stops the method with code 1 before any
            // write, so arrays that differ only in their last element still give 1.
            int left = oldsMSPooyaDATA.myTimeStamp.GetLength(0);
            for (int i = 0; i < left; i++)
            {
                string newRowVer = sMSPooyaDATA.myTimeStamp.GetValue(i).ToString();
                string oldRowVer = oldsMSPooyaDATA.myTimeStamp.GetValue(i).ToString();
                if (newRowVer != oldRowVer)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            try
            {
                using (IDbConnection connection2 = new SqlConnection(_ConSTR))
                {
                    // Only IsActive, SMSBody and the three LastUpdate columns are written, so
                    // SMSPooyaKey and SMSPooyaName keep their inserted values. Matching on
                    // myTimeStamp as well as the id keeps this statement from overwriting a save
                    // made between the check above and now.
                    string sql = @"update dbo.SMSPooya set IsActive=@IsActive,SMSBody=@SMSBody,LastUpdateByUserId=@LastUpdateByUserId,LastUpdateDate=@LastUpdateDate,LastUpdateTime=@LastUpdateTime  where SMSPooyaId=@SMSPooyaId and myTimeStamp=@myTimeStamp " ;
                    int rows = connection2.Execute(sql, new
                    {
                        IsActive = sMSPooyaDATA.IsActive,
                        SMSBody = sMSPooyaDATA.SMSBody,
                        LastUpdateByUserId = sMSPooyaDATA.LastUpdateByUserId,
                        LastUpdateDate = sMSPooyaDATA.LastUpdateDate,
                        LastUpdateTime = sMSPooyaDATA.LastUpdateTime,
                        SMSPooyaId = sMSPooyaDATA.SMSPooyaId,
                        myTimeStamp = sMSPooyaDATA.myTimeStamp

                    });
                    // Zero rows means no row matched both the id and the timestamp, because the
                    // row was changed or removed after the check. This is reported with the same
                    // code 1 as a timestamp mismatch.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }

                    
                }
            }
            catch (Exception mye)
            {
                NetWorkCode = -1;
                XtraMessageBox.Show(mye.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

       

        public bool DeleteByDapper(int SMSPooyaId)
        {
            bool result = false;
            try
            {
                using (IDbConnection connection2 = new SqlConnection(_ConSTR))
                {
                    string sql = "Delete From dbo.SMSPooya  where SMSPooyaId=@SMSPooyaId ";
                    // The affected-row count is not read, so true means only that the statement
                    // ran without error, including when no row had this id.
                    connection2.Execute(sql, new { SMSPooyaId = SMSPooyaId });
                    result = true;
                }
            }
            catch (Exception mye)
            {
                XtraMessageBox.Show(mye.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return result;
        }
    }
}
