/*
 * Keeps a set of PPC_ProductMenuCategoryId values per computer in dbo.PcCategory. Insert and
 * Delete key rows on the local host name, trimmed and lower-cased. FindAllCategoryOfPC takes the
 * computer name as an argument and returns the matching ids in a DataSet table named PCCategory.
 * Each method opens and disposes its own connection, and failures reach the user only through
 * message boxes, if at all.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class PcCategoryDA
    {
        #region constructor

        /// <summary>
        /// Copied once from SplashForm.ConStr, so that value must be set before this object is
        /// constructed.
        /// </summary>
        private readonly string _ConSTR;

        public PcCategoryDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #endregion

        #region Member

        /// <summary>
        /// Insert stores names trimmed and lower-cased, so callers should pass the name in that
        /// form to match under a case-sensitive comparison. On error the message is shown and the
        /// DataSet is returned empty or partly filled.
        /// </summary>
        public DataSet FindAllCategoryOfPC(string _PcName)
        {
            DataSet PcCategoryset = new DataSet();
            using (SqlConnection SQL_Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_Command = new SqlCommand())
                {
                    My_Command.Connection = SQL_Connection;
                    My_Command.CommandType = CommandType.Text;
                    My_Command.CommandText = " SELECT PPC_ProductMenuCategoryId  FROM         dbo.PcCategory WHERE PcName=@PcName ";
                    My_Command.Parameters.Clear();
                    My_Command.Parameters.AddWithValue("@PcName", _PcName);

                    try
                    {
                        SQL_Connection.Open();
                        using (SqlDataAdapter PcCategory = new SqlDataAdapter(My_Command))
                        {
                            PcCategory.SelectCommand = My_Command;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            PcCategory.SelectCommand.CommandTimeout = 0;
                            PcCategory.Fill(PcCategoryset, "PCCategory");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return PcCategoryset;
        }

        public void Delete(int PPC_ProductMenuCategoryId)
        {
            using (SqlConnection SQL_Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_Command = new SqlCommand())
                {
                    My_Command.Connection = SQL_Connection;
                    My_Command.CommandType = CommandType.Text;
                    My_Command.CommandText =
                        "Delete From PcCategory  Where PcName=@PcName AND PPC_ProductMenuCategoryId=@PPC_ProductMenuCategoryId ";
                    My_Command.Parameters.Clear();
                    // Only this computer's row for the category is removed; rows of other
                    // computers with the same category id stay.
                    My_Command.Parameters.AddWithValue("@PcName", Dns.GetHostName().Trim().ToLower());
                    My_Command.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuCategoryId);

                    try
                    {
                        SQL_Connection.Open();
                        My_Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        public void Insert(int PPC_ProductMenuCategoryId)
        {
            using (SqlConnection SQL_Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand My_Command = new SqlCommand())
                {
                    My_Command.Connection = SQL_Connection;
                    My_Command.CommandType = CommandType.Text;
                    My_Command.CommandText = "Insert Into PcCategory  (PcName,PPC_ProductMenuCategoryId) values (@PcName,@PPC_ProductMenuCategoryId)";
                    My_Command.Parameters.Clear();
                    My_Command.Parameters.AddWithValue("@PcName", Dns.GetHostName().Trim().ToLower());
                    My_Command.Parameters.AddWithValue("@PPC_ProductMenuCategoryId", PPC_ProductMenuCategoryId);

                    try
                    {
                        SQL_Connection.Open();
                        // Errors from the INSERT itself are swallowed without any message, so a
                        // rejected row leaves no trace. Only a failure to open the connection
                        // reaches the outer catch and is shown.
                        try
                        {
                            My_Command.ExecuteNonQuery();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        #endregion
    }
}
