using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Data;
using static Welvevik.WinUI.Forms.SplashForm;

namespace Welvevik.MODEL.DA
{
    public class SpeedInvoiceEditedSourceItemDA
    {
        //Start Of  Variables Area
        private string _ConSTR;
        //End Of  Variables Area

        //Start Of Constructor Area 
        public SpeedInvoiceEditedSourceItemDA()
        {
            _ConSTR = ConStr;
        }
        //End Of Constructor Area 


        //Start Of Methods Area 

        public void Delete(long SpeedInvoiceEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete " + " From SpeedInvoiceEditedSourceItem " + " where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
            theCommand.ExecuteNonQuery();
        }

        //End Of Methods Area 
    }
}
