using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        /// <summary> The customer row's current row version, read before an update to detect a change by another user. </summary>
        public byte[] GetMyTimeStamp(int CustomerId)
        {
            byte[] return_value = null;
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SQL = "select myTimeStamp from Customer where CustomerId=@CustomerId";
                    return_value = connection.Query<byte[]>(SQL, new { CustomerId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return return_value;
        }
    }
}
