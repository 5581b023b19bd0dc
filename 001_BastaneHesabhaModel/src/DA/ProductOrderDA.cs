/*
 * Returns the distinct ProductOrderId values of the ProductOrder table in the database named by
 * OldDbName. The caller's filter text is appended to the query, which runs on the caller's
 * connected SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class ProductOrderDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ProductOrderDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetProductOrderList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _ProductOrderIdList = new List<int>();



            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.ProductOrder.ProductOrderId " +
                                   " FROM         " + OldDbName + ".dbo.ProductOrder " +
                                  " Where (1=1) ";
            // Criteria is placed after WHERE (1=1). Empty returns every distinct id, and a filter
            // continues with AND.
            theCommand.CommandText = theCommand.CommandText + Criteria;



            theCommand.Parameters.Clear();
            // The reader is disposed when the using block ends, which frees the shared command for
            // the caller's next query.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int _ProductOrderId = Convert.ToInt32(reader["ProductOrderId"]);
                    _ProductOrderIdList.Add(_ProductOrderId);
                }

            }


            return _ProductOrderIdList;


        }


        #endregion

    }
}
