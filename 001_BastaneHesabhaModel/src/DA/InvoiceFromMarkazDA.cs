/*
 * Returns the distinct InvoiceFromMarkazId values of the InvoiceFromMarkaz table in the database
 * named by OldDbName. It narrows them with the caller's SQL condition and runs on a SqlCommand
 * that the caller owns and has connected.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class InvoiceFromMarkazDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public InvoiceFromMarkazDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetInvoiceFromMarkazList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _InvoiceFromMarkazIdList = new List<int>();



            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.InvoiceFromMarkaz.InvoiceFromMarkazId " +
                                   " FROM         " + OldDbName + ".dbo.InvoiceFromMarkaz " +
                                  " Where (1=1) ";
            // Criteria goes after WHERE (1=1) unchanged, so an empty value yields every id and a
            // filter opens with AND.
            theCommand.CommandText = theCommand.CommandText + Criteria;



            // Leftover parameters on the reused command are removed, so the filter cannot refer to
            // them.
            theCommand.Parameters.Clear();
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int _InvoiceFromMarkazId = Convert.ToInt32(reader["InvoiceFromMarkazId"]);
                    _InvoiceFromMarkazIdList.Add(_InvoiceFromMarkazId);
                }

            }


            return _InvoiceFromMarkazIdList;


        }


        #endregion

    }
}
