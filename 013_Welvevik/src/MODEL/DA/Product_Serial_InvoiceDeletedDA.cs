/*
 * Keeps the serial links of deleted invoice items in dbo.Product_Serial_InvoiceDeleted, each row
 * joining one product serial to one InvoiceDeletedItem. Insert and Delete run on a command and
 * open connection supplied by the caller, clear its parameters first because the command may be
 * reused, and let any exception reach the caller. FindAllSeialOfInvoice opens its own connection
 * from the string captured in the constructor, shows any error in a message box and returns the
 * DataSet as it stood.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;


namespace Welvevik.MODEL.DA
{
    public class Product_Serial_InvoiceDeletedDA
    {
        //================================================================================
        private string _ConSTR;
        /// <summary>
        /// Captures SplashForm.ConStr once; later changes to the static do not reach an existing
        /// instance.
        /// </summary>
        public Product_Serial_InvoiceDeletedDA()
        {
            this._ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        //=================================================Insert
        public void Insert(Product_Serial_InvoiceDeletedDATA Product_Serial_InvoiceDeletedData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into Product_Serial_InvoiceDeleted " +
                " (Product_SerialId,InvoiceDeletedItemId) " +
                "  values " +
                " (@Product_SerialId, @InvoiceDeletedItemId) ";


            // Parameters from an earlier use of the shared command are removed so each name is
            // added exactly once.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", Product_Serial_InvoiceDeletedData.Product_SerialId);
            theCommand.Parameters.AddWithValue("@InvoiceDeletedItemId", Product_Serial_InvoiceDeletedData.InvoiceDeletedItemId);

            theCommand.ExecuteNonQuery();
        }
        //=================================================Delete
        public void Delete(long InvoiceDeletedItemId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Removes every serial link of the given deleted item, not a single serial; zero
            // matching rows is not an error.
            theCommand.CommandText = "Delete From Product_Serial_InvoiceDeleted " +
                                    " Where (InvoiceDeletedItemId=@InvoiceDeletedItemId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceDeletedItemId", InvoiceDeletedItemId);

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
                    theCommand.CommandText = @"SELECT  dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId,dbo.Product_Serial_InvoiceDeleted.Product_SerialId,  dbo.Product_Serial.ProductSerial, dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description " +
                                                 " FROM         dbo.Product_Serial INNER JOIN " +
                                                  "     dbo.Product_Serial_InvoiceDeleted ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_InvoiceDeleted.Product_SerialId INNER JOIN " +
                                                  "     dbo.InvoiceDeletedItem ON dbo.InvoiceDeletedItem.InvoiceDeletedItemId = dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId " + Criteria + " " +
                                                " ORDER BY dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId ";

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // 0 removes the command time limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "Product_Serial");

                        }
                    }
                    catch (Exception ex)
                    {

                        // The DataSet is returned even after this error, possibly without any
                        // table.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }


            return theDataSet;
        }
        //=================================================================================..
    }
}
