/*
 * Writes rows of the MizanNetCommand table. The overloads that take a SqlCommand run on a command
 * the caller has already connected, and joined to a transaction if one is needed. They overwrite
 * its text and parameters, and let exceptions reach the caller. The other overload opens its own
 * connection and shows errors in a message box.
 */
namespace Welvevik.MODEL.DA
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using DevExpress.XtraEditors;
    using Welvevik.MODEL.DATA;
    using System.Windows.Forms;
    
    public class MizanNetCommandDA
    {
        private string _ConSTR;
        public MizanNetCommandDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// The caller owns the command and its open connection. Its CommandText and parameters are
        /// replaced, so anything the caller set earlier on it is lost.
        /// </summary>
        public void Insert(MizanNetCommandDATA MizanNetCommandData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Insert Into MizanNetCommand  (ScaleID) values  (@ScaleID)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ScaleID", MizanNetCommandData.ScaleID);
            theCommand.ExecuteNonQuery();
        }

        public void UpdateShopnameCommand(string _Value, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // The statement has no WHERE clause, so every row in MizanNetCommand receives the same
            // ShopnameCommand value.
            theCommand.CommandText = @"Update MizanNetCommand  Set ShopnameCommand=@ShopnameCommand ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ShopnameCommand", _Value);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs the same table-wide update as the overload above, but on its own connection. Errors
        /// are shown rather than thrown.
        /// </summary>
        public void UpdateShopnameCommand(string _Value)
        {
            using (SqlConnection cn = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"Update MizanNetCommand  Set ShopnameCommand=@ShopnameCommand ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ShopnameCommand", _Value);
                    try
                    {
                        cn.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
    }
}
