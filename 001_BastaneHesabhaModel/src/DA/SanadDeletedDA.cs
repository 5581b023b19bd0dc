/*
 * Lists the distinct SanadDeletedId values from OldDbName's SanadDeleted table that pass a
 * caller-built filter, running on the caller's command and connection. DISTINCT collapses repeated
 * ids, and TOP (100) PERCENT keeps every row.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BastaneHesabha.WinUI.Forms;

#endregion
namespace BastaneHesabha.Model.DA
{
    public class SanadDeletedDA
    {

        public SanadDeletedDA()
        {
        }

        //*********************************************************

        public List<int> GetSanadDeletedIdList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> tt = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.SanadDeleted.SanadDeletedId  FROM         " + OldDbName + ".dbo.SanadDeleted  Where (1=1) ";
            // Criteria is raw SQL added after (1=1), so it must be empty or start with AND or OR;
            // the cleared parameter list leaves it no @ values.
            theCommand.CommandText = theCommand.CommandText + Criteria;


            theCommand.Parameters.Clear();

            using (SqlDataReader dr = theCommand.ExecuteReader())
            {
                while (dr.Read())
                {

                    int SanadDeletedId = Convert.ToInt32(dr["SanadDeletedId"]);
                    tt.Add(SanadDeletedId);
                }
            }

            return tt;
        }
    }
}
