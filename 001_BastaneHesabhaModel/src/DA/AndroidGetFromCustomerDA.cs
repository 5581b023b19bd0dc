/*
 * Lists the distinct GetFromCustomerId values of OldDbName's AndroidGetFromCustomer table that
 * match a caller-supplied filter, reading them through the caller's SqlCommand.
 */
using System;
using System.Collections.Generic;
using BastaneHesabha.Model.DTO;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace BastaneHesabha.Model.DA
{
    public class AndroidGetFromCustomerDA
    {
        public List<int> GetAndroidGetFromCustomerList(string OldDbName,string Criteria, SqlCommand theCommand)
        {
            List<int> AndroidGetFromCustomerIdList = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.AndroidGetFromCustomer.GetFromCustomerId  FROM         " + OldDbName + ".dbo.AndroidGetFromCustomer  Where (1=1) ";
            theCommand.CommandText += Criteria;
            theCommand.Parameters.Clear();

            using (SqlDataReader r = theCommand.ExecuteReader())
            {
                while (r.Read())
                {
                    // The column read is GetFromCustomerId, not a name built from the class.
                    // Convert.ToInt32 throws on a DBNull value, and the exception leaves the
                    // method without a list, while the using block still closes the reader.
                    int AndroidGetFromCustomerId = Convert.ToInt32(r["GetFromCustomerId"]);
                    AndroidGetFromCustomerIdList.Add(AndroidGetFromCustomerId);
                }
            }
            return AndroidGetFromCustomerIdList;
        }
    }
}
