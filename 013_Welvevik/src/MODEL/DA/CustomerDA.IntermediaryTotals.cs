/*
 * Customer data-access routines that each open their own SqlConnection from _ConSTR, run SQL built
 * as text, and report any exception in an XtraMessageBox instead of throwing it. Two methods
 * change a customer's accounting code triples (Col, Moien, Tafzili). One blanks the Bes triple,
 * repoints SanadDetail rows and deletes a Sarfasl row in a single transaction. The other checks
 * for a duplicate BesInMarkaz triple before saving it. Other methods set a customer's VasetehCode,
 * VasetehPorsant or MasirId, or list customers with their region and Vaseteh data; the rest total
 * invoice prices, discounts and Porsant, as one decimal or grouped per invoice customer in a
 * DataSet, with the caller's Criteria text spliced into the SQL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;


using DevExpress.XtraEditors;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Moves a customer's postings from its Bes code triple to its Bed code triple in three
        /// steps. It blanks the customer's three Bes columns, repoints every SanadDetail row
        /// carrying the Bes triple to the Bed triple, and deletes the Sarfasl row with the Bes
        /// triple. All three run in one transaction, so either every step lands or none does.
        /// Returns true only when the commit succeeds; any failure rolls back, shows the message
        /// and returns false.
        /// </summary>
        public bool ChangeBesToBedOfCustomer(CustomerData myCust)
        {
            bool Status = false;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Only the database columns are blanked; myCust still holds the old Bes
                    // values, and the SanadDetail and Sarfasl steps below use them to find their
                    // rows.
                    cmd.CommandText = (" Update Customer   Set Col_Code_Bes = '' , Moien_Code_Bes ='' , Tafzili_Code_Bes = ''  Where CustomerId=@CustomerId ");
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", myCust.CustomerId);

                    try
                    {
                        conn.Open();
                        using (SqlTransaction tran = conn.BeginTransaction())
                        {
                            // The command must be enlisted explicitly; SqlClient refuses to run a
                            // command on a connection with a pending local transaction when its
                            // Transaction property is unset, which is why cmd2 and cmd3 set it
                            // too.
                            cmd.Transaction = tran;
                            try
                            {
                                // The affected row count is not checked, so with an unknown
                                // CustomerId the SanadDetail and Sarfasl steps still run.
                                cmd.ExecuteNonQuery();
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Transaction = tran;
                                    cmd2.Connection = conn;
                                    cmd2.CommandType = CommandType.Text;
                                    // All three Bes codes must match together, so a row sharing
                                    // only the Col or Moien code is left alone. Example: Bes
                                    // 10/1001/5 with Bed 20/2001/5 turns every SanadDetail row
                                    // holding 10/1001/5 into 20/2001/5.
                                    cmd2.CommandText = ("  Update SanadDetail   Set Col_Code = @Col_Code_Bed , Moien_Code =@Moien_Code_Bed ,  Tafzili_Code = @Tafzili_Code_Bed  Where Col_Code = @Col_Code_Bes AND Moien_Code =@Moien_Code_Bes AND  Tafzili_Code = @Tafzili_Code_Bes ");
                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@Col_Code_Bes", myCust.Col_Code_Bes);
                                    cmd2.Parameters.AddWithValue("@Moien_Code_Bes", myCust.Moien_Code_Bes);
                                    cmd2.Parameters.AddWithValue("@Tafzili_Code_Bes", myCust.Tafzili_Code_Bes);
                                    cmd2.Parameters.AddWithValue("@Col_Code_Bed", myCust.Col_Code_Bed);
                                    cmd2.Parameters.AddWithValue("@Moien_Code_Bed", myCust.Moien_Code_Bed);
                                    cmd2.Parameters.AddWithValue("@Tafzili_Code_Bed", myCust.Tafzili_Code_Bed);
                                    cmd2.ExecuteNonQuery();
                                }
                                using (SqlCommand cmd3 = new SqlCommand())
                                {
                                    cmd3.Transaction = tran;
                                    cmd3.Connection = conn;
                                    cmd3.CommandType = CommandType.Text;
                                    // Runs after the SanadDetail rows have been moved off the Bes
                                    // triple; being in the same transaction, the delete is undone
                                    // as well if the commit fails.
                                    cmd3.CommandText = ("Delete From Sarfasl Where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code");
                                    cmd3.Parameters.Clear();
                                    cmd3.Parameters.AddWithValue("@Col_Code", myCust.Col_Code_Bes);
                                    cmd3.Parameters.AddWithValue("@Moien_Code", myCust.Moien_Code_Bes);
                                    cmd3.Parameters.AddWithValue("@Tafzili_Code", myCust.Tafzili_Code_Bes);
                                    cmd3.ExecuteNonQuery();
                                }
                                // Status is set before Commit; if Commit throws, the catch below
                                // resets it to false.
                                Status = true;
                                tran.Commit();

                            }
                            catch (Exception ex)
                            {
                                // The inner catch handles failures once the transaction exists;
                                // the outer catch only sees failures outside the inner try, such
                                // as opening the connection, beginning the transaction or the
                                // rollback itself.
                                Status = false;
                                tran.Rollback();

                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            // False is returned both for a failed open and a failed update, so the caller cannot
            // tell them apart.
            return Status;
        }

        /// <summary>
        /// Saves a customer's three BesInMarkaz codes only when no other customer already holds the
        /// same triple. A SELECT inside the transaction looks for another CustomerId with that
        /// triple. With none it updates, commits and returns true; with one it records that
        /// customer's id and, after the connection is closed, shows a message naming that customer.
        /// Returns false on a duplicate or on any error.
        /// </summary>
        public bool UpdateCodeHesabdariInMarkaz(int CustomerId, string Col_Code_BesInMarkaz, string Moien_Code_BesInMarkaz, string Tafzili_Code_BesInMarkaz)
        {
            bool Status = false;
            // Status2 records that an error message was already shown, so the duplicate message at
            // the end is suppressed after errors.
            bool Status2 = false;
            // Stays 0 unless the duplicate check finds a row with a non-null CustomerId.
            int OldCustId = 0;

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // CustomerId <> @CustomerId excludes the customer being edited, so re-saving
                    // its own unchanged triple is not reported as a duplicate.
                    cmd.CommandText = ("SELECT     CustomerId  FROM         dbo.Customer  WHERE     (CustomerId <> @CustomerId)  AND" +
                                        "(Col_Code_BesInMarkaz = @Col_Code_BesInMarkaz) AND (Moien_Code_BesInMarkaz = @Moien_Code_BesInMarkaz)" +
                                        " AND (Tafzili_Code_BesInMarkaz = @Tafzili_Code_BesInMarkaz)");
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    cmd.Parameters.AddWithValue("@Col_Code_BesInMarkaz", Col_Code_BesInMarkaz);
                    cmd.Parameters.AddWithValue("@Moien_Code_BesInMarkaz", Moien_Code_BesInMarkaz);
                    cmd.Parameters.AddWithValue("@Tafzili_Code_BesInMarkaz", Tafzili_Code_BesInMarkaz);

                    try
                    {
                        conn.Open();
                        using (SqlTransaction tran = conn.BeginTransaction())
                        {
                            cmd.Transaction = tran;
                            try
                            {
                                using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                                {
                                    // Read is called before HasRows so that, when a row exists,
                                    // the reader is already positioned on it for the GetOrdinal
                                    // and IsDBNull reads in the else branch.
                                    PrdrCheck.Read();
                                    if (!PrdrCheck.HasRows)
                                    {
                                        // The reader must be closed before cmd2 runs on the same
                                        // connection, since without multiple active result sets a
                                        // connection allows no other command while a reader is
                                        // open.
                                        PrdrCheck.Close();
                                        using (SqlCommand cmd2 = new SqlCommand())
                                        {
                                            cmd2.Transaction = tran;
                                            cmd2.Connection = conn;
                                            cmd2.CommandType = CommandType.Text;
                                            cmd2.CommandText = (" Update Customer   " +
                                                                "Set Col_Code_BesInMarkaz= @Col_Code_BesInMarkaz, " +
                                                                "     Moien_Code_BesInMarkaz=@Moien_Code_BesInMarkaz , " +
                                                                "    Tafzili_Code_BesInMarkaz=@Tafzili_Code_BesInMarkaz  " +
                                                                " Where CustomerId=@CustomerId ");

                                            cmd2.Parameters.Clear();
                                            cmd2.Parameters.AddWithValue("@CustomerId", CustomerId);
                                            cmd2.Parameters.AddWithValue("@Col_Code_BesInMarkaz", Col_Code_BesInMarkaz);
                                            cmd2.Parameters.AddWithValue("@Moien_Code_BesInMarkaz", Moien_Code_BesInMarkaz);
                                            cmd2.Parameters.AddWithValue("@Tafzili_Code_BesInMarkaz", Tafzili_Code_BesInMarkaz);
                                            cmd2.ExecuteNonQuery();
                                            Status = true;
                                            // Commit happens only in this branch; on a duplicate
                                            // the transaction is disposed uncommitted, which rolls
                                            // it back, and only the SELECT ran inside it.
                                            tran.Commit();
                                        }

                                    }
                                    else
                                    {
                                        Status = false;
                                        // Only the first matching row is read; if several other
                                        // customers share the triple, just one of them is
                                        // reported.
                                        int indexOldCustId = PrdrCheck.GetOrdinal("CustomerId");
                                        if (!PrdrCheck.IsDBNull(indexOldCustId))
                                        {
                                            OldCustId = Convert.ToInt32(PrdrCheck[indexOldCustId]);
                                        }
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                // Setting Status2 here keeps the duplicate message from appearing
                                // after this error message.
                                Status2 = true;
                                tran.Rollback();

                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        Status2 = true;
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }


            // Both flags false means the check ran without error and found a duplicate; OldCustId
            // then holds that other customer's id, or 0 if its CustomerId was null.
            if (Status == false && Status2 == false)
            {
                // Runs as a separate call after the first connection is disposed; the returned
                // FullName and CustomerCode are concatenated into the message text.
                CustomerData myOldCustid = GetByIdByDapper(OldCustId);
                XtraMessageBox.Show("کاربر گرامی : \n\nکد حسابداری وارد شده تکراری است \n\nنام طرف حساب = " + myOldCustid.FullName + "\nکد طرف حساب = " + myOldCustid.CustomerCode);
            }

            return Status;
        }

        /// <summary>
        /// Lists customers with their region name, their Vaseteh customer's FullName and Porsant,
        /// and their own VasetehPorsant, one DTO per row read. Region and the Vaseteh customer
        /// (Customer_1, matched on VasetehCode) are LEFT joined. Customers with no region or no
        /// VasetehCode therefore still appear, and ISNULL turns the missing name into empty text
        /// and the missing amounts into 0.
        /// </summary>
        public IList<SetVasetehForCustomerDTO> FindSetVasetehForCustomerDTO(string Criteria)
        {
            IList<SetVasetehForCustomerDTO> lst = new List<SetVasetehForCustomerDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
cmd.CommandText = (" SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName, dbo.Customer.Address, " +
                        " ISNULL(dbo.Region.RegionName, '')       AS RegionName, ISNULL(Customer_1.FullName, '') AS VasetehName, " +
                        " ISNULL(dbo.Customer.VasetehPorsant, 0) AS VasetehPorsant, ISNULL(Customer_1.Porsant, 0) AS Porsant" +
                        " FROM         dbo.Customer LEFT OUTER JOIN " +
                        "      dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN" +
                        "      dbo.Customer AS Customer_1 ON dbo.Customer.VasetehCode = Customer_1.CustomerId " );
// Criteria lands right after the last join, so it must be empty or begin with WHERE, optionally
// followed by ORDER BY. Because Customer appears twice, a column present in both copies must be
// qualified as dbo.Customer or Customer_1, or the query fails as ambiguous.
cmd.CommandText += Criteria;
cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                        {
                            while (PrdrCheck.Read())
                            {
                                SetVasetehForCustomerDTO ObjVasCust = new SetVasetehForCustomerDTO();
                                // CustomerCode, FullName and Address are read without ISNULL.
                                // Convert.ToString turns a DBNull into empty text, whereas
                                // Convert.ToInt32 on a DBNull CustomerId throws.
                                ObjVasCust.CustomerId = Convert.ToInt32(PrdrCheck["CustomerId"]);
                                ObjVasCust.CustomerCode = Convert.ToString(PrdrCheck["CustomerCode"]);
                                ObjVasCust.FullName = Convert.ToString(PrdrCheck["FullName"]);
                                ObjVasCust.Address = Convert.ToString(PrdrCheck["Address"]);
                                ObjVasCust.RegionName = Convert.ToString(PrdrCheck["RegionName"]);
                                ObjVasCust.VasetehName = Convert.ToString(PrdrCheck["VasetehName"]);
                                ObjVasCust.VasetehPorsant = Convert.ToDecimal(PrdrCheck["VasetehPorsant"]);
                                ObjVasCust.Porsant = Convert.ToDecimal(PrdrCheck["Porsant"]);
                                // If a read or conversion fails midway, the catch shows the error
                                // and the list is returned with the rows added so far.
                                lst.Add(ObjVasCust);
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// Runs the same customer, region and Vaseteh query as FindSetVasetehForCustomerDTO, adding
        /// MasirName from a LEFT join to AndroidMasir on MasirId. The rows go into a DataSet table
        /// named Customer instead of DTOs. A customer with no or an unmatched MasirId still
        /// appears, with MasirName as empty text.
        /// </summary>
        public DataSet FindSetVasetehForCustomerDatasetDTO(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = (" SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName, dbo.Customer.Address, ISNULL(dbo.AndroidMasir.MasirName, '') AS MasirName, " +
                        " ISNULL(dbo.Region.RegionName, '') AS RegionName, ISNULL(Customer_1.FullName, '') AS VasetehName, " +
                        " ISNULL(dbo.Customer.VasetehPorsant, 0) AS VasetehPorsant, ISNULL(Customer_1.Porsant, 0) AS Porsant " +
                        " FROM         dbo.Customer LEFT OUTER JOIN " +
                        "      dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN" +
                        "      dbo.Customer AS Customer_1 ON dbo.Customer.VasetehCode = Customer_1.CustomerId LEFT OUTER JOIN" +
                        "      dbo.AndroidMasir ON dbo.Customer.MasirId = dbo.AndroidMasir.MasirId ");
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        // The connection is opened before Fill, so Fill leaves it open and the
                        // outer using closes it.
                        using (SqlDataAdapter aDap = new SqlDataAdapter(cmd))
                        {
                            aDap.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            aDap.SelectCommand.CommandTimeout = 0;
                            aDap.Fill(ds, "Customer");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            // After an error the DataSet is returned as it stands and may hold no Customer table.
            return ds;
        }
        /// <summary>
        /// Sets a customer's VasetehCode, and overwrites its VasetehPorsant too only when
        /// ChangeVasetehPorsant is true. With false, the stored VasetehPorsant is kept and the
        /// VasetehPorsant argument is ignored. It is a single UPDATE without a transaction; an
        /// unknown CustomerId changes no rows without any error, and failures are shown rather than
        /// returned to the caller.
        /// </summary>
        public void SetVasetehForCustomer(int VasetehCode, int CustomerId, bool ChangeVasetehPorsant, decimal VasetehPorsant)
        {

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    if (ChangeVasetehPorsant == false)
                    {
                        cmd.CommandText = ("update customer  Set VasetehCode=@VasetehCode  Where CustomerId=@CustomerId");

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@VasetehCode", VasetehCode);
                        cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    }
                    else
                    {
                        cmd.CommandText = ("update customer  Set VasetehCode=@VasetehCode , VasetehPorsant=@VasetehPorsant  Where CustomerId=@CustomerId");

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@VasetehCode", VasetehCode);
                        cmd.Parameters.AddWithValue("@VasetehPorsant", VasetehPorsant);
                        cmd.Parameters.AddWithValue("@CustomerId", CustomerId);

                    }
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Points a customer at MasirId with one UPDATE and no transaction; an unknown CustomerId
        /// updates nothing and reports nothing, and errors are only shown.
        /// </summary>
        public void SetMasirForCustomer(int MasirId, int CustomerId)
        {

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = ("update customer  Set MasirId=@MasirId  Where CustomerId=@CustomerId ");

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MasirId", MasirId);
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Sums InvoiceItem.TotalPrice, with Customer joined on each item's VasetehId so Criteria
        /// can filter by that Vaseteh customer. Criteria is appended after the joins, so it must be
        /// empty or a WHERE clause. Returns 0 when nothing matches and also when the query fails,
        /// since the error is only shown.
        /// </summary>
        public decimal SumTotalPriceFYOfVasetehSatri(string Criteria)
        {
            decimal SumTotalPriceF = new decimal();
            SumTotalPriceF = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // ISNULL maps the NULL that SUM yields over zero rows to 0. The LEFT join
                    // keeps items with no VasetehId or no matching customer, so an empty Criteria
                    // totals every invoice item.
                    cmd.CommandText = (" SELECT     ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPriceF " +
                        " FROM         dbo.Invoice INNER JOIN " +
                        " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                        " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ");
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    

                    try
                    {
                        // Each total is read on its own connection, so totals fetched by separate
                        // calls can reflect different data if invoices change between the calls.
                        conn.Open();
                        using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                        {
                            if (PrdrCheck.Read())
                            {
                                // DBNull.ToString() is empty text, so this test skips converting a
                                // null sum; with ISNULL in the query a sum over no matching rows
                                // arrives as 0 either way.
                                if (PrdrCheck["SumTotalPriceF"].ToString() != "")
                                {
                                    SumTotalPriceF = Convert.ToDecimal(PrdrCheck["SumTotalPriceF"]);
                                }
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return SumTotalPriceF;
        }


        /// <summary>
        /// Sums Invoice.TotalPrice, linking Customer through InvoiceVaseteh.VasetehId instead of
        /// through items. The LEFT joins keep invoices without an InvoiceVaseteh row. Each matching
        /// InvoiceVaseteh row repeats its invoice, so an invoice with TotalPrice 500 and two such
        /// rows adds 1000 unless Criteria narrows it to one.
        /// </summary>
        public decimal SumTotalPriceFYOfVasetehKolli(string Criteria)
        {
            decimal SumTotalPriceF = new decimal();
            SumTotalPriceF = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = (" SELECT     ISNULL(SUM(dbo.Invoice.TotalPrice), 0) AS SumTotalPriceF " +
                        " FROM         dbo.Invoice LEFT OUTER JOIN" +
                        " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN" +
                        " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ");
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    

                    try
                    {
                        conn.Open();
                        using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                        {
                            if (PrdrCheck.Read())
                            {
                                if (PrdrCheck["SumTotalPriceF"].ToString() != "")
                                {
                                    SumTotalPriceF = Convert.ToDecimal(PrdrCheck["SumTotalPriceF"]);
                                }
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return SumTotalPriceF;
        }

        /// <summary>
        /// Sums InvoiceItem.DiscountValue, filtered through each item's VasetehId as in
        /// SumTotalPriceFYOfVasetehSatri. The joins yield one row per item, so each item discount
        /// counts once. Returns 0 on no match or on error.
        /// </summary>
        public decimal SumDiscountSatriFYOfVasetehSatri(string Criteria)
        {
            decimal SumDiscountSatriF = new decimal();
            SumDiscountSatriF = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = (" SELECT  ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscountSatriF" +
                        " FROM         dbo.Invoice INNER JOIN" +
                        " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN" +
                        " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ");
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    

                    try
                    {
                        conn.Open();
                        using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                        {
                            if (PrdrCheck.Read())
                            {
                                if (PrdrCheck["SumDiscountSatriF"].ToString() != "")
                                {
                                    SumDiscountSatriF = Convert.ToDecimal(PrdrCheck["SumDiscountSatriF"]);
                                }
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return SumDiscountSatriF;
        }
        /// <summary>
        /// Sums InvoiceItem.DiscountValue while linking Customer through InvoiceVaseteh. Every item
        /// is paired with every InvoiceVaseteh row of its invoice. An item discount of 30 on an
        /// invoice with two such rows therefore adds 60, while with none it adds 30 once because of
        /// the LEFT join.
        /// </summary>
        public decimal SumDiscountSatriFYOfVasetehKolli(string Criteria)
        {
            decimal SumDiscountSatriF = new decimal();
            SumDiscountSatriF = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // The alias here is SumDiscountSatri, without the trailing F, and the reader
                    // below reads that exact name.
                    cmd.CommandText = (" SELECT     ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscountSatri" +
                        " FROM         dbo.Invoice INNER JOIN" +
                        " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN" +
                        " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN" +
                        " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ");
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    

                    try
                    {
                        conn.Open();
                        using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                        {
                            if (PrdrCheck.Read())
                            {
                                if (PrdrCheck["SumDiscountSatri"].ToString() != "")
                                {
                                    SumDiscountSatriF = Convert.ToDecimal(PrdrCheck["SumDiscountSatri"]);
                                }
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return SumDiscountSatriF;
        }

        /// <summary>
        /// Sums the invoice-level TotalDiscount once per invoice, for invoices with at least one
        /// item passing Criteria through that item's VasetehId. The DISTINCT InvoiceId subquery
        /// keeps this from multiplying: joining items directly would count an invoice with three
        /// items and TotalDiscount 100 as 300, while the IN test counts it as 100.
        /// </summary>
        public decimal SumDiscountKolliFYOfVasetehSatri(string Criteria)
        {
            decimal SumDiscountKolliF = new decimal();
            SumDiscountKolliF = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = (" SELECT     ISNULL(SUM(TotalDiscount), 0) AS SumDiscountKolliF " +
                    " FROM         dbo.Invoice " +
                    " WHERE     (InvoiceId IN  " +
                                           " (SELECT DISTINCT Invoice_1.InvoiceId " +
                        " FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                        "  dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                        "  dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ");
                    // Criteria goes inside the subquery, before the two closing parentheses
                    // appended next, so it must be a WHERE clause only; an ORDER BY there is
                    // invalid in a subquery. The inner Invoice is exposed as Invoice_1, so invoice
                    // columns in Criteria must be written through Invoice_1, because dbo.Invoice
                    // there binds to the outer Invoice row.
                    cmd.CommandText += Criteria;
                    cmd.CommandText += " )) ";
                    cmd.Parameters.Clear();
                    

                    try
                    {
                        conn.Open();
                        using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                        {
                            if (PrdrCheck.Read())
                            {
                                if (PrdrCheck["SumDiscountKolliF"].ToString() != "")
                                {
                                    SumDiscountKolliF = Convert.ToDecimal(PrdrCheck["SumDiscountKolliF"]);
                                }
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return SumDiscountKolliF;
        }
        /// <summary>
        /// Gives the same once-per-invoice TotalDiscount total as SumDiscountKolliFYOfVasetehSatri,
        /// but links Customer through InvoiceVaseteh.VasetehId. Repeated item or InvoiceVaseteh
        /// rows only repeat the InvoiceId inside the subquery and do not inflate the sum. The INNER
        /// join to InvoiceItem still drops invoices that have no items.
        /// </summary>
        public decimal SumDiscountKolliFYOfVasetehKolli(string Criteria)
        {
            decimal SumDiscountKolliF = new decimal();
            SumDiscountKolliF = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // The alias is SumDiscountKolli, without the trailing F, and the reader below
                    // reads that exact name.
                    cmd.CommandText = (" SELECT     ISNULL(SUM(TotalDiscount), 0) AS SumDiscountKolli " +
                        " FROM         dbo.Invoice " +
                        " WHERE     (InvoiceId IN  " +
                                              " (SELECT DISTINCT Invoice_1.InvoiceId " +
                       " FROM         dbo.Invoice AS Invoice_1 INNER JOIN" +
                       "                        dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN" +
                       "                        dbo.InvoiceVaseteh ON Invoice_1.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN" +
                       "                        dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ");
                    // As in the other subquery form, Criteria must be a WHERE clause naming
                    // invoice columns through Invoice_1, and the two parentheses added next close
                    // it.
                    cmd.CommandText += Criteria;
                    cmd.CommandText += " )) ";
                    cmd.Parameters.Clear();
                    

                    try
                    {
                        conn.Open();
                        using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                        {
                            if (PrdrCheck.Read())
                            {
                                if (PrdrCheck["SumDiscountKolli"].ToString() != "")
                                {
                                    SumDiscountKolliF = Convert.ToDecimal(PrdrCheck["SumDiscountKolli"]);
                                }
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return SumDiscountKolliF;
        }



        /// <summary>
        /// Sums InvoiceItem.Porsant, with Customer joined on each item's VasetehId. The joins give
        /// one row per item, so each Porsant counts once. Returns 0 for no matches or on error.
        /// </summary>
        public decimal SumPorsantSatriFYOfVasetehSatri(string Criteria)
        {
            decimal SumPorsantSatriF = new decimal();
            SumPorsantSatriF = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = (" SELECT   ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS SumPorsantSatriF" +
                        " FROM         dbo.Invoice INNER JOIN" +
                        " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN" +
                        " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ");
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    

                    try
                    {
                        conn.Open();
                        using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                        {
                            if (PrdrCheck.Read())
                            {
                                if (PrdrCheck["SumPorsantSatriF"].ToString() != "")
                                {
                                    SumPorsantSatriF = Convert.ToDecimal(PrdrCheck["SumPorsantSatriF"]);
                                }
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return SumPorsantSatriF;
        }

        /// <summary>
        /// Sums InvoiceVaseteh.Value_Porsant once per InvoiceVaseteh row, with Customer joined on
        /// that row's VasetehId. Invoices without an InvoiceVaseteh row survive the LEFT join with
        /// a NULL Value_Porsant, which SUM skips, so they add nothing.
        /// </summary>
        public decimal SumPorsantKolliFYOfVasetehKolli(string Criteria)
        {
            decimal SumPorsantKolliF = new decimal();
            SumPorsantKolliF = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = (" SELECT     ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS SumPorsantKolli" +
                        " FROM         dbo.Invoice LEFT OUTER JOIN" +
                        " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN" +
                        " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ");
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    

                    try
                    {
                        conn.Open();
                        using (SqlDataReader PrdrCheck = cmd.ExecuteReader())
                        {
                            if (PrdrCheck.Read())
                            {
                                if (PrdrCheck["SumPorsantKolli"].ToString() != "")
                                {
                                    SumPorsantKolliF = Convert.ToDecimal(PrdrCheck["SumPorsantKolli"]);
                                }
                            }

                        }

                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }
            return SumPorsantKolliF;
        }



        /// <summary>
        /// Returns a DataSet table named Invoice with one row per invoice customer (CustomerId,
        /// FullName, SumValue), totalling Invoice.TotalPrice. The INNER join to InvoiceVaseteh
        /// keeps only invoices that have such a row and repeats an invoice once per row. An invoice
        /// of 500 with two InvoiceVaseteh rows thus adds 1000 to its customer. Customer is joined
        /// on Invoice.CustomerId, so grouping is by the invoice's customer, not by VasetehId.
        /// </summary>
        public DataSet SumTotalPriceFYGroupedOfVasetehKolli(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Criteria sits between the last join and GROUP BY, so it must be empty or a
                    // WHERE clause; a HAVING or ORDER BY there would precede GROUP BY and fail.
                    cmd.CommandText = (" SELECT   dbo.Invoice.CustomerId, dbo.Customer.FullName, " +
                                        " ISNULL(SUM(dbo.Invoice.TotalPrice), 0) AS SumValue " +
                                        " FROM         dbo.Invoice INNER JOIN " +
                                      "      dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                                      "      dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " + Criteria + " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ");
                    cmd.Parameters.Clear();


                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter aDap = new SqlDataAdapter(cmd))
                        {
                            aDap.SelectCommand = cmd;
                            aDap.SelectCommand.CommandTimeout = 0;
                            // The connection was opened before Fill, so Fill leaves it open for
                            // the using to close; the table name Invoice is what callers look up.
                            aDap.Fill(ds, "Invoice");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Returns the same Invoice table shape grouped by invoice customer, with SumValue
        /// totalling InvoiceItem.DiscountValue. All joins are INNER, so invoices lacking items or
        /// InvoiceVaseteh rows are left out. Each item discount is repeated once per InvoiceVaseteh
        /// row of its invoice.
        /// </summary>
        public DataSet SumDiscountSatriFYGroupedOfVasetehKolli(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = (" SELECT    dbo.Invoice.CustomerId, dbo.Customer.FullName," +
                                        " ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumValue " +
                                        " FROM         dbo.Invoice INNER JOIN" +
                                      "      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN" +
                                      "      dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN" +
                                      "      dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria + " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ");
                    cmd.Parameters.Clear();


                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter aDap = new SqlDataAdapter(cmd))
                        {
                            aDap.SelectCommand = cmd;
                            aDap.SelectCommand.CommandTimeout = 0;
                            aDap.Fill(ds, "Invoice");
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // After an error the message is shown and the DataSet is returned as it stands,
            // possibly without an Invoice table.
            return ds;
        }
    }
}
