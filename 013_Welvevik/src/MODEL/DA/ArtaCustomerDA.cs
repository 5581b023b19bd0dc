/*
 * Reads customer records from a separate database, named by the constructor argument, on a local
 * SQL Server instance with Windows authentication. One command and one connection are created per
 * instance and reused by GetAllCustomer. That method opens the connection, reads every matching
 * row into ArtaCustomerDATA objects and closes it in finally, so calls on one instance must not
 * overlap.
 */
using System;
using Welvevik.MODEL.DATA;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class ArtaCustomerDA
    {
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public ArtaCustomerDA(string _ArtaDBName)
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = @"Data Source=.\SERVERWELVEVIK;Initial Catalog=" + _ArtaDBName + @";Integrated Security=SSPI;";
            m_sqlcommand.Connection = m_sqlconn;
        }


        public IList<ArtaCustomerDATA> GetAllCustomer(string Criteria)
        {
            IList<ArtaCustomerDATA> result = new List<ArtaCustomerDATA>();

            m_sqlcommand.CommandType = CommandType.Text;
            // Only rows whose cod1 starts with 130 are returned. Criteria is appended verbatim
            // after this WHERE clause, so it must be empty or begin with a connector such as " AND
            // ...".
            m_sqlcommand.CommandText = "SELECT     cod1, disp1, Address, Tel   FROM         dbo.dcol3  WHERE     (cod1 LIKE '130%') ";
            m_sqlcommand.CommandText += Criteria;

            SqlDataReader rd = null;
            try
            {
                m_sqlconn.Open();
                rd = m_sqlcommand.ExecuteReader();
                while (rd.Read())
                {
                    int ordinalCod1 = rd.GetOrdinal("cod1");
                    int ordinalDisp1 = rd.GetOrdinal("disp1");
                    int ordinalAddress = rd.GetOrdinal("Address");
                    int ordinalTel = rd.GetOrdinal("Tel");

                    ArtaCustomerDATA _Temp = new ArtaCustomerDATA();

                    // A NULL column leaves the property at its default instead of converting
                    // DBNull.
                    if (!rd.IsDBNull(ordinalCod1))
                    {
                        _Temp.Cod1 = Convert.ToString(rd[ordinalCod1]);
                    }

                    if (!rd.IsDBNull(ordinalDisp1))
                    {
                        _Temp.Disp1 = Convert.ToString(rd[ordinalDisp1]);
                    }

                    if (!rd.IsDBNull(ordinalAddress))
                    {
                        _Temp.Address = Convert.ToString(rd[ordinalAddress]);
                    }
                    if (!rd.IsDBNull(ordinalTel))
                    {
                        _Temp.Tel = Convert.ToString(rd[ordinalTel]);
                    }
                    result.Add(_Temp);
                }
                rd.Close();
            }
            catch (Exception ex)
            {
                
                // The error is shown rather than thrown, so the caller gets the rows read before
                // the failure, possibly none.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                if (rd != null) rd.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }

            return result;
        }
    }
}
