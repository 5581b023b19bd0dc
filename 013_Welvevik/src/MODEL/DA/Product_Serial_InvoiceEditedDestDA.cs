/*
 * Keeps the serial links of InvoiceEditedDestItem rows in dbo.Product_Serial_InvoiceEditedDest,
 * one row per pairing of a product serial with such an item. Insert, Delete and
 * DeleteByInvoiceEditedDestItemId write through a SqlCommand the caller has bound to an open
 * connection, clearing its parameters first so one command can serve many calls in sequence; their
 * errors propagate to the caller. FindAllSeialOfInvoice uses its own connection from the string
 * captured in the constructor, reports any failure in a message box and returns the DataSet as it
 * stood.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;


namespace Welvevik.MODEL.DA
{
    public class Product_Serial_InvoiceEditedDestDA
    {
        //================================================================================
        private string _ConSTR;
        /// <summary>
        /// The connection string is read from the static once, when the instance is created.
        /// </summary>
        public Product_Serial_InvoiceEditedDestDA()
        {
            this._ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        //=================================================Insert
        public void Insert(Product_Serial_InvoiceEditedDestDATA My_Serial, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into Product_Serial_InvoiceEditedDest " +
                " (Product_SerialId,InvoiceEditedDestItemId) " +
                " values " +
                " (@Product_SerialId,@InvoiceEditedDestItemId) ";

            // Cleared because the caller may reuse this command for several inserts in a row;
            // duplicate parameter names would otherwise make the command fail.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", My_Serial.Product_SerialId);
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestItemId", My_Serial.InvoiceEditedDestItemId);

            theCommand.ExecuteNonQuery();
        }
        //=================================================Delete
        public void Delete(Product_Serial_InvoiceEditedDestDATA My_Serial, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Both columns must match, so only one serial-to-item pairing is removed; if none
            // exists, the statement affects zero rows without raising an error.
            theCommand.CommandText = "Delete From Product_Serial_InvoiceEditedDest " +
                                     " where Product_SerialId=@Product_SerialId AND InvoiceEditedDestItemId=@InvoiceEditedDestItemId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", My_Serial.Product_SerialId);
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestItemId", My_Serial.InvoiceEditedDestItemId);


            theCommand.ExecuteNonQuery();
        }
        //=================================================Delete
        public void DeleteByInvoiceEditedDestItemId(long InvoiceEditedDestItemId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Removes all serials linked to one edited destination item, for example both rows
            // when two serials were attached to it.
            theCommand.CommandText = "Delete From Product_Serial_InvoiceEditedDest " +
                                     " where  InvoiceEditedDestItemId=@InvoiceEditedDestItemId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestItemId", InvoiceEditedDestItemId);



            theCommand.ExecuteNonQuery();
        }
        //=================================================Find By Part
        public DataSet FindAllSeialOfInvoice(string Criteria)
        {

            DataSet theDataSet = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT  dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId,dbo.Product_Serial_InvoiceEditedDest.Product_SerialId,  dbo.Product_Serial.ProductSerial, dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description " +
                                                 " FROM         dbo.Product_Serial INNER JOIN " +
                                                  "     dbo.Product_Serial_InvoiceEditedDest ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_InvoiceEditedDest.Product_SerialId INNER JOIN " +
                                                  "     dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId = dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId " + Criteria + " " +
                                                " ORDER BY dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId ";

                    theCommand.Parameters.Clear();

                    try
                    {
                        // Opened explicitly; the using blocks close and dispose the connection and
                        // command whether or not Fill succeeds.
                        theConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A timeout of 0 lets the select run without a time limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "Product_Serial");

                        }
                    }
                    catch (Exception ex)
                    {

                        // On error the caller still receives the DataSet, with no table or a
                        // partial one.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }


            return theDataSet;
        }
        //=================================================================================..

    }
}
