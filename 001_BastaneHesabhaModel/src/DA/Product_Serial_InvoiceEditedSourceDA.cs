/*
 * Lists the serial numbers attached to items of the source side of edited invoices in a database
 * whose name the caller passes in. The caller's command is given a fixed three-table join with the
 * caller's Criteria appended, its parameters are cleared, and the rows are read in order into DATA
 * objects. Null columns are skipped, and the reader is disposed by a using block even when an
 * exception is thrown.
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
    public class Product_Serial_InvoiceEditedSourceDA
    {


        public Product_Serial_InvoiceEditedSourceDA()
        {

        }

        // FindProduct_Serial_InvoiceEditedSourceList ===============================================================================================
        public List<Product_Serial_InvoiceEditedSourceDATA> FindProduct_Serial_InvoiceEditedSourceList(String OldDbName, String Criteria, System.Data.SqlClient.SqlCommand theCommand)
        {
            // Returned empty when no row matches.
            List<Product_Serial_InvoiceEditedSourceDATA> lst = new List<Product_Serial_InvoiceEditedSourceDATA>();

            // Note: برای کسب بهترین کارایی مرتب سازی انجام نمیشود _ نباید دسترسی هاي مربوط به مرتب سازی از متن اسکیوال ایجاد شود 

            theCommand.CommandType = CommandType.Text;
            // The inner joins keep only serial rows whose edited-source item and its header both
            // exist, so Criteria can filter on columns of any of the three tables. The text ends
            // in a space, so Criteria may begin with WHERE.
            theCommand.CommandText = "SELECT     " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceEditedSource.Product_SerialId, " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId " +
                                 " FROM " +
                                    OldDbName + ".dbo.InvoiceEditedSource INNER JOIN " +
                                    OldDbName + ".dbo.InvoiceEditedSourceItem ON " +
                                    OldDbName + ".dbo.InvoiceEditedSource.InvoiceEditedSourceId = " +
                                    OldDbName + ".dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceEditedSource ON " +
                                    OldDbName + ".dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId = " +
                                    OldDbName + ".dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId ";


            theCommand.CommandText = theCommand.CommandText + Criteria;
            // Parameters left from earlier calls are cleared and none are added, so Criteria must
            // carry its values as literal text.
            theCommand.Parameters.Clear();


            using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
            {
                // Looking up the ordinals once, before the loop, avoids a name lookup on every
                // row.
                int ColumnPosition_Product_SerialId = theSqlDataReader.GetOrdinal("Product_SerialId");
                int ColumnPosition_InvoiceEditedSourceItemId = theSqlDataReader.GetOrdinal("InvoiceEditedSourceItemId");


                while (theSqlDataReader.Read())
                {
                    Product_Serial_InvoiceEditedSourceDATA item = new Product_Serial_InvoiceEditedSourceDATA();

                    // A null column leaves the property at its initial value instead of throwing.
                    if (!theSqlDataReader.IsDBNull(ColumnPosition_Product_SerialId))
                    {
                        item.Product_SerialId = Convert.ToInt32(theSqlDataReader[ColumnPosition_Product_SerialId]);
                    }

                    if (!theSqlDataReader.IsDBNull(ColumnPosition_InvoiceEditedSourceItemId))
                    {
                        // Item ids are read as 64-bit values.
                        item.InvoiceEditedSourceItemId = Convert.ToInt64(theSqlDataReader[ColumnPosition_InvoiceEditedSourceItemId]);
                    }

                    lst.Add(item);
                }
            }
            return lst;
        }

    }
}
