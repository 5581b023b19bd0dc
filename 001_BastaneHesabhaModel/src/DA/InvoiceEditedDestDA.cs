/*
 * Lists the InvoiceEditedDestId values of the InvoiceEditedDest table in the database named by
 * OldDbName. The caller's filter fragment is appended to the query, which runs on the caller's
 * open SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class InvoiceEditedDestDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public InvoiceEditedDestDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetInvoiceEditedDestList(string OldDbName,string Criteria,SqlCommand theCommand)
        {            
             List<int> _InvoiceEditedDestIdList=new List<int>();



             theCommand.CommandType = System.Data.CommandType.Text;
             theCommand.CommandText = "SELECT     " + OldDbName + ".dbo.InvoiceEditedDest.InvoiceEditedDestId "+
                                    " FROM         " + OldDbName + ".dbo.InvoiceEditedDest "+
                                  " WHERE     (1=1 ) " ;
             // Criteria is added as written after WHERE (1=1). An empty string returns every id,
             // and a filter continues with AND.
             theCommand.CommandText = theCommand.CommandText + Criteria;



             // Parameters left on the shared command by earlier calls are dropped before
             // execution, so Criteria has to hold its values in the text itself.
             theCommand.Parameters.Clear();
             using (SqlDataReader reader = theCommand.ExecuteReader())
             {
                 while (reader.Read())
                 {
                     int _InvoiceEditedDestId = Convert.ToInt32(reader["InvoiceEditedDestId"]);
                     _InvoiceEditedDestIdList.Add(_InvoiceEditedDestId);
                 }

             }


             return _InvoiceEditedDestIdList;


        }


        #endregion

    }
}
