/*
 * Reads customer rows from a Customer table in a database whose name the caller supplies and
 * places before ".dbo.Customer". This lets the same code query another year's database.
 * FindAllCustomer and SumLandevaniPardakhtiForAvvaleDoreh use the instance's own command and
 * connection, opening and closing it on each call. FindAllCustDATA runs on a command the caller
 * supplies and leaves the connection to that caller. In every method the Criteria text is appended
 * to the SQL as given, so any filter is written by the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BastaneHesabha.Model.DATA;
using Welvevik.MODEL.DATA;

namespace BastaneHesabha.Model.DA
{
    public class CustomerDA
    {
        /// <summary>
        /// Command and connection used by FindAllCustomer and SumLandevaniPardakhtiForAvvaleDoreh.
        /// Each call opens and closes the connection, so calls on one instance must not overlap.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public CustomerDA()
        {
            this.m_sqlcommand = new SqlCommand();
            this.m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = WinUI.Forms.HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary> یک دیتاست از مشتریانی که در سال مالی جاری دخالت دارند تهیه می کند </summary>
        /// <param name="OldDbName">نام دیتابیس سال قبل</param>
        /// <param name="Criteria">criteria</param>
        /// <returns> returns a DataSet</returns>
        public DataSet FindAllCustomer(
            string OldDbName, string Criteria)
        {
            var myD = new DataSet();
            var myA = new SqlDataAdapter();


            m_sqlcommand.CommandType = CommandType.Text;
            // OldDbName and Criteria are inserted verbatim. Criteria sits between the table name
            // and ORDER BY, so it may be empty or a clause such as a WHERE filter. CustomerName
            // joins first and last name with one space.
            m_sqlcommand.CommandText = " SELECT     TOP (100) PERCENT CustomerId, FirstName + ' ' + LastName AS CustomerName  " +
                             "FROM      " + OldDbName + ".dbo.Customer " + Criteria + " ORDER BY CustomerName";
            m_sqlcommand.Parameters.Clear();
            myA.SelectCommand = m_sqlcommand;
            this.m_sqlconn.Open();
            try
            {
                // Fill finds the connection already open and leaves it open, so the finally block
                // is what closes it.
                myA.Fill(myD, "Customer");
            }
            finally
            {
                m_sqlconn.Close();
            }
            return myD;
        }
        /// <summary> مشخصات مشتری به همراه حسابی های
        /// در آن نمایش داده می شود </summary>
        /// <param name="OldDbName">نام دیتابیس سال قبل</param>
        /// <param name="Criteria"></param>
        /// <param name="theCommand">command</param>
        /// <returns> returns a List<CustomerData></returns>
        public System.Collections.Generic.List<CustomerData> FindAllCustDATA(
            string OldDbName, string Criteria, SqlCommand theCommand)
        {
            var B_M_List = new System.Collections.Generic.List<CustomerData>();
            // Runs on the caller's command, so the caller owns its connection and any transaction,
            // and the connection must already be open. Criteria follows "Customer" with no space,
            // so it must begin with one. Parameters already on theCommand are left in place.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "SELECT  * FROM  " + OldDbName + ".dbo.Customer";

            theCommand.CommandText += Criteria;

            using (var dr = theCommand.ExecuteReader())
            {
                // Column ordinals are looked up once, before the loop. GetOrdinal throws if the
                // result lacks any of these columns.
                int CustomerIdNumber = dr.GetOrdinal("CustomerId");
                int Col_Code_Bed = dr.GetOrdinal("Col_Code_Bed");
                int Moien_Code_Bed = dr.GetOrdinal("Moien_Code_Bed");
                int Tafzili_Code_Bed = dr.GetOrdinal("Tafzili_Code_Bed");
                int Col_Code_Bes = dr.GetOrdinal("Col_Code_Bes");
                int Moien_Code_Bes = dr.GetOrdinal("Moien_Code_Bes");
                int Tafzili_Code_Bes = dr.GetOrdinal("Tafzili_Code_Bes");
                int FirstBedBes = dr.GetOrdinal("FirstBedBes");
                while (dr.Read())
                {

                    var myC = new CustomerData();
                    // Each column is copied only when it is not NULL; NULL columns leave that
                    // CustomerData property untouched by this method.
                    if (!(dr.IsDBNull(CustomerIdNumber)))
                    {
                        myC.CustomerId = Convert.ToInt32(dr[CustomerIdNumber].ToString());
                    }
                    if (!(dr.IsDBNull(Col_Code_Bed)))
                    {
                        myC.Col_Code_Bed = dr[Col_Code_Bed].ToString();
                    }
                    if (!(dr.IsDBNull(Moien_Code_Bed)))
                    {
                        myC.Moien_Code_Bed = dr[Moien_Code_Bed].ToString();
                    }
                    if (!(dr.IsDBNull(Tafzili_Code_Bed)))
                    {
                        myC.Tafzili_Code_Bed = dr[Tafzili_Code_Bed].ToString();
                    }
                    if (!(dr.IsDBNull(Col_Code_Bes)))
                    {
                        myC.Col_Code_Bes = dr[Col_Code_Bes].ToString();
                    }
                    if (!(dr.IsDBNull(Moien_Code_Bes)))
                    {
                        myC.Moien_Code_Bes = dr[Moien_Code_Bes].ToString();
                    }
                    if (!(dr.IsDBNull(Tafzili_Code_Bes)))
                    {
                        myC.Tafzili_Code_Bes = dr[Tafzili_Code_Bes].ToString();
                    }
                    if (!(dr.IsDBNull(FirstBedBes)))
                    {
                        // The value passes through ToString and Convert.ToDecimal, so it is parsed
                        // with the current culture.
                        myC.FirstBedBes = Convert.ToDecimal(dr[FirstBedBes].ToString());
                    }
                    B_M_List.Add(myC);
                }
            }

            return B_M_List;
        }



        /// <summary> جمع داریافت پرداخت مشتریان
        /// را به دست  می اورد </summary>
        /// <param name="Criteria"></param>
        /// <param name="OldDbName">نام دیتابیس سال قبل</param>
        /// <returns> returns a decimal</returns>
        public decimal SumLandevaniPardakhtiForAvvaleDoreh(
            string OldDbName, string Criteria)
        {
            decimal dec = 0;
            m_sqlcommand.CommandType = CommandType.Text;
            // SUM returns NULL when no rows match or all values are NULL. Criteria is again
            // appended with no separating space.
            m_sqlcommand.CommandText = "SELECT     SUM(FirstBedBes) AS SumBedBes  " +
                             "FROM     " + OldDbName + ".dbo.Customer";
            m_sqlcommand.CommandText += Criteria;
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            SqlDataReader dr = null;
            try
            {
                dr = m_sqlcommand.ExecuteReader();
                // A NULL sum becomes an empty string through ToString, so in that case dec keeps
                // its starting 0.
                if ((dr.Read()) && (dr["SumBedBes"].ToString() != ""))
                {
                    dec = Convert.ToDecimal(dr["SumBedBes"]);
                }
            }
            finally
            {
                if (dr != null) dr.Close();
                m_sqlconn.Close();
            }
            return dec;
        }


    }
}
