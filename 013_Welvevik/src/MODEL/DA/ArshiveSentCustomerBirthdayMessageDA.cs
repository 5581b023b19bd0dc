/*
 * Records sent birthday SMS messages and looks them up by mobile number and year. InsertByDapper
 * writes an archive row. In the same transaction it passes its command to SMSCenterDA, so the
 * archive insert is committed only if that second call also returns. Any failure rolls back, shows
 * a message box and yields 0. GetExistDataOfMobileInShamsiYear queries the same table through
 * Dapper and returns the first row for a given year and mobile. Both methods open their own
 * connection from the string captured in the constructor.
 */
using Dapper;
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class ArshiveSentCustomerBirthdayMessageDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the instance is built, so that static must be set
        /// first. Reassigning it later does not change an existing instance.
        /// </summary>
        private string _ConSTR;

        public ArshiveSentCustomerBirthdayMessageDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        public long InsertByDapper(ArshiveSentCustomerBirthdayMessageDATA arshiveSentCustomerBirthdayMessage, SMSCenterDATA SMS_Data)
        {
            // Stays 0 on every failure path, so callers can treat 0 as nothing saved. Otherwise it
            // holds the new row's identity.
            long life = 0;
            SMSCenterDA smsData = new SMSCenterDA();

            using (var con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;

                    // The batch runs the insert and then selects scope_identity(). ExecuteScalar
                    // therefore returns the identity generated by this insert in this scope, not
                    // one from a trigger or another session.
                    com.CommandText = @"Insert Into ArshiveSentCustomerBirthdayMessage  
                                       (CustomerId,Mobile,BirthDay,ShamsiYearOfSendingBirthdayMessage,SmsBody,
                                       SendingMessageTime, UserId) 
                                values   
                                       (@CustomerId,@Mobile,@BirthDay,@ShamsiYearOfSendingBirthdayMessage,@SmsBody,
                                       @SendingMessageTime, @UserId) 
    
    select scope_identity() as ArshiveSentCustomerBirthdayMessageId ";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CustomerId", arshiveSentCustomerBirthdayMessage.CustomerId);
                    com.Parameters.AddWithValue("@Mobile", arshiveSentCustomerBirthdayMessage.Mobile);
                    com.Parameters.AddWithValue("@BirthDay", arshiveSentCustomerBirthdayMessage.BirthDay);
                    com.Parameters.AddWithValue("@ShamsiYearOfSendingBirthdayMessage", arshiveSentCustomerBirthdayMessage.ShamsiYearOfSendingBirthdayMessage);
                    com.Parameters.AddWithValue("@SmsBody", arshiveSentCustomerBirthdayMessage.SmsBody);
                    com.Parameters.AddWithValue("@SendingMessageTime", arshiveSentCustomerBirthdayMessage.SendingMessageTime);
                    com.Parameters.AddWithValue("@UserId", arshiveSentCustomerBirthdayMessage.UserId);
         

                    try
                    {
                        con.Open();
                        using (SqlTransaction trn = con.BeginTransaction())
                        {
                            // SqlClient rejects commands on a connection with a pending local
                            // transaction unless they are enlisted, so the transaction must be
                            // assigned before ExecuteScalar.
                            com.Transaction = trn;
                            try
                            {
                                object getk = com.ExecuteScalar();
                                if ((getk != null))
                                {
                                    life = Convert.ToInt64(getk);
                                    // This same command is passed on, now bound to this connection
                                    // and transaction. Commit runs only if this call returns. An
                                    // exception from it reaches the catch below, which also rolls
                                    // back the archive insert.
                                    smsData.Insert(SMS_Data, com);
                                    trn.Commit();
                                }
                                else
                                {
                                    // A null scalar means no value came back, so the insert is
                                    // undone and an error message is shown.
                                    life = 0;
                                    trn.Rollback();
                                    XtraMessageBox.Show("ثبت با خطا مواجهه شد");
                                }
                            }
                            catch (Exception ex)
                            {
                                life = 0;
                                trn.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction throws, before any transaction
                        // exists, so there is nothing to roll back.
                        life = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return life;
        }

        public ArshiveSentCustomerBirthdayMessageDATA GetExistDataOfMobileInShamsiYear(int shamsiYear, string mobile)
        {
            // Starts as an empty object, so if the query throws the caller receives an empty
            // instance rather than null. When the query succeeds with no match, FirstOrDefault
            // replaces it with null.
            ArshiveSentCustomerBirthdayMessageDATA result = new ArshiveSentCustomerBirthdayMessageDATA();
            try
            {
                using (IDbConnection con = new SqlConnection((this._ConSTR)))
                {     
                    string query = "select ArshiveSentCustomerBirthdayMessageId, CustomerId, Mobile, BirthDay, " +
                                    "ShamsiYearOfSendingBirthdayMessage, " +
                                    "SmsBody, SendingMessageTime, UserId " +
                                    " from ArshiveSentCustomerBirthdayMessage  " +
                                    "where (ShamsiYearOfSendingBirthdayMessage=@ShamsiYearOfSendingBirthdayMessage ) " +
                                    "AND  (Mobile=@Mobile)";

                    // Dapper maps columns to properties by name. With several matching rows only
                    // the first returned is kept, in no guaranteed order, since the query has no
                    // ORDER BY.
                    result = con.Query<ArshiveSentCustomerBirthdayMessageDATA>(query, new { ShamsiYearOfSendingBirthdayMessage = shamsiYear, Mobile = mobile }).FirstOrDefault();
                    return result;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return result;
        }
    }
}
