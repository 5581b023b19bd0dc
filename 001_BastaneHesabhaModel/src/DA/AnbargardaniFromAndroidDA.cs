/*
 * Returns the distinct AnbargardaniFromAndroidId values in OldDbName's AnbargardaniFromAndroid
 * table that match a caller-supplied clause, using a SqlCommand whose connection the caller has
 * already opened.
 */
using System;
using System.Collections.Generic;
using BastaneHesabha.Model.DTO;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace BastaneHesabha.Model.DA
{
    public class AnbargardaniFromAndroidDA
    {
        public List<int> GetAnbargardaniFromAndroidList(string OldDbName,string Criteria, SqlCommand theCommand)
        {
            List<int> AnbargardaniFromAndroidIdList = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.AnbargardaniFromAndroid.AnbargardaniFromAndroidId  FROM         " + OldDbName + ".dbo.AnbargardaniFromAndroid  Where (1=1) ";
            theCommand.CommandText += Criteria;
            // Parameters are cleared after the text is set, so Criteria cannot refer to
            // @parameters and any filter values must be written into the clause itself; the
            // command keeps this text after the call returns.
            theCommand.Parameters.Clear();

            using (SqlDataReader r = theCommand.ExecuteReader())
            {
                while (r.Read())
                {
                    int AnbargardaniFromAndroidId = Convert.ToInt32(r["AnbargardaniFromAndroidId"]);
                    AnbargardaniFromAndroidIdList.Add(AnbargardaniFromAndroidId);
                }
            }
            return AnbargardaniFromAndroidIdList;
        }
    }
}
