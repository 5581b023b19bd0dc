/*
 * Returns the distinct InvoiceId values of OldDbName's AndroidInvoice table that satisfy a
 * caller-supplied condition, running on the caller's already-open SqlCommand.
 */
using System;
using System.Collections.Generic;
using BastaneHesabha.Model.DTO;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace BastaneHesabha.Model.DA
{
    public class AndroidInvoiceDA
    {
        public List<int> GetAndroidInvoiceList(string OldDbName,string Criteria, SqlCommand theCommand)
        {
            List<int> AndroidInvoiceIdList = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            // The table is named as OldDbName.dbo.AndroidInvoice, so one connection can read
            // another database on the same server. TOP (100) PERCENT returns all matching rows,
            // and with no ORDER BY the ids arrive in whatever order the server yields.
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.AndroidInvoice.InvoiceId  FROM         " + OldDbName + ".dbo.AndroidInvoice  Where (1=1) ";
            theCommand.CommandText += Criteria;
            theCommand.Parameters.Clear();

            using (SqlDataReader r = theCommand.ExecuteReader())
            {
                while (r.Read())
                {
                    int AndroidInvoiceId = Convert.ToInt32(r["InvoiceId"]);
                    AndroidInvoiceIdList.Add(AndroidInvoiceId);
                }
            }
            return AndroidInvoiceIdList;
        }
    }
}
