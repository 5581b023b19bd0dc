/*
 * Collects the DriverInvoiceId values from the DriverInvoice table of the database named by
 * OldDbName. It narrows them with a SQL fragment from the caller and runs on a SqlCommand that the
 * caller owns and has already connected.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class DriverInvoiceDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public DriverInvoiceDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetDriverInvoiceList(string OldDbName,string Criteria,SqlCommand theCommand)
        {
            List<int> _DriverInvoiceIdList = new List<int>();



            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.DriverInvoice.DriverInvoiceId " +
                                   " FROM         " + OldDbName + ".dbo.DriverInvoice " +
                                  " Where (1=1) ";
            // Criteria is added as written after WHERE (1=1). An empty string returns every id,
            // and a non-empty filter has to continue the condition, for example with AND.
            theCommand.CommandText = theCommand.CommandText + Criteria;



            // Parameters are cleared after the text is built, so Criteria cannot use parameters
            // that were added earlier to the shared command.
            theCommand.Parameters.Clear();
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int _DriverInvoiceId = Convert.ToInt32(reader["DriverInvoiceId"]);
                    _DriverInvoiceIdList.Add(_DriverInvoiceId);
                }

            }


            return _DriverInvoiceIdList;


        }


        #endregion

    }
}
