/*
 * Reads InvoiceAutoSaveId values as 64-bit integers from the InvoiceAutoSave table of the
 * OldDbName database. Rows are chosen by a caller-supplied condition and fetched through the
 * caller's connected SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class InvoiceAutoSaveDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public InvoiceAutoSaveDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<Int64> GetInvoiceAutoSaveList(string OldDbName,string Criteria,SqlCommand theCommand)
        {
            List<Int64> _InvoiceAutoSaveIdList = new List<Int64>();



            theCommand.CommandType = System.Data.CommandType.Text;
            // Unlike the DISTINCT queries, this one keeps every matching row in the order the
            // server returns it.
            theCommand.CommandText = "SELECT     " + OldDbName + ".dbo.InvoiceAutoSave.InvoiceAutoSaveId " +
                                   " FROM         " + OldDbName + ".dbo.InvoiceAutoSave " +
                                 " WHERE     (1=1 ) " ;
            // Criteria follows WHERE (1=1) as written, so an empty string returns all rows and a
            // filter starts with AND.
            theCommand.CommandText = theCommand.CommandText + Criteria;



            theCommand.Parameters.Clear();
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Convert.ToInt64 keeps ids above the Int32 range intact.
                    Int64 _InvoiceAutoSaveId = Convert.ToInt64(reader["InvoiceAutoSaveId"]);
                    _InvoiceAutoSaveIdList.Add(_InvoiceAutoSaveId);
                }

            }


            return _InvoiceAutoSaveIdList;


        }


        #endregion

    }
}
