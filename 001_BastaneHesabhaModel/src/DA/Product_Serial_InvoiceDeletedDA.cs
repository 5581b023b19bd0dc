/*
 * Lists the serial numbers attached to items of deleted invoices in a database whose name the
 * caller passes in. The single method overwrites the caller's command text with a fixed
 * three-table join, appends the caller's Criteria, clears the parameters and maps each row into a
 * DATA object. A null column is skipped rather than converted.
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
    public class Product_Serial_InvoiceDeletedDA
    {


        public Product_Serial_InvoiceDeletedDA()
        {

        }

        // FindProduct_Serial_InvoiceDeletedList ===============================================================================================
        public List<Product_Serial_InvoiceDeletedDATA> FindProduct_Serial_InvoiceDeletedList(String OldDbName, String Criteria, System.Data.SqlClient.SqlCommand theCommand)
        {
            // Returned empty when no row matches.
            List<Product_Serial_InvoiceDeletedDATA> lst = new List<Product_Serial_InvoiceDeletedDATA>();

            // Note: برای کسب بهترین کارایی مرتب سازی انجام نمیشود _ نباید دسترسی هاي مربوط به مرتب سازی از متن اسکیوال ایجاد شود 

            theCommand.CommandType = CommandType.Text;
            // The inner joins keep only serial rows whose deleted-invoice item and deleted invoice
            // header both exist, so Criteria may filter on columns of any of the three tables. The
            // text ends in a space, so Criteria can begin with WHERE.
            theCommand.CommandText = "SELECT     " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceDeleted.Product_SerialId, " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId " +
                                 " FROM " +
                                    OldDbName + ".dbo.InvoiceDeleted INNER JOIN " +
                                    OldDbName + ".dbo.InvoiceDeletedItem ON " +
                                    OldDbName + ".dbo.InvoiceDeleted.InvoiceDeletedId = " +
                                    OldDbName + ".dbo.InvoiceDeletedItem.InvoiceDeletedId INNER JOIN " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceDeleted ON " +
                                    OldDbName + ".dbo.InvoiceDeletedItem.InvoiceDeletedItemId = " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId ";


            theCommand.CommandText = theCommand.CommandText + Criteria;
            // Criteria must hold its values as literal text, because no parameters remain on the
            // command after this call.
            theCommand.Parameters.Clear();


            using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
            {
                // Ordinals are found once, before the loop, so each row is read by position rather
                // than by name.
                int ColumnPosition_Product_SerialId = theSqlDataReader.GetOrdinal("Product_SerialId");
                int ColumnPosition_InvoiceDeletedItemId = theSqlDataReader.GetOrdinal("InvoiceDeletedItemId");


                while (theSqlDataReader.Read())
                {
                    Product_Serial_InvoiceDeletedDATA item = new Product_Serial_InvoiceDeletedDATA();

                    // A null column leaves the property at its initial value instead of throwing.
                    if (!theSqlDataReader.IsDBNull(ColumnPosition_Product_SerialId))
                    {
                        item.Product_SerialId = Convert.ToInt32(theSqlDataReader[ColumnPosition_Product_SerialId]);
                    }

                    if (!theSqlDataReader.IsDBNull(ColumnPosition_InvoiceDeletedItemId))
                    {
                        // Item ids are read as 64-bit values.
                        item.InvoiceDeletedItemId = Convert.ToInt64(theSqlDataReader[ColumnPosition_InvoiceDeletedItemId]);
                    }

                    lst.Add(item);
                }
            }
            return lst;
        }




    }
}
