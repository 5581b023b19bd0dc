/*
 * Reads the Invoice_TolidId values of the Invoice_Tolid table in the OldDbName database. Rows are
 * filtered by a SQL fragment from the caller and fetched through the caller's connected
 * SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class Invoice_TolidDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public Invoice_TolidDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetInvoice_TolidList(string OldDbName,string Criteria,SqlCommand theCommand)
        {
            List<int> _Invoice_TolidIdList = new List<int>();



            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT     " + OldDbName + ".dbo.Invoice_Tolid.Invoice_TolidId " +
                                   " FROM         " + OldDbName + ".dbo.Invoice_Tolid " +
                                 " WHERE     (1=1 ) " ;
            // Criteria is appended after WHERE (1=1), so it must be empty or begin with AND. There
            // is no DISTINCT, and every matching row is listed.
            theCommand.CommandText = theCommand.CommandText + Criteria;



            // Clearing after the text is built means earlier parameters on the shared command are
            // not available to Criteria.
            theCommand.Parameters.Clear();
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int _Invoice_TolidId = Convert.ToInt32(reader["Invoice_TolidId"]);
                    _Invoice_TolidIdList.Add(_Invoice_TolidId);
                }

            }


            return _Invoice_TolidIdList;


        }


        #endregion

    }
}
