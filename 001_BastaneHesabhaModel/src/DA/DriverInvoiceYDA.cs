/*
 * Reads the DriverInvoiceYId values of the DriverInvoiceY table in the OldDbName database into a
 * list, one row at a time. The caller supplies both the filter and the connected SqlCommand that
 * runs the query.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class DriverInvoiceYDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public DriverInvoiceYDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetDriverInvoiceYList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _DriverInvoiceYIdList = new List<int>();



            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.DriverInvoiceY.DriverInvoiceYId " +
                                   " FROM         " + OldDbName + ".dbo.DriverInvoiceY " +
                                  " Where (1=1) ";
            // Because WHERE (1=1) is already in place, an empty Criteria gives all distinct ids. A
            // non-empty one must go on from it, as in " AND DriverInvoiceYId > 10".
            theCommand.CommandText = theCommand.CommandText + Criteria;



            // Values left on the reused command from earlier calls are dropped here, so any value
            // in Criteria has to be written into the text.
            theCommand.Parameters.Clear();
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int _DriverInvoiceYId = Convert.ToInt32(reader["DriverInvoiceYId"]);
                    _DriverInvoiceYIdList.Add(_DriverInvoiceYId);
                }

            }


            return _DriverInvoiceYIdList;


        }


        #endregion

    }
}
