/*
 * Reads and writes the rows of dbo.Product_Serial_Invoice, each of which links one product serial
 * to one invoice item, and reports a serial's movement history across invoices. Insert and the two
 * Delete methods run on a SqlCommand the caller supplies, so the caller owns the connection, its
 * opening and any transaction, and several calls can share that one command; these methods do not
 * catch errors. The Find methods instead open their own connection from the string captured in the
 * constructor. On any exception they show its message in a DevExpress message box and return the
 * result object as it stood, so callers get an empty or partly filled result rather than an
 * exception. The two kardex queries use the same join chain and column list and differ only in
 * filter and sort order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DTO;

using System.Windows.Forms;
using System.Security.Cryptography;

namespace Welvevik.MODEL.DA
{
    public class Product_Serial_InvoiceDA
    {
        //================================================================================
        private string _ConSTR;
        /// <summary>
        /// Copies the static connection string once, at construction, so an instance keeps the
        /// value SplashForm.ConStr held at that moment even if the static is reassigned later.
        /// </summary>
        public Product_Serial_InvoiceDA()
        {
            this._ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        //================================================================================.
        public List<Product_Serial_InvoiceDATA> FindAllProduct_Serial_InvoiceOfProduct_SerialIdByDapper(int Product_SerialId)
        {
            // Created before the try so the method returns an empty list, never null, when the
            // query throws.
            List<Product_Serial_InvoiceDATA> ResultData = new List<Product_Serial_InvoiceDATA>();
            try
            {
                using (IDbConnection conn = new SqlConnection(this._ConSTR))
                {

                    // Dapper binds @Product_SerialId from the anonymous object's property of the
                    // same name; for example, 5 returns every link row whose Product_SerialId is
                    // 5, one per invoice item.
                    string query = "SELECT  Product_SerialId, InvoiceItemId   FROM   dbo.Product_Serial_Invoice  WHERE (Product_SerialId=@Product_SerialId) ";
                    // Arguments are parameters, no transaction, buffered = true (all rows read
                    // before return), default timeout and plain text; ToList produces a list the
                    // caller can change freely.
                    ResultData = ((IEnumerable<Product_Serial_InvoiceDATA>)conn.Query<Product_Serial_InvoiceDATA>(query, new { Product_SerialId }, null, true, null, CommandType.Text)).ToList();
                }
            }
            catch (Exception ex)
            {
                // Swallows the exception after showing it, so the caller cannot tell a failed
                // query from a serial with no links.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

            }
            return ResultData;
        }
        //=================================================Insert
        public void Insert(Product_Serial_InvoiceDATA My_Serial, SqlCommand theCommand)
        {
            // The command's connection, and any transaction on it, are set by the caller and must
            // be open before ExecuteNonQuery runs.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into Product_Serial_Invoice " +
                " (Product_SerialId,InvoiceItemId) " +
                " values " +
                " (@Product_SerialId,@InvoiceItemId) ";

            // Clearing is needed because the same command may already carry parameters from an
            // earlier call; without it a second AddWithValue of the same name would make the
            // command fail.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", My_Serial.Product_SerialId);
            theCommand.Parameters.AddWithValue("@InvoiceItemId", My_Serial.InvoiceItemId);

            // Throws to the caller on failure, for example a key violation, so a surrounding
            // transaction can roll back.
            theCommand.ExecuteNonQuery();
        }
        //=================================================Delete
        public void Delete(Product_Serial_InvoiceDATA My_Serial, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Both columns must match, so only the single pairing of this serial with this invoice
            // item is removed; if no row matches, nothing happens and no error is raised.
            theCommand.CommandText = "Delete From Product_Serial_Invoice " +
                                     " where Product_SerialId=@Product_SerialId AND InvoiceItemId=@InvoiceItemId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", My_Serial.Product_SerialId);
            theCommand.Parameters.AddWithValue("@InvoiceItemId", My_Serial.InvoiceItemId);


            theCommand.ExecuteNonQuery();
        }
        //=================================================Delete
        public void DeleteByInvoiceItemId(long InvoiceItemId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Removes every serial linked to the given invoice item in one statement, for example
            // all three serials of an item that carried three units.
            theCommand.CommandText = "Delete From Product_Serial_Invoice " +
                                     " where  InvoiceItemId=@InvoiceItemId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceItemId", InvoiceItemId);



            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Criteria is appended verbatim between the last join and ORDER BY, so it must be empty or
        /// a complete SQL clause such as a WHERE condition, and it may name InvoiceItem columns
        /// because that table is joined even though none of its columns are returned.
        /// </summary>
        public DataSet FindAllSeialOfInvoice(string Criteria)
        {

            DataSet theDataSet = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The inner joins keep only links whose serial and invoice item both still
                    // exist; rows come back sorted by invoice item id so serials of the same item
                    // sit together.
                    theCommand.CommandText = @"SELECT  dbo.Product_Serial_Invoice.InvoiceItemId,dbo.Product_Serial_Invoice.Product_SerialId,  dbo.Product_Serial.ProductSerial, dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description " +
                                                 " FROM         dbo.Product_Serial INNER JOIN " +
                                                  "     dbo.Product_Serial_Invoice ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_Invoice.Product_SerialId INNER JOIN " +
                                                  "     dbo.InvoiceItem ON dbo.InvoiceItem.InvoiceItemId = dbo.Product_Serial_Invoice.InvoiceItemId " + Criteria + " " +
                                                " ORDER BY dbo.Product_Serial_Invoice.InvoiceItemId ";

                    // No parameters are added, so any value in Criteria must already be written
                    // into its text.
                    theCommand.Parameters.Clear();

                    try
                    {
                        // Opened here so the adapter uses this connection as it is; the using
                        // block closes and disposes it on every path.
                        theConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A timeout of 0 lets the query run with no time limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            // The result table is named "Product_Serial", so callers read it as
                            // theDataSet.Tables["Product_Serial"].
                            theAdapter.Fill(theDataSet, "Product_Serial");

                        }
                    }
                    catch (Exception ex)
                    {

                        // After an error the DataSet is returned anyway, with no table or with
                        // whatever Fill had loaded before the failure.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }

            return theDataSet;
        }
        //=================================================================================..

        public List<ProductSerialKardexDTO> FindSerialKardex(string ProductSerial)
        {
            // Starts empty so a failed query still yields a non-null list.
            List<ProductSerialKardexDTO> ResultList = new List<ProductSerialKardexDTO>();
            try
            {
                using (IDbConnection Conn = new SqlConnection(this._ConSTR))
                {

                    // Lists every invoice line that carried the given serial, and its columns are
                    // mapped by name onto ProductSerialKardexDTO. The CASE turns the invoice's
                    // one-letter type into a fixed label followed by the invoice number, so a row
                    // with type 'K' and InvoiceNumber 120 yields that type's label and then 120; a
                    // letter outside the eight listed gives NULL. The left join on Customer keeps
                    // invoices that have no customer, with CustomerName set to '', while the inner
                    // joins drop lines missing a product, warehouse or user row. Price > 0
                    // excludes lines whose price is zero, negative or NULL.
                    string query = @"SELECT TOP (100) PERCENT dbo.Product_Serial.ProductSerial,dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName," +
                                    "   dbo.InvoiceItem.Price, CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20))" +
                                              "    WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20))" +
                                              "    WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'H' THEN 'حواله خروج از انبار با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'G' THEN 'حواله ورود به انبار با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) END AS InvoiceType, " +
                                              "    dbo.Anbar.AnbarName, ISNULL(dbo.Customer.FullName, '') AS CustomerName, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, " +
                                              "    dbo.Users.UserName " +
                                  "  FROM         dbo.Product_Serial INNER JOIN" +
                                  "    dbo.Product_Serial_Invoice ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_Invoice.Product_SerialId INNER JOIN" +
                                  "    dbo.InvoiceItem ON dbo.Product_Serial_Invoice.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN" +
                                  "    dbo.Invoice ON dbo.InvoiceItem.InvoiceId  = dbo.Invoice.InvoiceId  INNER JOIN" +
                                  "    dbo.Product ON dbo.Product_Serial.ProductId = dbo.Product.ProductId INNER JOIN" +
                                  "    dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +
                                  "    dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                  "    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                  "    WHERE     (dbo.Product_Serial.ProductSerial = @ProductSerial) AND (dbo.InvoiceItem.Price > 0)  ORDER BY dbo.Product_Serial_Invoice.InvoiceItemId ";

                    // Only @ProductSerial is bound; the match is on the serial text, so every
                    // Product_Serial row with that text contributes its invoice lines.
                    ResultList = ((IEnumerable<ProductSerialKardexDTO>)Conn.Query<ProductSerialKardexDTO>(query, new { ProductSerial }, null, true, null, CommandType.Text)).ToList();
                }
            }
            catch (Exception ex)
            {
                // The error is shown and an empty list is returned.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

            }
            return ResultList;


        }

        /// <summary>
        /// Returns the same columns as FindSerialKardex for all serials at once, with no serial
        /// filter and no price filter, so zero-price lines appear here but not in the single-serial
        /// report.
        /// </summary>
        public List<ProductSerialKardexDTO> FindAllSerialKardex()
        {
            List<ProductSerialKardexDTO> ResultList = new List<ProductSerialKardexDTO>();
            try
            {
                using (IDbConnection Conn = new SqlConnection(this._ConSTR))
                {

                    // Sorted by serial text and then by invoice item id, so with serials "A1" and
                    // "B2" every row of "A1" comes first, in item order, followed by those of
                    // "B2".
                    string query = @"SELECT TOP (100) PERCENT dbo.Product_Serial.ProductSerial,dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName," +
                                    "   dbo.InvoiceItem.Price, CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20))" +
                                              "    WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20))" +
                                              "    WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'H' THEN 'حواله خروج از انبار با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) " +
                                              "    WHEN dbo.Invoice.InvoiceType = 'G' THEN 'حواله ورود به انبار با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) END AS InvoiceType, " +
                                              "    dbo.Anbar.AnbarName, ISNULL(dbo.Customer.FullName, '') AS CustomerName, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, " +
                                              "    dbo.Users.UserName " +
                                  "  FROM         dbo.Product_Serial INNER JOIN" +
                                  "    dbo.Product_Serial_Invoice ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_Invoice.Product_SerialId INNER JOIN" +
                                  "    dbo.InvoiceItem ON dbo.Product_Serial_Invoice.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId INNER JOIN" +
                                  "    dbo.Invoice ON dbo.InvoiceItem.InvoiceId  = dbo.Invoice.InvoiceId  INNER JOIN" +
                                  "    dbo.Product ON dbo.Product_Serial.ProductId = dbo.Product.ProductId INNER JOIN" +
                                  "    dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN" +
                                  "    dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId LEFT OUTER JOIN" +
                                  "    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                 "  ORDER BY dbo.Product_Serial.ProductSerial, dbo.Product_Serial_Invoice.InvoiceItemId ";

                    // The null parameter argument is correct because the query text has no
                    // parameters.
                    ResultList = ((IEnumerable<ProductSerialKardexDTO>)Conn.Query<ProductSerialKardexDTO>(query, null, null, true, null, CommandType.Text)).ToList();
                }
            }
            catch (Exception ex)
            {
                // As in the other Find methods, the error is shown here and the method returns an
                // empty list instead of throwing.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

            }
            return ResultList;


        }
        //=================================================================================..
    }
}
