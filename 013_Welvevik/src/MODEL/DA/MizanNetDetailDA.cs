/*
 * Removes every MizanNetDetail row with a given TotalBarcode, running on a command the caller has
 * already connected. Exceptions reach the caller, and the stored connection string is not used by
 * this method.
 */
namespace Welvevik.MODEL.DA
{
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
    
    public class MizanNetDetailDA
{
private string _ConSTR;
        public MizanNetDetailDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        public void Delete(string TotalBarcode, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Delete From MizanNetDetail  where TotalBarcode=@TotalBarcode";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TotalBarcode", TotalBarcode);
            theCommand.ExecuteNonQuery();
        }
    }
}
