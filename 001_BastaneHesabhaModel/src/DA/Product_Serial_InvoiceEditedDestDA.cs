/*
 * Lists the serial numbers attached to items of the destination side of edited invoices in a
 * database whose name the caller passes in. The caller's command gets a fixed three-table join
 * with the caller's Criteria appended, its parameters are cleared, and each row becomes a DATA
 * object. Null columns are left unset, and the reader is disposed even when an exception is
 * thrown.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using BastaneHesabha.Model.DTO;
using BastaneHesabha.Model.DATA;
using Welvevik.MODEL.DATA;


namespace BastaneHesabha.Model.DA
{
    public class Product_Serial_InvoiceEditedDestDA
    {


        public Product_Serial_InvoiceEditedDestDA()
        {

        }

        // FindProduct_Serial_InvoiceEditedDestList ===============================================================================================
        public List<Product_Serial_InvoiceEditedDestDATA> FindProduct_Serial_InvoiceEditedDestList(String OldDbName, String Criteria, System.Data.SqlClient.SqlCommand theCommand)
        {
            // Returned empty when nothing matches.
            List<Product_Serial_InvoiceEditedDestDATA> lst = new List<Product_Serial_InvoiceEditedDestDATA>();

            // Note: برای کسب بهترین کارایی مرتب سازی انجام نمیشود _ نباید دسترسی هاي مربوط به مرتب سازی از متن اسکیوال ایجاد شود 

            theCommand.CommandType = CommandType.Text;
            // The inner joins keep only serial rows whose edited-destination item and its header
            // both exist, which lets Criteria use columns of all three tables. The text ends in a
            // space, so Criteria may start with WHERE.
            theCommand.CommandText = "SELECT     " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceEditedDest.Product_SerialId, " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId " +
                                 " FROM " +
                                    OldDbName + ".dbo.InvoiceEditedDest INNER JOIN " +
                                    OldDbName + ".dbo.InvoiceEditedDestItem ON " +
                                    OldDbName + ".dbo.InvoiceEditedDest.InvoiceEditedDestId = " +
                                    OldDbName + ".dbo.InvoiceEditedDestItem.InvoiceEditedDestId INNER JOIN " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceEditedDest ON " +
                                    OldDbName + ".dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId = " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId ";


            theCommand.CommandText = theCommand.CommandText + Criteria;
            // Criteria is appended as is, and since the parameters are cleared here, any values in
            // it must be literal text.
            theCommand.Parameters.Clear();


            using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
            {
                // Positions are resolved once, before the loop, and reused for every row.
                int ColumnPosition_Product_SerialId = theSqlDataReader.GetOrdinal("Product_SerialId");
                int ColumnPosition_InvoiceEditedDestItemId = theSqlDataReader.GetOrdinal("InvoiceEditedDestItemId");


                while (theSqlDataReader.Read())
                {
                    Product_Serial_InvoiceEditedDestDATA item = new Product_Serial_InvoiceEditedDestDATA();

                    // A null column leaves the property at its initial value instead of throwing.
                    if (!theSqlDataReader.IsDBNull(ColumnPosition_Product_SerialId))
                    {
                        item.Product_SerialId = Convert.ToInt32(theSqlDataReader[ColumnPosition_Product_SerialId]);
                    }

                    if (!theSqlDataReader.IsDBNull(ColumnPosition_InvoiceEditedDestItemId))
                    {
                        // Item ids are read as 64-bit values, while serial ids are read as 32-bit.
                        item.InvoiceEditedDestItemId = Convert.ToInt64(theSqlDataReader[ColumnPosition_InvoiceEditedDestItemId]);
                    }

                    lst.Add(item);
                }
            }
            return lst;
        }




    }
}
