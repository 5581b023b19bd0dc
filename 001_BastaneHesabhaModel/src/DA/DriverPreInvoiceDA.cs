/*
 * Returns the DriverPreInvoiceId values of the DriverPreInvoice table in the database named by
 * OldDbName. The query is narrowed by a caller-supplied condition and run on the caller's open
 * SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class DriverPreInvoiceDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public DriverPreInvoiceDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetDriverPreInvoiceList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _DriverPreInvoiceIdList = new List<int>();



            theCommand.CommandType = System.Data.CommandType.Text;
            // DISTINCT removes repeated ids and TOP (100) PERCENT keeps every row, so each id
            // appears at most once, in no guaranteed order.
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.DriverPreInvoice.DriverPreInvoiceId " +
                                   " FROM         " + OldDbName + ".dbo.DriverPreInvoice " +
                                  " Where (1=1) ";
            theCommand.CommandText = theCommand.CommandText + Criteria;



            theCommand.Parameters.Clear();
            // The using block closes the reader at its end, so the same command and connection can
            // run the next query.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int _DriverPreInvoiceId = Convert.ToInt32(reader["DriverPreInvoiceId"]);
                    _DriverPreInvoiceIdList.Add(_DriverPreInvoiceId);
                }

            }


            return _DriverPreInvoiceIdList;


        }


        #endregion

    }
}
