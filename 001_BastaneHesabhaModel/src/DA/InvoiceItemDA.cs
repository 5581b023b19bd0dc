/*
 * Returns InvoiceItemId values as 64-bit integers for rows of InvoiceItem joined to their Invoice
 * in the OldDbName database. The join lets the caller's Criteria filter on columns of either
 * table, and the query runs on the caller's connected SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class InvoiceItemDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public InvoiceItemDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<Int64> GetInvoiceItemList(string OldDbName,string Criteria,SqlCommand theCommand)
        {            
             List<Int64> _InvoiceIdList=new List<Int64>();



             theCommand.CommandType = System.Data.CommandType.Text;
             // The inner join drops items whose InvoiceId has no matching Invoice row. Column
             // names used in Criteria that exist in both tables need the table prefix.
             theCommand.CommandText = "SELECT     " + OldDbName + ".dbo.InvoiceItem.InvoiceItemId "+
                                    " FROM         " + OldDbName + ".dbo.Invoice INNER JOIN "+ OldDbName + ".dbo.InvoiceItem ON "+OldDbName +
                                    ".dbo.Invoice.InvoiceId="+OldDbName +".dbo.InvoiceItem.InvoiceId "+
                                  " WHERE     (1=1 ) " ;
             // An empty Criteria returns every joined item, and a filter starts with AND after the
             // fixed (1=1).
             theCommand.CommandText = theCommand.CommandText + Criteria;



             theCommand.Parameters.Clear();
             using (SqlDataReader reader = theCommand.ExecuteReader())
             {
                 while (reader.Read())
                 {
                     Int64 _InvoiceId = Convert.ToInt64(reader["InvoiceItemId"]);
                     _InvoiceIdList.Add(_InvoiceId);
                 }

             }


                  return _InvoiceIdList;
            

        }


       
        #endregion

    }
}
