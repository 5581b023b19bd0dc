/*
 * Lists the EditedId column of the FirstDorehEditedArshive table in the OldDbName database. Rows
 * are filtered by a SQL condition from the caller and read through the caller's connected
 * SqlCommand.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Data;

namespace BastaneHesabha.Model.DA
{
    public class FirstDorehEditedArshiveDA
    {

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public FirstDorehEditedArshiveDA()
        {
        }


        #region منابع

        /// <summary>
        /// ساختن مقدار خروجی روال
        /// </summary>
        /// <returns>مقدار بازگشتی</returns>
        public List<int> GetFirstDorehEditedArshiveEditedList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _EditedIdList = new List<int>();



            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.FirstDorehEditedArshive.EditedId " +
                                   " FROM         " + OldDbName + ".dbo.FirstDorehEditedArshive " +
                                  " Where (1=1) ";
            // After WHERE (1=1), Criteria must be empty or start with a connector such as AND. An
            // empty value returns every distinct EditedId.
            theCommand.CommandText = theCommand.CommandText + Criteria;



            // Clearing comes after Criteria is appended, so the filter cannot depend on earlier
            // parameters of the shared command.
            theCommand.Parameters.Clear();
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int _EditedId = Convert.ToInt32(reader["EditedId"]);
                    _EditedIdList.Add(_EditedId);
                }

            }


            return _EditedIdList;


        }


        #endregion

    }
}
