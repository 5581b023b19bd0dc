/*
 * Asks the stored procedure InsertToYektaNumberInAutoBarcode for a number on behalf of the
 * requesting user and returns the first column of its first result row as an int. Any error shows
 * a message box and yields 0.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;


namespace Welvevik.MODEL.DA
{
    public class YektaNumberInAutoBarcodeDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor.
        /// </summary>
        private string _ConSTR;

        public YektaNumberInAutoBarcodeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns 0 after an error; a procedure that returns no result set also gives 0, since
        /// Convert.ToInt32 turns the null from ExecuteScalar into 0, while a DBNull result throws
        /// and is caught as an error.
        /// </summary>
        public int Insert(int UserIdRequest)
        {
            int NextYektaNumber = 0;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToYektaNumberInAutoBarcode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserIdRequest", UserIdRequest);
                    try
                    {
                        cnn.Open();
                        NextYektaNumber = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception Ex)
                    {
                        NextYektaNumber = 0;
                        XtraMessageBox.Show(Ex.Message, "خطا  ",
            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return NextYektaNumber;
        }
    }
}
