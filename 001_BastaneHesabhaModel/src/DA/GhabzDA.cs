/*
 * Returns the distinct GhabzId values of the Ghabz table in the database named by OldDbName. The
 * caller's filter text is appended to the query, which runs on the caller's open SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class GhabzDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public GhabzDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetGhabzList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _GhabzIdList = new List<int>();



            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.Ghabz.GhabzId " +
                                   " FROM         " + OldDbName + ".dbo.Ghabz " +
                                  " Where (1=1) ";
            // The fixed (1=1) lets Criteria be empty, which returns all ids, or begin with AND to
            // add conditions.
            theCommand.CommandText = theCommand.CommandText + Criteria;



            // Parameters from any earlier query on this command are removed, so Criteria cannot
            // use them.
            theCommand.Parameters.Clear();
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int _GhabzId = Convert.ToInt32(reader["GhabzId"]);
                    _GhabzIdList.Add(_GhabzId);
                }

            }


            return _GhabzIdList;


        }


        #endregion

    }
}
