/*
 * Writes one speed-invoice line item into TableActionItems_SpeedInvoice through a SqlCommand
 * supplied by the caller. The caller owns the connection, its opening and any transaction, which
 * lets the header insert and all its items share one unit of work.
 */
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class TableActionItems_SpeedInvoiceDA
    {

        #region TableActionItems_SpeedInvoiceDA
        public TableActionItems_SpeedInvoiceDA()
        {

        }
        #endregion
        #region Insert
        /// <summary>
        /// Overwrites the command's text and type and clears its parameters, so anything the caller
        /// set on the command before is lost; an exception from ExecuteNonQuery propagates to the
        /// caller.
        /// </summary>
        public void Insert(DATA.TableActionItems_SpeedInvoiceDATA TableActionItems_DATA, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert InTo TableActionItems_SpeedInvoice " +
                                          " ( TableActionId,AnbarName,ProductName,ProductCode,UOMName,Few,Price,TotalPrice,"
                                          + "Description) " + " Values  ( @TableActionId,@AnbarName,@ProductName,@ProductCode,"
                                          + "@UOMName,@Few,@Price,@TotalPrice,@Description)  ";
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.Parameters.Clear();
            // TableActionId must already hold the header's new ID; the header insert in
            // TableAction_SpeedInvoiceDA sets it just before this call.
            theCommand.Parameters.AddWithValue("@TableActionId", TableActionItems_DATA.TableActionId);
            theCommand.Parameters.AddWithValue("@AnbarName", TableActionItems_DATA.AnbarName);
            theCommand.Parameters.AddWithValue("@ProductName", TableActionItems_DATA.ProductName);
            theCommand.Parameters.AddWithValue("@ProductCode", TableActionItems_DATA.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMName", TableActionItems_DATA.UOMName);
            theCommand.Parameters.AddWithValue("@Few", TableActionItems_DATA.Few);
            theCommand.Parameters.AddWithValue("@Price", TableActionItems_DATA.Price);
            theCommand.Parameters.AddWithValue("@TotalPrice", TableActionItems_DATA.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", TableActionItems_DATA.Description);
            theCommand.ExecuteNonQuery();

        }
        #endregion
    }
}
