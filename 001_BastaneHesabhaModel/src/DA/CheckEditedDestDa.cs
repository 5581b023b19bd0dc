/*
 * Lists the distinct CheckEditedDestId values found in SanadIndexEditedDest rows that join to a
 * SanadEditedDest, leaving out ids of zero or below; the query runs on the caller's SqlCommand
 * against the database named by OldDbName.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BastaneHesabha.Model.DATA;

namespace BastaneHesabha.Model.DA
{
    public class CheckEditedDestDA
    {
        public CheckEditedDestDA()
        {

        }

        public List<int> GetCheckEditedDestList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _CheckEditedDestList = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.SanadIndexEditedDest.CheckEditedDestId " +
                            " FROM         " + OldDbName + ".dbo.SanadIndexEditedDest INNER JOIN " +
                            OldDbName + ".dbo.SanadEditedDest ON " + OldDbName + ".dbo.SanadIndexEditedDest.SanadEditedDestId = " + OldDbName + ".dbo.SanadEditedDest.SanadEditedDestId " +
                            " WHERE     (" + OldDbName + ".dbo.SanadIndexEditedDest.CheckEditedDestId > 0) ";

          
            // Criteria follows an already open WHERE, so it must be empty or begin with AND, and
            // it may test columns of either joined table.
            theCommand.CommandText += Criteria;


            // Parameters from an earlier use of the shared command are dropped, so Criteria must
            // embed its values as text.
            theCommand.Parameters.Clear();
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                while (theReader.Read())
                {
                    int _Check_Id = System.Convert.ToInt32(theReader["CheckEditedDestId"]);

                    _CheckEditedDestList.Add(_Check_Id);

                }
            }

            return _CheckEditedDestList;
        }








    }
}
