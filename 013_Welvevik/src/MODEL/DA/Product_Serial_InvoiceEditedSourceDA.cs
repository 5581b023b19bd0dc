/*
 * Keeps the serial links of InvoiceEditedSourceItem rows in
 * dbo.Product_Serial_InvoiceEditedSource, one row per pairing of a product serial with such an
 * item. The three write methods use a SqlCommand the caller has attached to an open connection,
 * reset its parameters because the same command may be reused, and let exceptions reach the caller
 * so any surrounding transaction can be rolled back there. FindAllSeialOfInvoice creates its own
 * connection from the string captured at construction, shows any error in a message box and
 * returns the DataSet as it stood.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;


namespace Welvevik.MODEL.DA
{
    public class Product_Serial_InvoiceEditedSourceDA
    {
        //================================================================================
        private string _ConSTR;
        /// <summary>
        /// Takes the connection string from the static once, so an instance keeps the value it
        /// found when it was created.
        /// </summary>
        public Product_Serial_InvoiceEditedSourceDA()
        {
            this._ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        //=================================================Insert
        public void Insert(Product_Serial_InvoiceEditedSourceDATA My_Serial, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into Product_Serial_InvoiceEditedSource " +
                " (Product_SerialId,InvoiceEditedSourceItemId) " +
                " values " +
                " (@Product_SerialId,@InvoiceEditedSourceItemId) ";

            // Clearing first avoids adding the same parameter name twice when one command runs
            // several statements.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", My_Serial.Product_SerialId);
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceItemId", My_Serial.InvoiceEditedSourceItemId);

            theCommand.ExecuteNonQuery();
        }
        //=================================================Delete
        public void Delete(Product_Serial_InvoiceEditedSourceDATA My_Serial, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Matches on both columns, so only that single serial link goes; a missing row is
            // silently ignored.
            theCommand.CommandText = "Delete From Product_Serial_InvoiceEditedSource " +
                                     " where Product_SerialId=@Product_SerialId AND InvoiceEditedSourceItemId=@InvoiceEditedSourceItemId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", My_Serial.Product_SerialId);
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceItemId", My_Serial.InvoiceEditedSourceItemId);


            theCommand.ExecuteNonQuery();
        }
        //=================================================Delete
        public void DeleteByInvoiceEditedSourceItemId(long InvoiceEditedSourceItemId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Deletes every serial linked to the given edited source item in one statement.
            theCommand.CommandText = "Delete From Product_Serial_InvoiceEditedSource " +
                                     " where  InvoiceEditedSourceItemId=@InvoiceEditedSourceItemId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceItemId", InvoiceEditedSourceItemId);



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
                    theCommand.CommandText = @"SELECT  dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId,dbo.Product_Serial_InvoiceEditedSource.Product_SerialId,  dbo.Product_Serial.ProductSerial, dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description " +
                                                 " FROM         dbo.Product_Serial INNER JOIN " +
                                                  "     dbo.Product_Serial_InvoiceEditedSource ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_InvoiceEditedSource.Product_SerialId INNER JOIN " +
                                                  "     dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId = dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId " + Criteria + " " +
                                                " ORDER BY dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId ";

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // 0 means the command may run with no time limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "Product_Serial");

                        }
                    }
                    catch (Exception ex)
                    {

                        // After this message the method still returns the DataSet, which may have
                        // no table or only part of the rows.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }


            return theDataSet;
        }
        //=================================================================================..

    }
}
