/*
 * Deletes every AndroidInvoiceItem row of one invoice, using a command the caller supplies.
 */
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class AndroidInvoiceItemDA
    {
        private string _ConSTR;

        public AndroidInvoiceItemDA()
        {
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }


       /// <summary>
       /// Runs on the caller's connection and transaction and replaces the command's type, text and
       /// parameters, so the caller must reset them before reusing the command.
       /// </summary>
       public void Delete(int Invoice_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidInvoiceItem where InvoiceId=@InvoiceId"  ;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }
    }
}
