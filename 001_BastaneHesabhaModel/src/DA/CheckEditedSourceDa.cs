/*
 * Collects each CheckEditedSourceId that appears, above zero, in a SanadIndexEditedSource row
 * joined to its SanadEditedSource, and returns them once apiece; the caller supplies the
 * SqlCommand and the database name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BastaneHesabha.Model.DATA;

namespace BastaneHesabha.Model.DA
{
    public class CheckEditedSourceDA
    {
        public CheckEditedSourceDA()
        {

        }

        public List<int> GetCheckEditedSourceList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _CheckEditedSourceList = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.SanadIndexEditedSource.CheckEditedSourceId " +
                            " FROM         " + OldDbName + ".dbo.SanadIndexEditedSource INNER JOIN " +
                            OldDbName + ".dbo.SanadEditedSource ON " + OldDbName + ".dbo.SanadIndexEditedSource.SanadEditedSourceId = " + OldDbName + ".dbo.SanadEditedSource.SanadEditedSourceId " +
                            " WHERE     (" + OldDbName + ".dbo.SanadIndexEditedSource.CheckEditedSourceId > 0) ";



            // The WHERE clause is already open, so a non-empty Criteria must begin with AND; it
            // may test either joined table, for example a SanadEditedSource column.
            theCommand.CommandText += Criteria;


            // Leftover parameters are cleared because this query binds none of its own.
            theCommand.Parameters.Clear();
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                while (theReader.Read())
                {
                    int _Check_Id = System.Convert.ToInt32(theReader["CheckEditedSourceId"]);

                    _CheckEditedSourceList.Add(_Check_Id);

                }
            }

            return _CheckEditedSourceList;
        }




    }
}
