/*
 * Reads and writes ExpenseCenter rows in SQL Server and builds reports from the invoice and
 * voucher tables that refer to expense centers. Every method except the Dapper GetById reuses one
 * SqlCommand and one SqlConnection that the constructor creates. Each call resets CommandType,
 * CommandText and Parameters, opens the connection, runs, and closes it in a finally block, so
 * calls on one instance must not overlap or interleave. Both GetById overloads and FindDTO also
 * load the linked customer through CustomerDA. Several queries paste the caller's Criteria text
 * straight into the SQL, and the report queries return the rows in a DataSet table named
 * "ExpenseCenter".
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using System.Linq;
using Welvevik.WinUI.Forms; 
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
 

namespace Welvevik.MODEL.DA
{
    public class ExpenseCenterDA
    {
        /// <summary>
        /// Shared command that every method reconfigures before use; its connection is set once in
        /// the constructor.
        /// </summary>
        private SqlCommand m_sqlcommand;
        /// <summary>
        /// Shared connection built from SplashForm.ConStr; it stays closed between calls and is
        /// opened only for the duration of one method.
        /// </summary>
        private SqlConnection m_sqlconn;
        /// <summary>
        /// Links the command to the connection but does not open it; each method opens and closes
        /// the connection around its own work.
        /// </summary>
        public ExpenseCenterDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        /// <summary>
        /// Criteria goes between FROM and ORDER BY, so it must be empty or a WHERE clause, e.g.
        /// "WHERE ExpenseCenterId = 3" gives "... FROM dbo.ExpenseCenter WHERE ExpenseCenterId = 3
        /// ORDER BY ExpenseCenterId". The DataSet holds one table, "ExpenseCenter", with the id and
        /// name columns.
        /// </summary>
        public DataSet FindExpenseCenterDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = " SELECT     TOP (100) PERCENT ExpenseCenterId, ExpenseCenterName " +
                    " FROM         dbo.ExpenseCenter "
                    + Criteria
                    + " ORDER BY ExpenseCenterId";

            // The shared command may still hold parameters from an earlier call, so they are
            // cleared before this text-only query runs.
            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            // The connection is opened before Fill, and the adapter leaves an already open
            // connection open, so the finally block is what closes it.
            m_sqlconn.Open();
            try
            {
                da.Fill(ds, "ExpenseCenter");
            }
            finally
            {
                m_sqlconn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Uses its own connection from connectionString instead of the shared fields. If no row
        /// matches, FirstOrDefault returns null and so does the method. If the query throws, the
        /// error is shown only when withMessage is true, and the default-constructed object created
        /// first is returned.
        /// </summary>
        public ExpenseCenterDATA GetById(string connectionString, int ExpenseCenterId, bool withMessage)
        {
            ExpenseCenterDATA ExpenseCenterData = new ExpenseCenterDATA();
            try
            {
                using (IDbConnection cn = new SqlConnection(connectionString))
                {
                    string sql = "select * from ExpenseCenter where ExpenseCenterId=@ExpenseCenterId";
                    ExpenseCenterData = cn.Query<ExpenseCenterDATA>(sql, new { ExpenseCenterId = ExpenseCenterId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }
            // The null check covers the no-match case. The customer is loaded only for a positive
            // CustomerId, and the same connection string and withMessage flag are passed on.
            if (ExpenseCenterData != null && ExpenseCenterData.CustomerId > 0)
            {
                CustomerDA CustomerPr = new CustomerDA();
                ExpenseCenterData.Thecustomer = CustomerPr.GetByIdByDapper(connectionString, ExpenseCenterData.CustomerId, withMessage);
            }
            return ExpenseCenterData;
        }

        /// <summary>
        /// Overload on the shared command. It never returns null: when no row matches, the new
        /// object comes back with none of its fields filled in.
        /// </summary>
        public ExpenseCenterDATA GetById(int ExpenseCenter_Id)
        {
            ExpenseCenterDATA ExpenseCenter_data = new ExpenseCenterDATA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from ExpenseCenter where ExpenseCenterId=@ExpenseCenterId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterId", ExpenseCenter_Id);
            m_sqlconn.Open();
            SqlDataReader dr = null;
            try
            {
            dr = m_sqlcommand.ExecuteReader();
            if (dr.Read())
            {
                // Columns are looked up by name, so the query depends on ExpenseCenterName and
                // CustomerId being present in ExpenseCenter.
                int iExpenseCenterName = dr.GetOrdinal("ExpenseCenterName");
                int iCustomerId = dr.GetOrdinal("CustomerId");

                // The id is taken from the argument rather than read from the row.
                ExpenseCenter_data.ExpenseCenterId = ExpenseCenter_Id;
                if (!dr.IsDBNull(iExpenseCenterName))
                {
                    ExpenseCenter_data.ExpenseCenterName = dr.GetString(iExpenseCenterName);
                }
                if (!dr.IsDBNull(iCustomerId))
                {
                    // The value goes through ToString before Convert.ToInt32, so it parses
                    // whatever integer type the column holds.
                    ExpenseCenter_data.CustomerId = Convert.ToInt32(dr[iCustomerId].ToString());
                }
            }
            }
            finally
            {
                // The reader is closed before the connection, and both closes run even when
                // reading throws.
                if (dr != null) dr.Close();
                m_sqlconn.Close();
            }
            // The customer is fetched after the shared connection is closed, using the
            // single-argument GetByIdByDapper overload.
            if (ExpenseCenter_data.CustomerId > 0)
            {
                CustomerDA CustomerPr = new CustomerDA();
                ExpenseCenter_data.Thecustomer = CustomerPr.GetByIdByDapper(ExpenseCenter_data.CustomerId);
            }
            return ExpenseCenter_data;
        }
        /// <summary>
        /// Inserts through the stored procedure InsertToExpenseCenter. No id is passed in and none
        /// is returned. Exceptions reach the caller after the connection has been closed.
        /// </summary>
        public void Insert(ExpenseCenterDATA ExpenseCenter_Data)
        {
            // CommandType must be StoredProcedure so that CommandText is taken as a procedure
            // name.
            m_sqlcommand.CommandType = CommandType.StoredProcedure;
            m_sqlcommand.CommandText = "InsertToExpenseCenter";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterName", ExpenseCenter_Data.ExpenseCenterName);
            m_sqlcommand.Parameters.AddWithValue("@LastDate", ExpenseCenter_Data.LastDate);
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", ExpenseCenter_Data.CustomerId);
            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }
        }
        /// <summary>
        /// Both the success message and the exception text are shown in a message box and nothing
        /// is rethrown, so the caller gets no result either way.
        /// </summary>
        public void Delete(int ExpenseCenter_Id)
        {
            m_sqlcommand.CommandText = "Delete From ExpenseCenter where ExpenseCenterId='" + ExpenseCenter_Id.ToString() + "'";
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
                XtraMessageBox.Show("عملیات حذف انجام شد");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
        }
        /// <summary>
        /// Updates the name, LastDate and CustomerId of the row matched by ExpenseCenterId. The
        /// affected-row count is ignored, so an id that matches no row is not an error, while other
        /// exceptions reach the caller.
        /// </summary>
        public void Update(ExpenseCenterDATA ExpenseCenter_data)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "update ExpenseCenter set ExpenseCenterName=@ExpenseCenterName,LastDate=@LastDate,CustomerId=@CustomerId where ExpenseCenterId=@ExpenseCenterId";

            m_sqlcommand.Parameters.Clear();

            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterName", ExpenseCenter_data.ExpenseCenterName);
            m_sqlcommand.Parameters.AddWithValue("@LastDate", ExpenseCenter_data.LastDate);
            m_sqlcommand.Parameters.AddWithValue("@CustomerId", ExpenseCenter_data.CustomerId);
            m_sqlcommand.Parameters.AddWithValue("@ExpenseCenterId", ExpenseCenter_data.ExpenseCenterId);

            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }
        }



        /// <summary>
        /// Criteria is appended directly after "dbo.ExpenseCenter" with no space and no ORDER BY,
        /// so it must start with a space, e.g. " WHERE ExpenseCenterId &gt; 2". Each row that has a
        /// positive CustomerId triggers a separate customer lookup.
        /// </summary>
        public IList<ExpenseCenterDTO> FindDTO(string Criteria)
        {
            CustomerDA CustomerPr = new CustomerDA();
            IList<ExpenseCenterDTO> colExpenseCenterDTO = new List<ExpenseCenterDTO>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT  * FROM   dbo.ExpenseCenter";
            m_sqlcommand.CommandText += Criteria;
            m_sqlconn.Open();
            SqlDataReader dr = null;
            try
            {
            dr = m_sqlcommand.ExecuteReader();
            while (dr.Read())
            {
                // The ordinal is looked up again on every row; it is needed below for IsDBNull and
                // for indexing.
                int iCustomerId = dr.GetOrdinal("CustomerId");

                ExpenseCenterDTO theExpenseCenterDTO = new ExpenseCenterDTO();
                // The direct cast requires ExpenseCenterId to come back as an int. A NULL name
                // becomes "" through ToString.
                theExpenseCenterDTO.ExpenseCenterId = (int)dr["ExpenseCenterId"];
                theExpenseCenterDTO.ExpenseCenterName = (dr["ExpenseCenterName"]).ToString();
                
                if (!dr.IsDBNull(iCustomerId))
                {
                    int? cusId = Convert.ToInt32(dr[iCustomerId].ToString());
                    // When the id is not positive or no customer is found, CustomerName is left
                    // unset, whereas a NULL CustomerId sets it to "".
                    if (cusId > 0)
                    {
                        CustomerData customer = CustomerPr.GetByIdByDapper((int)cusId);
                        if (customer != null)
                        {
                            // For example, FirstName "A" and LastName "B" give "A B".
                            theExpenseCenterDTO.CustomerName = customer.FirstName + " " + customer.LastName;
                        }
                    }
                }
                else
                {
                    theExpenseCenterDTO.CustomerName = "";
                }
                colExpenseCenterDTO.Add(theExpenseCenterDTO);
            }
            }
            finally
            {
                if (dr != null) dr.Close();
                m_sqlconn.Close();
            }
            return colExpenseCenterDTO;
        }

        /// <summary>
        /// Sums SanadDetail.Bed over detail rows with ExpenseCenterId 1. The inner joins drop
        /// details that have no matching Sanad or Sarfasl row. Criteria is appended after the WHERE
        /// clause, so it must begin with a connective such as AND.
        /// </summary>
        public decimal SumBedOfMHazineh(bool end_Save, string Criteria)
        {
            // new decimal() is 0, which is the result when nothing is summed.
            decimal res = new decimal();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
            "SELECT     SUM(dbo.SanadDetail.Bed) AS Mandeh " +
            "   FROM         dbo.SanadDetail INNER JOIN " +
            "      dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId INNER JOIN " +
            "      dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " +
            "      dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code LEFT OUTER JOIN " +
            "      dbo.ExpenseCenter ON dbo.SanadDetail.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId " +
            "   WHERE     (dbo.SanadDetail.ExpenseCenterId = 1) ";

            // When end_Save is true, only details of Sanad rows with End_Save = 1 are counted.
            if (end_Save)
            {
                m_sqlcommand.CommandText = m_sqlcommand.CommandText + "  AND (Sanad.End_Save = 1) ";
            }
            m_sqlcommand.CommandText = m_sqlcommand.CommandText + Criteria;
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            try
            {
            SqlDataReader dr = m_sqlcommand.ExecuteReader();

            if (dr.Read())
            {
                // SUM over no rows yields NULL, and DBNull's ToString is "", so res stays 0 in
                // that case instead of the conversion throwing.
                if (dr["Mandeh"].ToString() != "")
                {
                    res = Convert.ToDecimal(dr["Mandeh"]);
                }
            }
            dr.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return res;

        }
        /// <summary>
        /// Same query and rules as SumBedOfMHazineh, except that it sums SanadDetail.Bes.
        /// </summary>
        public decimal SumBesOfMHazineh(bool end_Save, string Criteria)
        {
            decimal res = new decimal();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
            "SELECT     SUM(dbo.SanadDetail.Bes) AS Mandeh " +
            "   FROM         dbo.SanadDetail INNER JOIN " +
            "      dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId INNER JOIN " +
            "      dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND " +
            "      dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code LEFT OUTER JOIN " +
            "      dbo.ExpenseCenter ON dbo.SanadDetail.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId " +
            "   WHERE     (dbo.SanadDetail.ExpenseCenterId = 1) ";

            if (end_Save)
            {
                m_sqlcommand.CommandText = m_sqlcommand.CommandText + "  AND (Sanad.End_Save = 1) ";
            }
            m_sqlcommand.CommandText = m_sqlcommand.CommandText + Criteria;
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            try
            {
            SqlDataReader dr = m_sqlcommand.ExecuteReader();

            if (dr.Read())
            {
                // A NULL sum (no matching rows) leaves res at 0.
                if (dr["Mandeh"].ToString() != "")
                {
                    res = Convert.ToDecimal(dr["Mandeh"]);
                }
            }
            dr.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return res;

        }

        /// <summary>
        /// Lists each invoice item on invoices with InvoiceType 'M', with product, group names and
        /// a TotalPrice computed in SQL as Few * AvePurchasePrice, e.g. 3 * 250 = 750. The inner
        /// join to ExpenseCenter drops items without a matching expense center. Criteria sits
        /// between the WHERE clause and ORDER BY, so it must begin with AND.
        /// </summary>
        public DataSet ProductListInExpenseCenterDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = 
            "SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  dbo.Invoice.InvoiceDate, dbo.ProductMainGroup.ProductMainGroupName,  " +
                    " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName,  " +
                    " dbo.InvoiceItem.Few, dbo.InvoiceItem.AvePurchasePrice,  " +
                    " dbo.InvoiceItem.Few * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice " +
                    " FROM         dbo.InvoiceItem INNER JOIN " +
                    " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
                    " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                    " dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN " +
                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    " WHERE     (dbo.Invoice.InvoiceType = 'M') " +
                    Criteria + 
                    " ORDER BY dbo.Invoice.InvoiceDate, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.InvoiceItem.AvePurchasePrice";

            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            try
            {
                // The table name matches the other methods, so callers read the rows from
                // Tables["ExpenseCenter"].
                da.Fill(ds, "ExpenseCenter");
            }
            finally
            {
                m_sqlconn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Groups the 'M' invoice items by product and AvePurchasePrice, so one product at two
        /// prices gives two rows. For example, items of one product at price 100 with Few 2 and 3
        /// give one row with Few 5 and TotalPrice 500. Criteria comes before GROUP BY, so it
        /// filters individual items.
        /// </summary>
        public DataSet ProductListTajammoeiInExpenseCenterDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = 
            "SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
           " dbo.Product.ProductName, SUM(dbo.InvoiceItem.Few) AS Few, " +
           " dbo.InvoiceItem.AvePurchasePrice, SUM(dbo.InvoiceItem.Few)  " +
           " * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice " +
           " FROM         dbo.InvoiceItem INNER JOIN " +
           " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
           " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
           " dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN " +
           " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
           " WHERE     (dbo.Invoice.InvoiceType = 'M') " + Criteria +
           " GROUP BY dbo.InvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName,  " +
           " dbo.InvoiceItem.AvePurchasePrice " +
           " ORDER BY dbo.Product.ProductName, Few, dbo.InvoiceItem.AvePurchasePrice ";

            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            try
            {
                da.Fill(ds, "ExpenseCenter");
            }
            finally
            {
                m_sqlconn.Close();
            }
            return ds;
        }
        /// <summary>
        /// Same as ProductListInExpenseCenterDataSet but for invoices with InvoiceType 'N'.
        /// </summary>
        public DataSet ProductListInExpenseCenterBargashtiDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
            "SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  dbo.Invoice.InvoiceDate, dbo.ProductMainGroup.ProductMainGroupName,  " +
                    " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName,  " +
                    " dbo.InvoiceItem.Few, dbo.InvoiceItem.AvePurchasePrice,  " +
                    " dbo.InvoiceItem.Few * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice " +
                    " FROM         dbo.InvoiceItem INNER JOIN " +
                    " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
                    " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                    " dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN " +
                    " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    " WHERE     (dbo.Invoice.InvoiceType = 'N') " +
                    Criteria +
                    " ORDER BY dbo.Invoice.InvoiceDate, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.InvoiceItem.AvePurchasePrice";

            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            try
            {
                da.Fill(ds, "ExpenseCenter");
            }
            finally
            {
                m_sqlconn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Same grouping as ProductListTajammoeiInExpenseCenterDataSet but for invoices with
        /// InvoiceType 'N'.
        /// </summary>
        public DataSet ProductListTajammoeiInExpenseCenterBargashtiDataSet(string Criteria)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =
            "SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
           " dbo.Product.ProductName, SUM(dbo.InvoiceItem.Few) AS Few, " +
           " dbo.InvoiceItem.AvePurchasePrice, SUM(dbo.InvoiceItem.Few)  " +
           " * dbo.InvoiceItem.AvePurchasePrice AS TotalPrice " +
           " FROM         dbo.InvoiceItem INNER JOIN " +
           " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
           " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
           " dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId INNER JOIN " +
           " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
           " WHERE     (dbo.Invoice.InvoiceType = 'N') " + Criteria +
           " GROUP BY dbo.InvoiceItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName,  " +
           " dbo.InvoiceItem.AvePurchasePrice " +
           " ORDER BY dbo.Product.ProductName, Few, dbo.InvoiceItem.AvePurchasePrice ";

            m_sqlcommand.Parameters.Clear();
            da.SelectCommand = m_sqlcommand;
            m_sqlconn.Open();
            try
            {
                da.Fill(ds, "ExpenseCenter");
            }
            finally
            {
                m_sqlconn.Close();
            }
            return ds;
        }

    }
}
