/*
 * Reads the distinct InvoiceId values of OldDbName's BranchInvoice table under a caller-supplied
 * filter. The constructor prepares its own SqlCommand on a connection built from
 * HomePageForm._ConSTR and does not open it, while GetBranchInvoiceList runs on the command the
 * caller passes in.
 */
using System;
using System.Collections.Generic;
using BastaneHesabha.Model.DTO;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using BastaneHesabha.WinUI.Forms;

namespace BastaneHesabha.Model.DA
{
    public class BranchInvoiceDA
    {
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;

        public BranchInvoiceDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;


        }
        public IList<int> GetBranchInvoiceList(string OldDbName,string Criteria, SqlCommand theCommand)
        {
            IList<int> BranchInvoiceIdList = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.BranchInvoice.InvoiceId  FROM         " + OldDbName + ".dbo.BranchInvoice  Where (1=1) ";
            theCommand.CommandText += Criteria;
            theCommand.Parameters.Clear();

            // The try/finally closes the reader even when a row fails to convert, so the caller's
            // connection can run its next command; an empty result gives an empty list.
            SqlDataReader r = theCommand.ExecuteReader();
            try
            {
                while (r.Read())
                {
                    int BranchInvoiceId = 0;
                    BranchInvoiceId = Convert.ToInt32(r["InvoiceId"]);
                    BranchInvoiceIdList.Add(BranchInvoiceId);
                }
            }
            finally
            {
                r.Close();
            }
            return BranchInvoiceIdList;
        }



    }
}
