/*
 * Returns the InvoiceDeletedId values of the InvoiceDeleted table in the OldDbName database. Rows
 * are chosen by a SQL condition from the caller and read through the caller's connected
 * SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class InvoiceDeletedDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public InvoiceDeletedDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetInvoiceDeletedList(string OldDbName,string Criteria,SqlCommand theCommand)
        {            
             List<int> _InvoiceDeletedIdList=new List<int>();



             theCommand.CommandType = System.Data.CommandType.Text;
             theCommand.CommandText = "SELECT     " + OldDbName + ".dbo.InvoiceDeleted.InvoiceDeletedId "+
                                    " FROM         " + OldDbName + ".dbo.InvoiceDeleted "+
                                  " WHERE     (1=1 ) " ;
             // WHERE (1=1) lets Criteria be empty, which returns every row, or start with AND.
             // There is no DISTINCT, so the list keeps every matching row.
             theCommand.CommandText = theCommand.CommandText + Criteria;



             // Because clearing follows the appending of Criteria, values for the filter cannot be
             // passed as earlier parameters on the reused command.
             theCommand.Parameters.Clear();
             using (SqlDataReader reader = theCommand.ExecuteReader())
             {
                 while (reader.Read())
                 {
                     int _InvoiceDeletedId = Convert.ToInt32(reader["InvoiceDeletedId"]);
                     _InvoiceDeletedIdList.Add(_InvoiceDeletedId);
                 }

             }


             return _InvoiceDeletedIdList;


        }


       
        #endregion

    }
}
