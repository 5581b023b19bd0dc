/*
 * Inserts one row into BranchProductExist with ADO.NET and returns its new identity. The
 * statement, its parameters and the identity query are sent as a single batch on a connection
 * opened just for this call. Any failure is shown in a DevExpress error dialog and yields 0.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
   public  class BranchProductExistDA
    {
         string _ConSTR;
        /// <summary>
        /// Takes the connection string from SplashForm.ConStr when constructed, so it must be set
        /// beforehand.
        /// </summary>
        public BranchProductExistDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Each field of MyBranchProductExist becomes one parameter. The identity is read back with
        /// ExecuteScalar.
        /// </summary>
        public long Insert(BranchProductExistDATA MyBranchProductExist)
        {
            long result = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                //Get inserted identity
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Insert Into BranchProductExist (BranchSerialRequest,ProductCode,SelfExist,RequestDate,RequestTime,UserNameOfRequester,Sent) " +
                                              @"Values (@BranchSerialRequest,@ProductCode,@SelfExist,@RequestDate,@RequestTime,@UserNameOfRequester,@Sent) select SCOPE_iDENTITY() AS BranchProductExistId ";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BranchSerialRequest", MyBranchProductExist.BranchSerialRequest);
                    theCommand.Parameters.AddWithValue("@ProductCode", MyBranchProductExist.ProductCode);
                    theCommand.Parameters.AddWithValue("@SelfExist", MyBranchProductExist.SelfExist);
                    theCommand.Parameters.AddWithValue("@RequestDate", MyBranchProductExist.RequestDate);
                    theCommand.Parameters.AddWithValue("@RequestTime", MyBranchProductExist.RequestTime);
                    theCommand.Parameters.AddWithValue("@UserNameOfRequester", MyBranchProductExist.UserNameOfRequester);
                    theCommand.Parameters.AddWithValue("@Sent",MyBranchProductExist.Sent);
                    try
                    {

                        // Opening inside the try makes connection failures show the same error
                        // dialog as SQL failures.
                        myConnection.Open();
                        // SCOPE_IDENTITY returns a decimal, so Convert.ToInt64 turns it into the
                        // long identity.
                        result = Convert.ToInt64(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  " , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            // 0 means the insert did not complete, because the identity is only assigned after
            // ExecuteScalar succeeds.
            return result;

        }
    }
}
