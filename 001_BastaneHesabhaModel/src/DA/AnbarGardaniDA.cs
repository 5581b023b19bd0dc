/*
 * Collects the distinct AnbarGardaniId values of OldDbName's AnbarGardani table, filtered by
 * caller-supplied criteria, into a list of ints, using the SqlCommand and open connection the
 * caller passes in.
 */
using System;
using System.Collections.Generic;
using BastaneHesabha.Model.DTO;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace BastaneHesabha.Model.DA
{
    public class AnbarGardaniDA
    {
        public List<int> GetAnbarGardaniList(string OldDbName,string Criteria, SqlCommand theCommand)
        {
            List<int> AnbarGardaniIdList = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            // Criteria is appended after "Where (1=1)", so it must start with AND or OR, for
            // example " AND X = 5"; an empty string returns every id.
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.AnbarGardani.AnbarGardaniId  FROM         " + OldDbName + ".dbo.AnbarGardani  Where (1=1) ";
            theCommand.CommandText += Criteria;
            theCommand.Parameters.Clear();

            using (SqlDataReader r = theCommand.ExecuteReader())
            {
                while (r.Read())
                {
                    int AnbarGardaniId = Convert.ToInt32(r["AnbarGardaniId"]);
                    AnbarGardaniIdList.Add(AnbarGardaniId);
                }
            }
            return AnbarGardaniIdList;
        }
    }
}
