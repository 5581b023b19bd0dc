/*
 * Reads the InvoiceEditedSourceId values of the InvoiceEditedSource table in the OldDbName
 * database into a list. The caller provides the filter text and the connected SqlCommand used to
 * run the query.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class InvoiceEditedSourceDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public InvoiceEditedSourceDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetInvoiceEditedSourceList(string OldDbName,string Criteria,SqlCommand theCommand)
        {            
             List<int> _InvoiceEditedSourceIdList=new List<int>();



             theCommand.CommandType = System.Data.CommandType.Text;
             theCommand.CommandText = "SELECT     " + OldDbName + ".dbo.InvoiceEditedSource.InvoiceEditedSourceId "+
                                    " FROM         " + OldDbName + ".dbo.InvoiceEditedSource "+
                                  " WHERE     (1=1 ) " ;
             // With (1=1) already in the WHERE clause, an empty Criteria returns all rows. A
             // non-empty one must add conditions beginning with AND, e.g. " AND
             // InvoiceEditedSourceId > 5".
             theCommand.CommandText = theCommand.CommandText + Criteria;



             // The shared command is emptied of parameters from earlier calls after the text is
             // final, so none of them reach this query.
             theCommand.Parameters.Clear();
             using (SqlDataReader reader = theCommand.ExecuteReader())
             {
                 while (reader.Read())
                 {
                     int _InvoiceEditedSourceId = Convert.ToInt32(reader["InvoiceEditedSourceId"]);
                     _InvoiceEditedSourceIdList.Add(_InvoiceEditedSourceId);
                 }

             }


             return _InvoiceEditedSourceIdList;


        }


        #endregion

    }
}
