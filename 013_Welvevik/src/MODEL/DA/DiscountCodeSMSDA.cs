/*
 * Reads and writes rows of the DiscountCodeSMS table on SQL Server through Dapper, and each call
 * opens and disposes its own connection. Most methods use the connection string copied from
 * SplashForm.ConStr when the object is built. GetByDiscountCodeIdByDapper instead queries whatever
 * connection string the caller passes. Each query runs in a try block whose catch shows the error
 * in a DevExpress message box and returns a fallback value: 0, null, an empty list, false or a
 * NetWorkCode of -1. UpdateByDapper first calls GetByIdByDapper to reload the row and compare its
 * myTimeStamp, and only then writes.
 */
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class DiscountCodeSMSDA
    {
        /// <summary>
        /// Connection string used by every method except GetByDiscountCodeIdByDapper. It is read
        /// once in the constructor, so a later change to SplashForm.ConStr is not seen by an
        /// existing instance.
        /// </summary>
        private string _ConSTR;
        public DiscountCodeSMSDA()
        {
            // SplashForm.ConStr must already hold the connection string when an instance is
            // created, because it is only read here.
            _ConSTR = SplashForm.ConStr;
        }

        public int InsertByDapper(DiscountCodeSMSDapperDATA myDiscountCodeSMS)
        {
            int myInserted = 0;

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // The INSERT and the SELECT of scope_identity() run as one batch on the same
                    // connection. The id returned is therefore the one generated by this insert.
                    string sQuery = " Insert Into DiscountCodeSMS  (DiscountCodeId,SmsTypeIndex,SMSBody,IsActive) " +
                                    "  values " +
                                    "  (@DiscountCodeId,@SmsTypeIndex,@SMSBody,@IsActive) " +
                                    "   select scope_identity() as DiscountCodeSMSId  ";

                    // QuerySingle expects exactly one row with one column, and reads the new
                    // DiscountCodeSMSId as an int. The id itself is not sent because the database
                    // generates it.
                    myInserted = cnn.QuerySingle<int>(sQuery, new
                    {
                        myDiscountCodeSMS.DiscountCodeId,
                        myDiscountCodeSMS.SmsTypeIndex,
                        myDiscountCodeSMS.SMSBody,
                        myDiscountCodeSMS.IsActive
                    });
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                // When the server message contains IX_DiscountCodeSMS, a fixed Persian message
                // replaces the raw text; any other error is shown unchanged. In both cases the
                // method returns 0.
                if (error.IndexOf("IX_DiscountCodeSMS") > 0)
                {
                    error = "کاربر گرامی :\n\nبرای این دسته کد تخفیف ، این مدل پیامک قبلا ثبت شده است";
                    XtraMessageBox.Show(error, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    XtraMessageBox.Show(error, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }

            return myInserted;
        }

        /// <summary>
        /// Returns the row for the given id, including myTimeStamp, which UpdateByDapper compares.
        /// It returns null both when no row matches (FirstOrDefault) and when the query fails, so
        /// the caller cannot tell these two cases apart from the return value.
        /// </summary>
        public DiscountCodeSMSDapperDATA GetByIdByDapper(int DiscountCodeSMSId)
        {
            DiscountCodeSMSDapperDATA myDiscountCodeSMS = new DiscountCodeSMSDapperDATA();

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sQuery = "select " +
                                    " DiscountCodeSMSId,DiscountCodeId,SmsTypeIndex,SMSBody,IsActive,myTimeStamp " +
                                    " from " +
                                    " DiscountCodeSMS " +
                                    " where DiscountCodeSMSId=@DiscountCodeSMSId";

                    myDiscountCodeSMS = cnn.Query<DiscountCodeSMSDapperDATA>(sQuery, new
                    {
                        DiscountCodeSMSId = DiscountCodeSMSId
                    }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                myDiscountCodeSMS = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return myDiscountCodeSMS;
        }

        /// <summary>
        /// Selects the same columns as GetByIdByDapper, filtered by DiscountCodeId and run against
        /// mybranchConnectionString instead of _ConSTR. No matches and a failed query both give an
        /// empty list, never null.
        /// </summary>
        public List<DiscountCodeSMSDapperDATA> GetByDiscountCodeIdByDapper(int DiscountCodeId, string mybranchConnectionString)
        {
            List<DiscountCodeSMSDapperDATA> myDiscountCodeSMSList = new List<DiscountCodeSMSDapperDATA>();

            try
            {
                using (IDbConnection cnn = new SqlConnection(mybranchConnectionString))
                {
                    string sQuery = "select " +
                                    " DiscountCodeSMSId,DiscountCodeId,SmsTypeIndex,SMSBody,IsActive,myTimeStamp " +
                                    " from " +
                                    " DiscountCodeSMS " +
                                    " where DiscountCodeId=@DiscountCodeId ";

                    myDiscountCodeSMSList =  cnn.Query<DiscountCodeSMSDapperDATA>(sQuery, new
                    {
                        DiscountCodeId = DiscountCodeId
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return myDiscountCodeSMSList;
        }

        /// <summary>
        /// NetWorkCode reports the outcome: 0 means saved. 1 means the row changed after the caller
        /// loaded it, or the update matched nothing. -1 means the row is gone or a query failed.
        /// Only SmsTypeIndex, SMSBody and IsActive are written; DiscountCodeId keeps its stored
        /// value.
        /// </summary>
        public void UpdateByDapper(DiscountCodeSMSDapperDATA myDiscountCodeSMS, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reloads the current row. A null result stops the method with -1 before any write;
            // this covers a deleted row or a failed read, which has already shown its own message
            // box.
            DiscountCodeSMSDapperDATA myCheck = GetByIdByDapper(myDiscountCodeSMS.DiscountCodeSMSId);
            if (myCheck == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the stored myTimeStamp with the caller's, one element at a time, by each
            // element's string form. The loop length comes from the stored array. Any difference
            // means another save happened after the caller read the row, so the method returns 1
            // without writing.
            int Count = myCheck.myTimeStamp.GetLength(0);
            for (int i = 0; i < Count; i++)
            {
                string myBaseTimeStamp = myDiscountCodeSMS.myTimeStamp.GetValue(i).ToString();
                string myCurrentTimeStamp = myCheck.myTimeStamp.GetValue(i).ToString();
                if (myBaseTimeStamp != myCurrentTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // Putting myTimeStamp in the WHERE clause repeats the check inside the
                    // statement itself. This covers a save that lands between the reload above and
                    // this update.
                    string sQuery = " update DiscountCodeSMS " +
                                    "  set          " +
                                    " SmsTypeIndex=@SmsTypeIndex, " +
                                    " SMSBody=@SMSBody, " +
                                    " IsActive=@IsActive " +
                                    " where DiscountCodeSMSId=@DiscountCodeSMSId and myTimeStamp=@myTimeStamp ";

                    int rows = cnn.Execute(sQuery, new
                    {
                        myDiscountCodeSMS.DiscountCodeSMSId,
                        myDiscountCodeSMS.SmsTypeIndex,
                        myDiscountCodeSMS.SMSBody,
                        myDiscountCodeSMS.IsActive,
                        myDiscountCodeSMS.myTimeStamp
                    });
                    // Zero affected rows means the id or timestamp no longer matched at write
                    // time. This is reported as 1, the same as a failed pre-check.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception here gives -1. A message naming IX_DiscountCodeSMS gets the same
                // fixed replacement text as in InsertByDapper.
                NetWorkCode = -1;
                string error = ex.Message;
                if (error.IndexOf("IX_DiscountCodeSMS") > 0)
                {
                    error = "کاربر گرامی :\n\nبرای این دسته کد تخفیف ، این مدل پیامک قبلا ثبت شده است";
                    XtraMessageBox.Show(error, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    XtraMessageBox.Show(error, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

            }
        }

        /// <summary>
        /// Criteria is appended verbatim after the final join, following a space. It can carry a
        /// where or order by clause; an empty string returns every joined row.
        /// </summary>
        public List<DiscountCodeSMSDapperDTO> FindDTOByDapper(string Criteria)
        {
            List<DiscountCodeSMSDapperDTO> ListData = new List<DiscountCodeSMSDapperDTO>();

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // The CASE expressions return display text instead of stored values.
                    // SmsTypeIndex 0, 1 and 2 become three Persian labels, and any other value
                    // becomes NULL because there is no ELSE. IsActive 1 becomes the active label,
                    // and anything else, NULL included, becomes the inactive label. The inner
                    // joins drop SMS rows whose DiscountCode or DiscountGroup row is missing.
                    string sQuery = " SELECT     " +
                                    "  dbo.DiscountCodeSMS.DiscountCodeSMSId,  " +
                                    "  dbo.DiscountCodeSMS.DiscountCodeId,  " +
                                    "  CASE WHEN dbo.DiscountCodeSMS.SmsTypeIndex = 0 THEN 'پیامک خوش آمدگویی' WHEN dbo.DiscountCodeSMS.SmsTypeIndex = 1 THEN 'پیامک کسب امتیاز' WHEN dbo.DiscountCodeSMS.SmsTypeIndex  = 2 THEN 'پیامک مصرف کد تخفیف' END AS SmsTypeIndex,  " +
                                    "  dbo.DiscountCodeSMS.SMSBody,   " +
                                    "  CASE WHEN dbo.DiscountCodeSMS.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive,   " +
                                    "  dbo.DiscountGroup.DiscountGroupName,   " +
                                    "  dbo.DiscountGroup.Description AS DiscountGroupDescription " +
                                    " FROM         dbo.DiscountCodeSMS INNER JOIN " +
                                    " dbo.DiscountCode ON dbo.DiscountCodeSMS.DiscountCodeId = dbo.DiscountCode.DiscountCodeId INNER JOIN " +
                                    " dbo.DiscountGroup ON dbo.DiscountCode.DiscountGroupId = dbo.DiscountGroup.DiscountGroupId " + Criteria;

                    // Dapper matches result columns to DTO members by name, so the aliases decide
                    // where the label text and DiscountGroupDescription land.
                    ListData = cnn.Query<DiscountCodeSMSDapperDTO>(sQuery).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return ListData;
        }

        /// <summary>
        /// Deletes by DiscountCodeSMSId only; the other fields of the passed object are ignored.
        /// </summary>
        public bool DeleteByDapper(DiscountCodeSMSDapperDATA myDiscountCodeSMS)
        {
            bool myDeleted = false;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sQuery = "delete from DiscountCodeSMS " +
                                    " where DiscountCodeSMSId=@DiscountCodeSMSId";

                    cnn.Execute(sQuery, new
                    {
                        myDiscountCodeSMS.DiscountCodeSMSId
                    });

                    // Set as soon as Execute returns without an exception, so the result is true
                    // even when no row had that id.
                    myDeleted = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return myDeleted;
        }
    }
}
