/*
 * Reads and deletes serial-to-invoice links in a database whose name the caller passes in. Each
 * method takes the caller's SqlCommand, overwrites its text and clears its parameters. The two
 * Find methods append the caller's Criteria to a fixed SELECT and stream rows from a reader that
 * is disposed even when an exception is thrown. DeleteByInvoiceId removes every link row for one
 * invoice.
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
    public class Product_Serial_InvoiceDA
    {
        public Product_Serial_InvoiceDA()
        {

        }

        // FindAllProduct_SerialId ===============================================================================================
        public List<int> FindAllProduct_SerialId(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            // Returned empty when nothing matches. Duplicate ids are kept, because the query has
            // no DISTINCT.
            List<int> lst = new List<int>();

            // Note: برای کسب بهترین کارایی مرتب سازی انجام نمیشود _ نباید دسترسی هاي مربوط به مرتب سازی از متن اسکیوال ایجاد شود 

            theCommand.CommandType = CommandType.Text;
            // The text ends in a space, so Criteria can start directly with WHERE. It is appended
            // as is, and its values must be literal, since the parameters are cleared below.
            theCommand.CommandText =
                " SELECT " +
                    "  			   Product_SerialId " +

                " FROM " +
                " " + OldDbName + ".dbo.Product_Serial_Invoice ";
            theCommand.CommandText = theCommand.CommandText + Criteria;
            theCommand.Parameters.Clear();

            using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
            {
                while (theSqlDataReader.Read())
                {
                    // Convert.ToInt32 throws on a DBNull Product_SerialId, and the using block
                    // still disposes the reader when that happens.
                    int item = Convert.ToInt32(theSqlDataReader["Product_SerialId"]);
                    lst.Add(item);
                }
            }
            return lst;
        }


        // FindProduct_Serial_InvoiceList ===============================================================================================
        public List<Product_Serial_InvoiceDATA> FindProduct_Serial_InvoiceList(String OldDbName, String Criteria, System.Data.SqlClient.SqlCommand theCommand)
        {
            List<Product_Serial_InvoiceDATA> lst = new List<Product_Serial_InvoiceDATA>();

            // Note: برای کسب بهترین کارایی مرتب سازی انجام نمیشود _ نباید دسترسی هاي مربوط به مرتب سازی از متن اسکیوال ایجاد شود 

            theCommand.CommandType = CommandType.Text;
            // The two inner joins keep only link rows whose invoice item and invoice both exist.
            // This lets Criteria filter on Invoice or InvoiceItem columns as well as on the link
            // table.
            theCommand.CommandText = "SELECT     " +
                                    OldDbName + ".dbo.Product_Serial_Invoice.Product_SerialId, " +
                                    OldDbName + ".dbo.Product_Serial_Invoice.InvoiceItemId " +
                                 " FROM " +
                                    OldDbName + ".dbo.Invoice INNER JOIN " +
                                    OldDbName + ".dbo.InvoiceItem ON " +
                                    OldDbName + ".dbo.Invoice.InvoiceId = " +
                                    OldDbName + ".dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                    OldDbName + ".dbo.Product_Serial_Invoice ON " +
                                    OldDbName + ".dbo.InvoiceItem.InvoiceItemId = " +
                                    OldDbName + ".dbo.Product_Serial_Invoice.InvoiceItemId ";


            theCommand.CommandText = theCommand.CommandText + Criteria;
            theCommand.Parameters.Clear();


            using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
            {
                // Column positions are looked up once, before the loop, and then reused for every
                // row.
                int ColumnPosition_Product_SerialId = theSqlDataReader.GetOrdinal("Product_SerialId");
                int ColumnPosition_InvoiceItemId = theSqlDataReader.GetOrdinal("InvoiceItemId");


                while (theSqlDataReader.Read())
                {
                    Product_Serial_InvoiceDATA item = new Product_Serial_InvoiceDATA();

                    // A null column leaves the property at whatever value a new
                    // Product_Serial_InvoiceDATA starts with, instead of throwing.
                    if (!theSqlDataReader.IsDBNull(ColumnPosition_Product_SerialId))
                    {
                        item.Product_SerialId = Convert.ToInt32(theSqlDataReader[ColumnPosition_Product_SerialId]);
                    }

                    if (!theSqlDataReader.IsDBNull(ColumnPosition_InvoiceItemId))
                    {
                        // Invoice item ids are read as 64-bit values, while serial ids are read as
                        // 32-bit.
                        item.InvoiceItemId = Convert.ToInt64(theSqlDataReader[ColumnPosition_InvoiceItemId]);
                    }

                    lst.Add(item);
                }
            }
            return lst;
        }



        // Delete ===============================================================================================
        public void DeleteByInvoiceId(string OldDbName, int InvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Removes every link row whose InvoiceId matches. The id goes in as a parameter, and a
            // match on zero rows is not an error.
            theCommand.CommandText = " Delete From " + OldDbName + ".dbo.Product_Serial_Invoice " // برای حذف از دیتابیس موقت جاری، دیتابیس جاری را به فرمت ورودی اضافه نمایید
                                    + " where InvoiceId=@InvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.ExecuteNonQuery();
        }




    }
}
