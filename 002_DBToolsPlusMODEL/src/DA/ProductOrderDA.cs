/*
 * Recomputes stored totals on ProductOrder from its ProductOrderItem rows and turns zero ids into
 * NULL. UpdateTotalPrice and UpdateTotalProduct share one pattern. A grouped SUM per
 * ProductOrderId is filled into a DataSet table on one connection, and that connection is closed.
 * Each grouped row is then written back with its own UPDATE on a new connection. A failed read is
 * shown and rethrown, while a failed write is only shown and the loop goes on. Update_InvoiceId
 * and Update_ConvertToUserId are single statements with no required order among the methods.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
   public class ProductOrderDA
    {
        #region Variable
        /// <summary>
        /// Set only by the constructor; every method opens its own connection from it.
        /// </summary>
        private string _ConSTR;
        #endregion
        #region Constructor
        public ProductOrderDA(string _DBName)
        {
            string HostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = "Data Source=" + HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }
        #endregion
        #region PublicFunction

        /// <summary>
        /// Orders that have no ProductOrderItem rows do not appear in the grouped result and keep
        /// their stored TotalPrice. For example, items of 10.50 and 4.50 under order 7 give one row
        /// (7, 15.00), and order 7 gets TotalPrice 15.00.
        /// </summary>
        public void UpdateTotalPrice()
        {
            DataSet ds = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = " SELECT     TOP (100) PERCENT ProductOrderId, SUM(TotalPrice) AS SumTotalPrice" +
                        "    FROM dbo.ProductOrderItem" +
                        "     GROUP BY ProductOrderId ";
                    Cmd.Parameters.Clear();

                    try
                    {
                        // Because the connection is opened before Fill, the adapter uses it as it
                        // is and leaves it open; the using on Con closes it when the block ends.
                        Con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(Cmd))
                        {
                            da.SelectCommand = Cmd;
                            // CommandTimeout 0 lets the grouping over the whole item table run
                            // without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // If Fill fails, the "ProductOrderDT" table is never created, so the
                            // catch below passes the error on to the caller.
                            da.Fill(ds, "ProductOrderDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            // Each grouped row becomes one UPDATE on its own connection with no transaction. For n
            // orders that is n round trips, and if the run stops midway, the earlier orders are
            // already updated.
            for (int i = 0; i < ds.Tables["ProductOrderDT"].Rows.Count; i++)
            {
               
                int ProductOrderId = Convert.ToInt32(ds.Tables["ProductOrderDT"].Rows[i]["ProductOrderId"]);
                // SUM over items whose TotalPrice is all NULL yields NULL: that order keeps its total.
                if (ds.Tables["ProductOrderDT"].Rows[i]["SumTotalPrice"] == DBNull.Value)
                    continue;
                // Convert.ToDecimal accepts whichever numeric type SUM returns for TotalPrice, so
                // an integer or a decimal column both work here.
                decimal SumTotalPrice= Convert.ToDecimal(ds.Tables["ProductOrderDT"].Rows[i]["SumTotalPrice"]);
               
                using (SqlConnection Con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = Con;
                        Cmd.CommandType = CommandType.Text;

                        Cmd.CommandText = " UPDATE ProductOrder"+
                            "  SET TotalPrice=@TotalPrice" +
                            "  WHERE ProductOrderId=@ProductOrderId ";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@TotalPrice", SumTotalPrice);
                        Cmd.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
                        try
                        {
                            Con.Open();
                            Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // The error is shown and skipped: that order keeps its old TotalPrice,
                            // and the loop continues with the next order.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Same steps as UpdateTotalPrice, with SUM(Few) written to TotalProduct. For example,
        /// items with Few 2 and 3 under one order give SumTotalProduct 5, which is stored in that
        /// order's TotalProduct.
        /// </summary>
        public void UpdateTotalProduct()
        {
            DataSet ds = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = " SELECT     TOP (100) PERCENT ProductOrderId, SUM(Few) AS SumTotalProduct" +
                        "    FROM dbo.ProductOrderItem" +
                        "     GROUP BY ProductOrderId "; 
                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(Cmd))
                        {
                            da.SelectCommand = Cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "ProductOrderDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            for (int i = 0; i < ds.Tables["ProductOrderDT"].Rows.Count; i++)
            {

                int ProductOrderId = Convert.ToInt32(ds.Tables["ProductOrderDT"].Rows[i]["ProductOrderId"]);
                // Same NULL rule as in UpdateTotalPrice: the row is skipped, and that order's
                // TotalProduct stays as stored.
                if (ds.Tables["ProductOrderDT"].Rows[i]["SumTotalProduct"] == DBNull.Value)
                    continue;
                decimal SumTotalProduct = Convert.ToDecimal(ds.Tables["ProductOrderDT"].Rows[i]["SumTotalProduct"]);

                using (SqlConnection Con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = Con;
                        Cmd.CommandType = CommandType.Text;

                        Cmd.CommandText = " UPDATE ProductOrder" +
                            "  SET TotalProduct=@TotalProduct" +
                            "  WHERE ProductOrderId=@ProductOrderId ";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@TotalProduct", SumTotalProduct);
                        Cmd.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
                        try
                        {
                            Con.Open();
                            Cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // A failed write is shown but not rethrown, so the remaining orders
                            // are still updated.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Rewrites every InvoiceId of 0 as NULL in one statement. Rows that are already NULL are
        /// untouched, so running it again changes nothing.
        /// </summary>
        public void Update_InvoiceId()
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                         "UPDATE dbo.[ProductOrder]" +
                         "  SET InvoiceId = NULL" +
                        "  WHERE (InvoiceId = 0) ";
                    
                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        Cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Same 0-to-NULL rewrite for ConvertToUserId. Errors are shown and not rethrown, so the
        /// caller cannot tell whether any rows changed.
        /// </summary>
        public void Update_ConvertToUserId()
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                                   "UPDATE dbo.[ProductOrder]" +
                                   "  SET ConvertToUserId = NULL" +
                                  "  WHERE (ConvertToUserId = 0) ";

                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        Cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
        #endregion
    }
}
