/*
 * Reads and writes rows of dbo.Banks, each holding a BankId and a BankName, with parameterized SQL
 * text commands on the connection string passed to the constructor. ExistBankId tests whether a
 * row exists, Update renames the bank with a given BankId, and Insert stores a new row with a
 * BankId chosen by the caller. Each call opens and disposes its own connection. Errors from
 * opening or executing are caught, shown in a DevExpress message box and turned into a false or
 * non-empty string result.
 */
using Welvevik.MODEL.DATA.MyClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA.MyClient
{
    public class MyClient_BanksDA
    {
        string _ConSTR = "";
        public MyClient_BanksDA(string Constr)
        {
            _ConSTR = Constr;
        }

        /// <summary>
        /// Returns true when any row has this BankId. It returns false both when none does and when
        /// the query throws, since the catch sets false after showing the message.
        /// </summary>
        public bool ExistBankId(Int32 BankId)
        {
            bool ExistBankId = false;
            using (SqlConnection OCn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OCmd = new SqlCommand())
                {
                    OCmd.Connection = OCn;
                    OCmd.CommandType = CommandType.Text;
                    OCmd.CommandText = "SELECT     BankId    FROM         dbo.Banks " +
                                       " where (BankId=@BankId )";
                    OCmd.Parameters.Clear();
                    OCmd.Parameters.AddWithValue("@BankId", BankId);
                    try
                    {
                        OCn.Open();
                        using (SqlDataReader reader = OCmd.ExecuteReader())
                        {
                            // HasRows already shows whether the result set has rows, so one
                            // matching row gives true whatever this Read returns.
                            reader.Read();
                            if (reader.HasRows)
                            {
                                ExistBankId = true;
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        ExistBankId = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(Err.Message);
                    }
                }
            }
            return ExistBankId;
        }


        /// <summary>
        /// Changes only BankName. A BankId with no row updates nothing and still returns an empty
        /// string, because the affected-row count is not checked.
        /// </summary>
        public String Update(MyClient_BanksDATA MyLocal_BanksDATA)
        {
            String strErrors = "";
            using (SqlConnection OCn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OCmd = new SqlCommand())
                {
                    OCmd.Connection = OCn;

                    OCmd.CommandType = CommandType.Text;
                    OCmd.CommandText =
                        "update Banks  set BankName=@BankName  " +
                        "where (BankId=@BankId )";

                    OCmd.Parameters.Clear();
                    OCmd.Parameters.AddWithValue("@BankName", MyLocal_BanksDATA.BankName);
                    OCmd.Parameters.AddWithValue("@BankId", MyLocal_BanksDATA.BankId);
                    try
                    {
                        OCn.Open();
                        OCmd.ExecuteNonQuery();
                    }

                    catch (Exception err)
                    {
                        strErrors = err.Message;
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return strErrors;
        }

        public String Insert(MyClient_BanksDATA MyLocal_BanksDATA)
        {
            String strErrors = "";
            using (SqlConnection OCn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OCmd = new SqlCommand())
                {
                    OCmd.Connection = OCn;

                    OCmd.CommandType = CommandType.Text;
                    // IDENTITY_INSERT is turned on for this single insert so the explicit BankId
                    // is stored instead of a generated value, and the same batch turns it off
                    // again.
                    OCmd.CommandText = " SET IDENTITY_INSERT dbo.Banks ON " +
                                       " Insert Into Banks (BankId, BankName ) " +
                                       "      values " +
                                       "    (@BankId,@BankName ) " +
                                        "        SET IDENTITY_INSERT dbo.Banks OFF";

                    OCmd.Parameters.Clear();
                    OCmd.Parameters.AddWithValue("@BankId", MyLocal_BanksDATA.BankId);
                    OCmd.Parameters.AddWithValue("@BankName", MyLocal_BanksDATA.BankName);
                    try
                    {
                        OCn.Open();
                        OCmd.ExecuteNonQuery();
                    }

                    catch (Exception err)
                    {
                        // Any non-empty return is the exception text, already shown to the user.
                        // An empty return means the batch ran.
                        strErrors = err.Message;
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return strErrors;
        }

        
    }

}
