/*
 * Returns OldSpeedInvoiceId values, read as 64-bit integers, from the OldSpeedInvoice table of the
 * database named by OldDbName. Rows are filtered by a caller-supplied condition and read through
 * the caller's open SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class OldSpeedInvoiceDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public OldSpeedInvoiceDA()
        {
        }


     

        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<Int64> GetOldSpeedInvoiceList(string OldDbName,string Criteria,SqlCommand theCommand)
        {            
            List<Int64> _OldSpeedInvoiceIdList=new List<Int64>();



             theCommand.CommandType = System.Data.CommandType.Text;
             theCommand.CommandText = "SELECT     " + OldDbName + ".dbo.OldSpeedInvoice.OldSpeedInvoiceId "+
                                    " FROM         " + OldDbName + ".dbo.OldSpeedInvoice "+
                                  " WHERE     (1=1 ) " ;
             // Criteria follows WHERE (1=1) as written: empty returns every row, otherwise it
             // opens with AND. Without DISTINCT, each matching row gives one entry.
             theCommand.CommandText = theCommand.CommandText + Criteria;



             // Parameters from previous use of the command are cleared, so the filter cannot
             // depend on them.
             theCommand.Parameters.Clear();
             using (SqlDataReader reader = theCommand.ExecuteReader())
             {
                 while (reader.Read())
                 {
                     Int64 _OldSpeedInvoiceId = Convert.ToInt64(reader["OldSpeedInvoiceId"]);
                     _OldSpeedInvoiceIdList.Add(_OldSpeedInvoiceId);
                 }

             }


             return _OldSpeedInvoiceIdList;
            

        }


       


        #endregion



    }
}
