/*
 * Inserts and deletes rows of ProductOredrItemInvoice, which pair product order items with
 * invoices. Both methods work only through a SqlCommand the caller supplies, so the caller
 * provides the open connection and any transaction.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class ProductOredrItemInvoiceDA
    {
        private string _ConSTR;

        public ProductOredrItemInvoiceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Replaces the command's type, text and parameters, so the same command can follow other
        /// calls in one transaction. Parameter names must match InsertToProductOredrItemInvoice.
        /// </summary>
        public void Insert(ProductOredrItemInvoiceDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToProductOredrItemInvoice";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductOrderItemId", ItemData.ProductOrderItemId);
            theCommand.Parameters.AddWithValue("@InvoiceId", ItemData.InvoiceId);
            theCommand.Parameters.AddWithValue("@ConvertToInvoiceUserId", ItemData.ConvertToInvoiceUserId);
            theCommand.Parameters.AddWithValue("@ConvertDate", ItemData.ConvertDate);
            theCommand.Parameters.AddWithValue("@ConvertTime", ItemData.ConvertTime);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every link row for the invoice; an invoice with no links affects zero rows
        /// without error.
        /// </summary>
        public void Delete(int Invoice_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from ProductOredrItemInvoice where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }

    }
}
