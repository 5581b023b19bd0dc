/*
 * Reads and writes rows of the SMSCenter table, where each row holds one text message with its
 * number, text, sent flag, insert date and time, customer, return code and group flag. The methods
 * that take no command open their own SqlConnection from the connection string captured at
 * construction and run one statement. They show any exception in an XtraMessageBox instead of
 * rethrowing, so callers see a failure only through that dialog. The Insert overload that takes a
 * SqlCommand instead runs on the caller's command and lets exceptions escape. The lookup goes
 * through Dapper and returns display-ready DTOs, with the caller's filter text appended to the
 * query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using System.Data.SqlClient;
using System.Data;

namespace Welvevik.MODEL.DA
{
    public class SMSCenterDA
    {
         /// <summary>
         /// Copied once from SplashForm.ConStr in the constructor, so a later change to that static
         /// value does not reach an instance that already exists.
         /// </summary>
         string _ConSTR;
        public SMSCenterDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Inserts one message on a fresh connection. The nine parameters map one to one onto the
        /// column list, and AddWithValue infers each SQL type from the runtime value. A property
        /// that is null rather than DBNull.Value counts as a missing parameter, so the insert fails
        /// and the error goes to the dialog.
        /// </summary>
        public void Insert(SMSCenterDATA SMS_Data)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = " Insert Into SMSCenter  " +
                        "(UserId,Number,Message,SendSMS,InsertDate,InsertTime,CustomerId,ReturnCode,GroupSending) values    " +
                        "(@UserId,@Number,@Message,@SendSMS,@InsertDate,@InsertTime,@CustomerId,@ReturnCode,@GroupSending)";


                    theCommand.Parameters.Clear();


                    theCommand.Parameters.AddWithValue("@UserId", SMS_Data.UserId);
                    theCommand.Parameters.AddWithValue("@Number", SMS_Data.Number);
                    theCommand.Parameters.AddWithValue("@Message", SMS_Data.Message);
                    theCommand.Parameters.AddWithValue("@SendSMS", SMS_Data.SendSMS);
                    theCommand.Parameters.AddWithValue("@InsertDate", SMS_Data.InsertDate);
                    theCommand.Parameters.AddWithValue("@InsertTime", SMS_Data.InsertTime);
                    theCommand.Parameters.AddWithValue("@CustomerId", SMS_Data.CustomerId);
                    theCommand.Parameters.AddWithValue("@ReturnCode", SMS_Data.ReturnCode);
                    theCommand.Parameters.AddWithValue("@GroupSending", SMS_Data.GroupSending);

                    // Open sits inside the try, so an unreachable server is reported by the same
                    // dialog as a failed insert; the using blocks still dispose the command and
                    // the connection afterwards.
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                
            

              
             
            }
        }

        /// <summary>
        /// Same insert, but on a command the caller owns: its Connection, and any Transaction, must
        /// already be set and the connection open, because this overload neither opens nor disposes
        /// anything. Its text and parameters are overwritten, and exceptions are not caught, so
        /// they reach the caller.
        /// </summary>
        public void Insert(SMSCenterDATA SMS_Data,SqlCommand theCommand)
        {
         
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = " Insert Into SMSCenter  " +
                        "(UserId,Number,Message,SendSMS,InsertDate,InsertTime,CustomerId,ReturnCode,GroupSending) values    " +
                        "(@UserId,@Number,@Message,@SendSMS,@InsertDate,@InsertTime,@CustomerId,@ReturnCode,@GroupSending)";


                    // Needed here because a reused command may still carry parameters from an
                    // earlier statement; left in place, duplicate names would break the insert.
                    theCommand.Parameters.Clear();


                    theCommand.Parameters.AddWithValue("@UserId", SMS_Data.UserId);
                    theCommand.Parameters.AddWithValue("@Number", SMS_Data.Number);
                    theCommand.Parameters.AddWithValue("@Message", SMS_Data.Message);
                    theCommand.Parameters.AddWithValue("@SendSMS", SMS_Data.SendSMS);
                    theCommand.Parameters.AddWithValue("@InsertDate", SMS_Data.InsertDate);
                    theCommand.Parameters.AddWithValue("@InsertTime", SMS_Data.InsertTime);
                    theCommand.Parameters.AddWithValue("@CustomerId", SMS_Data.CustomerId);
                    theCommand.Parameters.AddWithValue("@ReturnCode", SMS_Data.ReturnCode);
                    theCommand.Parameters.AddWithValue("@GroupSending", SMS_Data.GroupSending);

                   
                        theCommand.ExecuteNonQuery();
                   
              
        }

        /// <summary>
        /// Inner join on Users, so a message whose UserId has no user row is left out; left join on
        /// Customer, so a message without a customer still appears with an empty FullName. Criteria
        /// is appended right after the joins, so it must be empty or a complete fragment such as a
        /// WHERE or ORDER BY clause.
        /// </summary>
        public List<SMSCenterDTO> FindDTOByDapper(string Criteria)
        {
            List<SMSCenterDTO> SMSCenterDTO = new List<SMSCenterDTO>();

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))

                {
                    // CASE turns SendSMS and GroupSending into fixed display text, so the DTO
                    // receives strings, not flags; any value other than 1, NULL included, takes
                    // the ELSE text. SendTime is coalesced to an empty string, while SendDate
                    // passes through and may be NULL.
                    string sqlquery = " SELECT     dbo.SMSCenter.SMSID, dbo.SMSCenter.Number, dbo.SMSCenter.Message,  " +
                        " CASE WHEN dbo.SMSCenter.SendSMS = 1 THEN 'ارسال شده' ELSE 'ارسال نشده' END AS SendSMS,  dbo.SMSCenter.InsertDate, dbo.SMSCenter.InsertTime,   " +
                        " dbo.SMSCenter.SendDate, ISNULL(dbo.SMSCenter.SendTime, '') AS SendTime, ISNULL(dbo.Customer.FullName, '') AS FullName,   " +
                        " dbo.SMSCenter.ReturnCode, dbo.Users.UserName,  " +
                        " CASE WHEN dbo.SMSCenter.GroupSending = 1 THEN 'ارسال گروهی' ELSE 'ارسال تکی' END AS GroupSending  " +
                        " FROM         dbo.SMSCenter INNER JOIN  " +
                        " dbo.Users ON dbo.SMSCenter.UserId = dbo.Users.UserId LEFT OUTER JOIN  " +
                        " dbo.Customer ON dbo.SMSCenter.CustomerId = dbo.Customer.CustomerId  " + Criteria;

                    // Dapper maps columns to SMSCenterDTO members by name, so these aliases must
                    // match the DTO's property names.
                    SMSCenterDTO = cnn.Query<SMSCenterDTO>(sqlquery).ToList();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            // After an exception this is still the empty list created above, so an error looks the
            // same as no matches except for the dialog.
            return SMSCenterDTO;

        }


        /// <summary>
        /// Removes the message with this SMSID; an id that does not exist deletes nothing and
        /// raises no error.
        /// </summary>
        public void Delete(long SMSID)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;




                    theCommand.CommandText =
                        "Delete From SMSCenter  " +
                        "where SMSID=@SMSID";




                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@SMSID", SMSID);


                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }





            }
        }



        /// <summary>
        /// Deletes every message with SendSMS = 0; rows whose SendSMS is NULL match neither this
        /// statement nor the one in DeleteAllSent.
        /// </summary>
        public void DeleteAllNoSent()
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;




                    theCommand.CommandText =
                        "Delete From SMSCenter  " +
                        "where SendSMS =0 ";

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }

            }
        }







        /// <summary>
        /// Counterpart of DeleteAllNoSent that removes every message with SendSMS = 1, with the
        /// same error handling.
        /// </summary>
        public void DeleteAllSent()
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;




                    theCommand.CommandText =
                        "Delete From SMSCenter  " +
                        "where SendSMS = 1 ";

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }

            }
        }






    }
}
