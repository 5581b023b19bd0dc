/*
 * Collects the distinct SanadFromBanchId values of OldDbName's SanadFromBanch table that match a
 * caller-built filter, using the command and open connection the caller provides. Repeated ids
 * appear once, and TOP (100) PERCENT keeps the full result.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BastaneHesabha.WinUI.Forms;
using DevExpress.XtraEditors;

#endregion
namespace BastaneHesabha.Model.DA
{
    public class SanadFromBanchDA
    {

        public SanadFromBanchDA()
        {
        }
        //*************************************************

        public List<int> GetSanadFromBanchList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> tt = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.SanadFromBanch.SanadFromBanchId  FROM         " + OldDbName + ".dbo.SanadFromBanch  Where (1=1) ";
            // Criteria is raw SQL appended after (1=1), so it is empty or begins with a connector;
            // the parameter list is cleared, leaving it no @ values.
            theCommand.CommandText = theCommand.CommandText + Criteria;


            theCommand.Parameters.Clear();

            using (SqlDataReader dr = theCommand.ExecuteReader())
            {
                while (dr.Read())
                {

                    int SanadFromBanchId = Convert.ToInt32(dr["SanadFromBanchId"]);
                    tt.Add(SanadFromBanchId);
                }
            }

            return tt;
        }
    }
}
