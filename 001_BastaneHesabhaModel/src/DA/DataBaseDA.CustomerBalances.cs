/*
 * Computes each customer's net balance from posted voucher lines in a database named by the
 * caller, then writes that balance back as the customer's opening figure. GetCustomerlist and
 * GetCustomerlistWithDate share the m_sqlcommand and m_sqlconn fields: each replaces the command
 * text, clears its parameters, opens the connection only for the Fill and returns a DataSet whose
 * "Customer" table holds CustomerId and Mandeh. ChangeCustomerFirstBedBes takes that DataSet and
 * runs one UPDATE per row through a command the caller supplies.
 */
using System;
using DevExpress.XtraEditors;

namespace BastaneHesabha.Model.DA
{
  public partial class DataBaseDA
    {



        #region GetCustomerlist

        /// <summary>
        /// Sums Bed minus Bes over SanadDetail lines whose column, moien and tafzili codes match
        /// either the customer's Bed or Bes account triple, counting only vouchers with StatusId 1.
        /// ISNULL makes a missing side count as zero, so lines of Bed 500 and Bes 200 yield a
        /// Mandeh of 300. UNION drops identical rows, so a customer whose Bed and Bes triples are
        /// the same is joined once rather than having every line counted twice. Customers with no
        /// matching posted lines are dropped by the inner joins and get no row.
        /// </summary>
        System.Data.DataSet GetCustomerlist(string  OldDbName)
	    {
            System.Data.DataSet dataset = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            m_sqlcommand.CommandText = " SELECT     CustomerId, Mandeh   FROM         (SELECT     TOP (100) PERCENT cust.CustomerId, SUM(ISNULL(sd.Bed, 0)) AS SumBed, SUM(ISNULL(sd.Bes, 0)) AS SumBes, SUM(ISNULL(sd.Bed, 0)" +
                                       " - ISNULL(sd.Bes, 0)) AS Mandeh   FROM     " + OldDbName + ".dbo.SanadDetail AS sd INNER JOIN " +
                                       "                            (SELECT     CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code" +
                                       "                                FROM     " + OldDbName + ".dbo.Customer" +
                                       "                                WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '')" +
                                       "                                UNION" +
                                       "                                SELECT     CustomerId, Col_Code_Bes AS Col_Code, Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code" +
                                       "                                FROM       " + OldDbName + ".dbo.Customer AS Customer_1" +
                                       "                                WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = sd.Col_Code AND " +
                                       "                         cust.Moien_Code = sd.Moien_Code AND cust.Tafzili_Code = sd.Tafzili_Code INNER JOIN" +
                                       "                        " + OldDbName + ".dbo.Sanad ON sd.SanadId = " +OldDbName + ".dbo.Sanad.SanadId  " +
                                       "  WHERE     ( " + OldDbName + ".dbo.Sanad.StatusId = 1) " +
                                       "  GROUP BY cust.CustomerId  " +
                                       "  ORDER BY cust.CustomerId) AS CustomerMandeh_1 ";


            // The shared command may still hold parameters from an earlier call, and this query
            // uses none.
            m_sqlcommand.Parameters.Clear();
            
            dataAdapter.SelectCommand = m_sqlcommand;
            // The connection is opened before the try, so a failed Open leaves nothing to close,
            // while the finally closes it even if Fill throws.
            m_sqlconn.Open();
            try
            {
                dataAdapter.Fill(dataset, "Customer");
            }
            finally
            {
                m_sqlconn.Close();
            }


            
            return dataset;


            
	    }


        /// <summary>
        /// Same balance query as GetCustomerlist, but also restricted to vouchers dated on or
        /// before EndDate.
        /// </summary>
        System.Data.DataSet GetCustomerlistWithDate(string OldDbName, string EndDate)
        {
            System.Data.DataSet dataset = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter();

            // EndDate is parsed with Convert.ToDateTime, so text that cannot be parsed throws
            // FormatException before any query runs. It is then written into the SQL as yyyy/MM/dd
            // with the invariant culture, so the date text does not depend on the machine's
            // regional settings.
            m_sqlcommand.CommandText = " SELECT     CustomerId, Mandeh   FROM         (SELECT     TOP (100) PERCENT cust.CustomerId, SUM(ISNULL(sd.Bed, 0)) AS SumBed, SUM(ISNULL(sd.Bes, 0)) AS SumBes, SUM(ISNULL(sd.Bed, 0)" +
                                       " - ISNULL(sd.Bes, 0)) AS Mandeh   FROM     " + OldDbName + ".dbo.SanadDetail AS sd INNER JOIN " +
                                       "                            (SELECT     CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code" +
                                       "                                FROM     " + OldDbName + ".dbo.Customer" +
                                       "                                WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '')" +
                                       "                                UNION" +
                                       "                                SELECT     CustomerId, Col_Code_Bes AS Col_Code, Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code" +
                                       "                                FROM       " + OldDbName + ".dbo.Customer AS Customer_1" +
                                       "                                WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = sd.Col_Code AND " +
                                       "                         cust.Moien_Code = sd.Moien_Code AND cust.Tafzili_Code = sd.Tafzili_Code INNER JOIN" +
                                       "                        " + OldDbName + ".dbo.Sanad ON sd.SanadId = " + OldDbName + ".dbo.Sanad.SanadId  " +
                                       "  WHERE     ( " + OldDbName + ".dbo.Sanad.StatusId = 1)  AND (" + OldDbName + ".dbo.Sanad.SanadDate<='" + Convert.ToDateTime(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                                       "  GROUP BY cust.CustomerId  " +
                                       "  ORDER BY cust.CustomerId) AS CustomerMandeh_1 ";


            m_sqlcommand.Parameters.Clear();

            dataAdapter.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            try
            {
                dataAdapter.Fill(dataset, "Customer");
            }
            finally
            {
                m_sqlconn.Close();
            }



            return dataset;



        }


        /// <summary>
        /// theCommand must already have an open connection, since this method never opens one, and
        /// ds must contain a "Customer" table. Only customers present in that table are updated, so
        /// customers left out by the balance query keep their FirstBedBes value.
        /// </summary>
        void ChangeCustomerFirstBedBes(string OldDbName, System.Data.DataSet ds,System.Data.SqlClient.SqlCommand theCommand)
        {
            for (int i = 0; i < ds.Tables["Customer"].Rows.Count; i++)
            {
                int _CustomerId = Convert.ToInt32(ds.Tables["Customer"].Rows[i]["CustomerId"]);
                // Mandeh is a SUM over at least one joined row of ISNULL values, so it is never
                // DBNull here and the conversion does not fail on it.
                Decimal _Mandeh = Convert.ToDecimal(ds.Tables["Customer"].Rows[i]["Mandeh"]);

                   theCommand.CommandText = "Update " + OldDbName + ".dbo.Customer " +
          " Set     FirstBedBes=@FirstBedBes where CustomerId=@CustomerId";

                // Parameters are rebuilt on each pass because the same command object is reused
                // for every customer.
                theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@FirstBedBes", _Mandeh);
                   theCommand.Parameters.AddWithValue("@CustomerId", _CustomerId);

                   theCommand.ExecuteNonQuery();



            }
            // Clears the last customer's parameters so the caller gets the command back without
            // leftover values.
            theCommand.Parameters.Clear();

        }



        #endregion
          
    }
}
