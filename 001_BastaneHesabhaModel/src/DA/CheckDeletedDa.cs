/*
 * Lists each distinct CheckDeletedId referenced by a SanadIndexDeleted row that joins to its
 * SanadDeleted, leaving out ids of zero or below; it uses the caller's SqlCommand and database
 * name the same way the Check queries do.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BastaneHesabha.Model.DATA;

namespace BastaneHesabha.Model.DA
{
    public class CheckDeletedDA
    {
        public CheckDeletedDA()
        {

        }

        public List<int> GetCheckDeletedList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _CheckDeletedList = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            // DISTINCT makes a deleted check appear once even when several index rows point at it.
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.SanadIndexDeleted.CheckDeletedId " +
                            " FROM         " + OldDbName + ".dbo.SanadDeleted INNER JOIN " +
                            OldDbName + ".dbo.SanadIndexDeleted ON " + OldDbName + ".dbo.SanadDeleted.SanadDeletedId = " + OldDbName + ".dbo.SanadIndexDeleted.SanadDeletedId " +
                            " WHERE     (" + OldDbName + ".dbo.SanadIndexDeleted.CheckDeletedId > 0) ";

            // Criteria lands after an open WHERE, so it must be empty or start with AND.
            theCommand.CommandText += Criteria;


            theCommand.Parameters.Clear();
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                while (theReader.Read())
                {
                    int _Check_Id = System.Convert.ToInt32(theReader["CheckDeletedId"]);

                    _CheckDeletedList.Add(_Check_Id);

                }
            }

            return _CheckDeletedList;
        }








    }
}
