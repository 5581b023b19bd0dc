/*
 * Reads and writes invoice data in SQL Server through the connection string _ConSTR. One method
 * rewrites the purchase price on invoice lines. Another stamps an invoice with a document id and
 * number through a command the caller supplies. Two read a single value from stored procedures,
 * and one reads an invoice's myTimeStamp bytes. Every method except Update opens and disposes its
 * own connection. Errors are shown in a DevExpress message box rather than rethrown, so on failure
 * callers get the initial value (0 or null) back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.Extentions;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {

        #region new style of View Design with SP
        /// <summary>
        /// Sets PurchasePrice to NewPurchasePrice on every InvoiceItem row for the given AnbarId
        /// and ProductId, but only on invoices whose InvoiceType is 'F' or 'R'. The invoices are
        /// first loaded into a DataSet and then updated one at a time.
        /// </summary>
        public void UpdatePurchasePriceInForooshInvoiceUnlimitDateTime(int _AnbarId, int _ProductId,
           decimal NewPurchasePrice)
        {
            var ds = new DataSet();
            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    // TOP (100) PERCENT still returns every matching row. The ORDER BY makes the
                    // updates run in invoice date order, then by InvoiceId.
                    comm.CommandText = @" SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType,   dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price   , dbo.InvoiceItem.DiscountValue   FROM         dbo.Invoice INNER JOIN                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND  (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId)  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    comm.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        conn.Open();
                        using (var dataAdapter = new SqlDataAdapter(comm))
                        {
                            dataAdapter.SelectCommand = comm;
                            dataAdapter.SelectCommand.CommandTimeout = 0; // No Time Out
                            dataAdapter.Fill(ds, "Invoice");
                        }
                        // The loop reuses the connection that was opened for the fill. Each UPDATE
                        // is keyed by InvoiceId plus store and product. An invoice with two lines
                        // for the product appears twice, so it is updated twice with the same
                        // price.
                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {
                            using (var comm1 = new SqlCommand())
                            {
                                comm1.Connection = conn;
                                comm1.CommandType = CommandType.Text;
                                comm1.CommandText =
                                    " Update  dbo.InvoiceItem  Set PurchasePrice=@PurchasePrice WHERE ( InvoiceId = @InvoiceId ) AND ( AnbarId = @AnbarId ) AND ( ProductId = @ProductId )";

                                comm1.Parameters.Clear();
                                comm1.Parameters.AddWithValue("@PurchasePrice", NewPurchasePrice);
                                comm1.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                comm1.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                comm1.Parameters.AddWithValue("@ProductId", _ProductId);

                                // A failed UPDATE is reported and the loop goes on with the next
                                // invoice. No transaction is used, so rows already updated stay
                                // changed.
                                try { comm1.ExecuteNonQuery(); }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from opening the connection or filling the DataSet end the method
                        // before any update runs.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    finally
                    {
                    }
                }
            }
        }
        #endregion


        #region Invoice   و    ddlInvoices

        //سند  حساب صدور  فاکتور
        public void Update(int myInvoiceId, int MysanadId, string MySanadNumber, SqlCommand theCommand)
        {


            
                // Runs on the caller's command, so the caller owns the connection and any
                // transaction. Any text and parameters the command held before are replaced.
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "update Invoice set SanadId=@SanadId ,SanadNumber=@SanadNumber  where InvoiceId=@InvoiceId";
                theCommand.Parameters.Clear();
                // A zero MysanadId goes through ToDbNullValueIfZero before it is bound.
                theCommand.Parameters.AddWithValue("@SanadId", MysanadId.ToDbNullValueIfZero());
                theCommand.Parameters.AddWithValue("@InVoiceId", myInvoiceId);
                theCommand.Parameters.AddWithValue("@SanadNumber", MySanadNumber);
                theCommand.ExecuteNonQuery();

        }
        //Max Invoice Number
        public int MaxInvoiceNumber(char Invoice_Type)
        {
            int myInvoiceNumber = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "RETURN_MAX_InvoiceNumber";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@InvoiceType", Invoice_Type.ToString());
                    try
                    {
                        conn.Open();
                        // ExecuteScalar yields the first column of the first row the procedure
                        // returns.
                        object objInvoiceNumber = comm.ExecuteScalar();
                        // A SQL NULL comes back as DBNull, whose ToString is empty, so the result
                        // becomes 1. A value of 57 converts to 57. If no row is returned,
                        // ExecuteScalar gives null, ToString throws, and the catch leaves the
                        // result at 0.
                        if (objInvoiceNumber.ToString() == "")
                        {
                            myInvoiceNumber = 1;
                        }
                        else
                        {
                            myInvoiceNumber = Convert.ToInt32(objInvoiceNumber);
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    finally
                    {

                    }

                }
            }
            // Returns 0 whenever the connection, the procedure or the conversion failed.
            return myInvoiceNumber;
        }

        //Max InvoiceRest Number
        public int MaxRestInvoiceNumber(DateTime Invoice_Date)
        {
            int myInvoiceNumber = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "RETURN_MAX_RestInvoiceNumber";
                    comm.Parameters.Clear();
                    // The full DateTime, including any time part, is passed to the procedure.
                    comm.Parameters.AddWithValue("@InvoiceDate", Invoice_Date);
                    try
                    {
                        conn.Open();
                        object objInvoiceNumber = comm.ExecuteScalar();
                        // Same handling as MaxInvoiceNumber: NULL gives 1, a number is converted
                        // as is, and a missing row or an error leaves 0.
                        if (objInvoiceNumber.ToString() == "")
                        {
                            myInvoiceNumber = 1;
                        }
                        else
                        {
                            myInvoiceNumber = Convert.ToInt32(objInvoiceNumber);
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                    finally
                    {

                    }

                }
            }
            return myInvoiceNumber;
        }



        #region برای مشخص شدن که از آخرین آپدیت استفاده شده

        //برای شرط سازی انجام سند فروش  در مواحلی که زمان مشخصی در سرور وصل شده بودن
        public byte[] GetMyTimeStamp(int InvoiceiId)
        {
            byte[] result = null;
            try
            {
                using (IDbConnection Connection = new SqlConnection(_ConSTR))
                {
                    var strData =
                        " select   myTimeStamp  from Invoice  where InvoiceId=@InvoiceiId";


                    // Dapper opens and closes the connection itself and binds the anonymous
                    // object's InvoiceiId to @InvoiceiId. FirstOrDefault gives null when no
                    // invoice has that id.
                    result = Connection.Query<byte[]>(strData, new { InvoiceiId = InvoiceiId }).FirstOrDefault();
                    return result;

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // Only reached after an exception, and then result is still null.
            return result;
        }
        #endregion



    #endregion
}
}
