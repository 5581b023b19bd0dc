/*
 * Returns the distinct SanadEditedDestId values of OldDbName's SanadEditedDest table that a
 * caller-built filter admits, read on the caller's open command. TOP (100) PERCENT keeps all rows,
 * and DISTINCT removes repeats.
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
    public class SanadEditedDestDA
    {

        public SanadEditedDestDA()
        {
        }
        //*************************************************

        public List<int> GetSanadEditedDestList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> tt = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.SanadEditedDest.SanadEditedDestId  FROM         " + OldDbName + ".dbo.SanadEditedDest  Where (1=1) ";
            // The filter is pasted after (1=1) as raw SQL, so it is empty or starts with a
            // connector; with parameters cleared, it cannot reference any @ name.
            theCommand.CommandText = theCommand.CommandText + Criteria;

            theCommand.Parameters.Clear();

            using (SqlDataReader dr = theCommand.ExecuteReader())
            {
                while (dr.Read())
                {

                    int SanadEditedDestId = Convert.ToInt32(dr["SanadEditedDestId"]);
                    tt.Add(SanadEditedDestId);
                }
            }

            return tt;
        }
    }
}
