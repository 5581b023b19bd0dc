/*
 * Stores and reads the adjustment lines attached to an invoice in the InvoiceAdjustment table.
 * Insert and Delete run on a SqlCommand the caller supplies, so the caller owns the connection,
 * opens it, and decides what other statements share it. The lookup opens its own connection from
 * SplashForm's connection string. Insert and the lookup show errors and rethrow them, and Delete
 * lets them pass through unchanged, so a database failure always reaches the caller.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Collections.Generic;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class InvoiceAdjustmentDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr at construction; only the lookup uses it.
        /// </summary>
        private string _ConSTR;

        public InvoiceAdjustmentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Runs the InsertToInvoiceAdjustment procedure on the given, already connected command. It
        /// returns the first column of the procedure's first result row as an Int32, or 0 when no
        /// row comes back. Parameters are cleared first so the same command can be reused for
        /// several lines.
        /// </summary>
        public int Insert(InvoiceAdjustmentDATA InvoiceAdjustment_Data, SqlCommand theCommand)
        {

            Int32 Result = 0;
            

                try
                {
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToInvoiceAdjustment";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceAdjustment_Data.InvoiceId);
                    theCommand.Parameters.AddWithValue("@AdjustmentId", InvoiceAdjustment_Data.AdjustmentId);
                    theCommand.Parameters.AddWithValue("@Ispercent", InvoiceAdjustment_Data.Ispercent);
                    theCommand.Parameters.AddWithValue("@BaseValue", InvoiceAdjustment_Data.BaseValue);
                    theCommand.Parameters.AddWithValue("@Amount", InvoiceAdjustment_Data.Amount);
                    theCommand.Parameters.AddWithValue("@CommentLine", InvoiceAdjustment_Data.CommentLine);
                    Object Returnvalue = theCommand.ExecuteScalar();
                    if (Returnvalue != null)
                    {
                        Result = Convert.ToInt32(Returnvalue);
                    }
                    else
                    {
                        Result = 0;
                    }
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                    // The message is shown first, then the exception is rethrown so the caller's
                    // surrounding work on the same command sees the failure.
                    throw;
                }
            

            return Result;
        }
        /// <summary>
        /// Removes every adjustment line of the invoice on the caller's command; it neither opens
        /// the connection nor catches errors.
        /// </summary>
        public void Delete(int Invoice_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from InvoiceAdjustment where (InvoiceId=@InvoiceId) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }

       /// <summary>
       /// Returns all adjustment lines of an invoice, or an empty list when it has none. InvoiceId
       /// is filled from the argument rather than read from the row.
       /// </summary>
       public IList<InvoiceAdjustmentDATA> GetInvoiceAdjustmentByInvoiceId(int InvoiceId)
        {
            IList<InvoiceAdjustmentDATA> result = new List<InvoiceAdjustmentDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     InvoiceAdjustmentId, AdjustmentId, IsPercent, BaseValue, Amount, CommentLine " +
                                             "  FROM         dbo.InvoiceAdjustment" +
                                             "  Where InvoiceId=@InvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            while (theDataReader.Read())
                            {
                                InvoiceAdjustmentDATA Data = new InvoiceAdjustmentDATA();

                                Data.InvoiceAdjustmentId = Convert.ToInt32(theDataReader["InvoiceAdjustmentId"]);
                                Data.AdjustmentId = Convert.ToInt32(theDataReader["AdjustmentId"]);
                                Data.InvoiceId = InvoiceId;
                                Data.Ispercent = Convert.ToBoolean(theDataReader["IsPercent"]);
                                Data.BaseValue = Convert.ToDecimal(theDataReader["BaseValue"]);
                                Data.Amount = Convert.ToDecimal(theDataReader["Amount"]);
                                // Convert.ToString turns a NULL comment into an empty string.
                                Data.CommentLine = Convert.ToString(theDataReader["CommentLine"]);


                                result.Add(Data);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        
                        XtraMessageBox.Show(exp.Message);
                        // Unlike the other data-access lookups, the error is rethrown after the
                        // message, so no partial list is returned.
                        throw;
                    }
                }
            }
            return result;

        }
    }
}
