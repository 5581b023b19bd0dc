/*
 * Runs aggregate queries, a few lookups and one update against the invoice, invoice item,
 * intermediary link and customer tables in SQL Server, for reports grouped by customer or totalled
 * over a filter. Each method opens its own connection from _ConSTR and builds a fixed SQL text.
 * Most of them append a caller-supplied Criteria string verbatim at a set point in that text, so
 * the caller must pass SQL that is valid there, such as a WHERE clause or an empty string. DataSet
 * methods fill a table named "Invoice", and the methods with out parameters zero their outputs
 * before reading the single row an ungrouped aggregate returns. Methods share no state beyond the
 * connection string and can be called in any order. Every method but IsNewMoshtari shows the
 * exception text in a message box on failure, while IsNewMoshtari returns false silently.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;

using System.Windows.Forms;
 using DevExpress.XtraEditors;
  
namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        #region Grouped Queries
        /// <summary>
        /// Returns one row per customer with CustomerId, FullName and SumValue, where SumValue adds
        /// Invoice.TotalDiscount over the rows produced by joining each invoice to its customer and
        /// to its InvoiceVaseteh rows. Because these are inner joins, invoices with no
        /// InvoiceVaseteh row drop out. Criteria sits between the joins and GROUP BY, so it may
        /// filter on columns of all three tables, and an empty string sums over every linked
        /// invoice.
        /// </summary>
        public DataSet SumDiscountKolliFYGroupedOfVasetehKolli(String Criteria)
        {
            DataSet ds = new DataSet();
            
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    // ISNULL turns a NULL sum into 0, but with GROUP BY a customer appears only if
                    // at least one joined row survives Criteria, so customers without matching
                    // invoices are absent rather than listed with 0.
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, " +
                                      " ISNULL(SUM(dbo.Invoice.TotalDiscount), 0) AS SumValue " +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " + Criteria +
                                      " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    // The command carries no parameters, so any filter values must already be
                    // written into the Criteria text.
                    cmd.Parameters.Clear();
                    

                    try
                    {
                        Connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            // Zero removes the command timeout, so a long aggregate waits until
                            // the server finishes instead of failing after the default 30 seconds.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // The result table is always named "Invoice" here, whatever the sum,
                            // and callers read it by that name.
                            adapter.Fill(ds, "Invoice");

                        }
                    }
                    catch (Exception ex)
                    {
                        // After the message the method still returns ds; if opening the connection
                        // failed, that DataSet holds no tables at all.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return ds;

        }

        /// <summary>
        /// Same shape as SumDiscountKolliFYGroupedOfVasetehKolli, but SumValue adds
        /// InvoiceVaseteh.Value_Porsant, a column of the link row itself, so each InvoiceVaseteh
        /// row that passes Criteria contributes its own value once.
        /// </summary>
        public DataSet SumPorsantKolliFYGroupedOfVasetehKolli(String Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, " +
                                      " ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS SumValue " +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " + Criteria +
                                      " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(ds, "Invoice");

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return ds;

        }

        /// <summary>
        /// Groups by customer the sum of InvoiceItem.TotalPrice over every item row of the invoices
        /// that pass Criteria. Joining InvoiceItem instead of InvoiceVaseteh means invoices without
        /// items contribute nothing and Criteria can filter on item columns, for example an
        /// item-level intermediary.
        /// </summary>
        public DataSet SumTotalPriceFYGroupedOfVasetehSatri(String Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, " +
                                      " ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumValue " +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " + Criteria +
                                      " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(ds, "Invoice");

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return ds;

        }

        /// <summary>
        /// Same join and grouping as SumTotalPriceFYGroupedOfVasetehSatri, but SumValue adds
        /// InvoiceItem.DiscountValue, the discount recorded on each item row.
        /// </summary>
        public DataSet SumDiscountSatriFYGroupedOfVasetehSatri(String Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, " +
                                      " ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumValue " +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " + Criteria +
                                      " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(ds, "Invoice");

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return ds;

        }

        /// <summary>
        /// Sums the invoice-level TotalDiscount per customer while filtering through item rows. The
        /// item join happens only inside the IN subquery, which yields each qualifying InvoiceId
        /// once, so the outer sum sees each invoice once. For example, an invoice with three
        /// matching items and TotalDiscount 50 adds 50, where joining InvoiceItem directly in the
        /// outer query would add 150.
        /// </summary>
        public DataSet SumDiscountKolliFYGroupedOfVasetehSatri(String Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    // Criteria lands inside the subquery, just before its closing parentheses, so
                    // it must refer to the inner names dbo.Invoice, dbo.Customer and
                    // dbo.InvoiceItem rather than the outer aliases Invoice_0 and Customer_0.
                    cmd.CommandText = " SELECT     Invoice_0.CustomerId, Customer_0.FullName, " +
                                      " ISNULL(SUM(Invoice_0.TotalDiscount), 0) AS SumValue " +
                                      " FROM         dbo.Invoice AS Invoice_0 INNER JOIN " +
                                      "       dbo.Customer AS Customer_0 ON Invoice_0.CustomerId = Customer_0.CustomerId " +
                                      " WHERE     (Invoice_0.InvoiceId IN " +
                                      "       (SELECT DISTINCT dbo.Invoice.InvoiceId " +
                                      "         FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " + Criteria + " )) " +
                                      " GROUP BY Invoice_0.CustomerId, Customer_0.FullName ";
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(ds, "Invoice");

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return ds;

        }

        /// <summary>
        /// Groups by customer the sum of InvoiceItem.Porsant across the item rows that pass
        /// Criteria, using the same joins as the other item-based methods.
        /// </summary>
        public DataSet SumPorsantSatriFYGroupedOfVasetehSatri(String Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Invoice.CustomerId, dbo.Customer.FullName, " +
                                      " ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS SumValue " +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " + Criteria +
                                      " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName ";
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(ds, "Invoice");

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return ds;

        }

        #endregion

        #region Sanad

        /// <summary>
        /// Returns true when no SanadDetail row outside ElseSanadId carries either the debit code
        /// triple or the credit code triple. Any such row, or any error, yields false.
        /// </summary>
        public bool IsNewMoshtari(int ElseSanadId, string Col_CodeBed, string Moien_CodeBed, string Tafzili_CodeBed,
                                   string Col_CodeBes, string Moien_CodeBes, string Tafzili_CodeBes)
        {
            bool Result = false;

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    // AND binds tighter than OR in SQL, so the condition reads as (debit triple
                    // and not ElseSanadId) OR (credit triple and not ElseSanadId). TOP (1) is
                    // enough because only the existence of a row matters.
                    cmd.CommandText = "SELECT   TOP (1) SanadId  " +
                                      "  FROM  dbo.SanadDetail  " +
                                      "  WHERE  (Col_Code = @Col_CodeBed) AND " +
                                      " (Moien_Code = @Moien_CodeBed) AND " +
                                      " (Tafzili_Code = @Tafzili_CodeBed) AND " +
                                      " (SanadId <> @ElseSanadId) OR " +
                                      " (Col_Code = @Col_CodeBes) AND " +
                                      " (Moien_Code = @Moien_CodeBes) AND " +
                                      " (Tafzili_Code = @Tafzili_CodeBes) AND " +
                                      " (SanadId <> @ElseSanadId) ";

                    cmd.Parameters.Clear();
                    // A null code becomes an empty string, so every parameter gets a value and a
                    // missing code matches only rows whose code is the empty string.
                    cmd.Parameters.AddWithValue("@Col_CodeBed", Col_CodeBed ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Moien_CodeBed", Moien_CodeBed ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Tafzili_CodeBed", Tafzili_CodeBed ?? string.Empty);
                    // @ElseSanadId is defined once but used in both halves of the OR, so the
                    // excluded document applies to the debit and the credit match alike.
                    cmd.Parameters.AddWithValue("@ElseSanadId", ElseSanadId);
                    cmd.Parameters.AddWithValue("@Col_CodeBes", Col_CodeBes ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Moien_CodeBes", Moien_CodeBes ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Tafzili_CodeBes", Tafzili_CodeBes ?? string.Empty);
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader Reader = cmd.ExecuteReader())
                        {
                            // The result of Read is not needed because HasRows alone tells whether
                            // the query found a row.
                            Reader.Read();
                            if (!Reader.HasRows)
                            {
                                Result = true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // A failed query returns false, the same answer as finding an existing
                        // row, so callers cannot tell the two apart.
                        Result = false;
                    }
                }
            }
            return Result;
        }

        #endregion

        #region Montakhabin

        /// <summary>
        /// Lists the distinct customers whose invoices are linked through InvoiceVaseteh to the
        /// given intermediary, together with the customer's and the intermediary's code, name and
        /// phone numbers. Results go into a table named "Invoice", and on error the user sees the
        /// message and gets the DataSet as filled so far.
        /// </summary>
        public DataSet GetVasetehBedehkaranList(int VasetehId)
        {
            DataSet ds = new DataSet();

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    // Customer is joined twice: once for the buyer through Invoice.CustomerId and
                    // once, as Customer_1, for the intermediary through InvoiceVaseteh.VasetehId.
                    // DISTINCT collapses the rows of several invoices for the same buyer into one,
                    // because no invoice-level column is selected. TOP (100) PERCENT keeps every
                    // row, and SumBed is the literal 0 in every row.
                    cmd.CommandText = " SELECT DISTINCT       " +
                                      "      TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, " +
                                      "       dbo.Customer.OfficeTel AS CustomerTel, dbo.Customer.OfficeMobile AS CustomerMobile, dbo.Customer.Address AS CustomerAddress,  " +
                                      "       dbo.InvoiceVaseteh.VasetehId, Customer_1.CustomerCode AS VasetehCode, Customer_1.FullName AS VasetehName, Customer_1.OfficeTel AS VasetehTel," +
                                      "       Customer_1.OfficeMobile AS VasetehMobile,  0 AS SumBed " +
                                      " FROM         dbo.Invoice INNER JOIN  " +
                                      "       dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId INNER JOIN " +
                                      "       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                      "       dbo.Customer AS Customer_1 ON dbo.InvoiceVaseteh.VasetehId = Customer_1.CustomerId " +
                                      " WHERE     (dbo.InvoiceVaseteh.VasetehId = @VasetehId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("VasetehId", VasetehId);


                    try
                    {
                        Connection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            adapter.SelectCommand = cmd;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(ds, "Invoice");

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return ds;

        }

        #endregion

        #region RFID

        /// <summary>
        /// Overwrites Customer.Etebar with the given amount for one CustomerId and returns nothing.
        /// Errors are shown in a message box and not passed on to the caller.
        /// </summary>
        public void UpdateEtebarByRFID(int CustomerId, decimal Etebar)
        {
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update Customer set Etebar=@Etebar  where CustomerId=@CustomerId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Etebar", Etebar);
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        Connection.Open();
                        // The affected row count is discarded, so an unknown CustomerId changes
                        // nothing and raises no error.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

        }
        #endregion

        #region Taviyeh

        /// <summary>
        /// Totals the invoice-level payment columns FNaghd, FCheck, Fcart and FNesieh over the
        /// invoices selected by Criteria and returns them through the four out parameters.
        /// </summary>
        public void SumTaviyehFOfVasetehKolli(string Criteria, out decimal SumNaghdF, out decimal SumCheckF, out decimal SumCartF, out decimal SumNesiehF)
        {
            // The outputs start at 0, so a failed query, or one returning no row, leaves the
            // caller with zeros rather than unassigned values.
            SumNaghdF = 0;
            SumCheckF = 0;
            SumCartF = 0;
            SumNesiehF = 0;

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    // The LEFT OUTER JOINs keep invoices that have no intermediary link. Here
                    // Customer is the intermediary reached through InvoiceVaseteh.VasetehId, not
                    // the buyer, so Criteria conditions on Customer columns filter by
                    // intermediary.
                    cmd.CommandText = "SELECT     ISNULL(SUM(dbo.Invoice.FNaghd), 0) AS SumNaghdF, " +
                                      " ISNULL(SUM(dbo.Invoice.FCheck), 0) AS SumCheckF, ISNULL(SUM(dbo.Invoice.Fcart), 0) " +
                                      " AS SumCartF, ISNULL(SUM(dbo.Invoice.FNesieh), 0) AS SumNesiehF " +
                                      " FROM         dbo.Invoice LEFT OUTER JOIN " +
                                      " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                                      " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    // Criteria is appended after the last join and there is no GROUP BY, so the
                    // query returns exactly one aggregate row; Criteria may be empty to total
                    // every invoice.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataReader Reader = cmd.ExecuteReader())
                        {
                            // Columns are looked up by their aliases, so the order of the SELECT
                            // list does not matter, but each alias must stay spelled exactly as in
                            // the query text.
                            int n = Reader.GetOrdinal("SumNaghdF");
                            int c = Reader.GetOrdinal("SumCheckF");
                            int Cartcol = Reader.GetOrdinal("SumCartF");
                            int F = Reader.GetOrdinal("SumNesiehF");
                            if (Reader.Read())
                            {
                                if (!Reader.IsDBNull(n))
                                    SumNaghdF = Convert.ToDecimal(Reader[n].ToString());
                                if (!Reader.IsDBNull(c))
                                    SumCheckF = Convert.ToDecimal(Reader[c].ToString());
                                if (!Reader.IsDBNull(Cartcol))
                                    SumCartF = Convert.ToDecimal(Reader[Cartcol].ToString());

                                if (!Reader.IsDBNull(F))
                                    SumNesiehF = Convert.ToDecimal(Reader[F].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Outputs set before the failure keep their values, and the rest stay 0.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Identical to SumTaviyehFOfVasetehKolli in joins and sums; only the column aliases and
        /// out parameter names end in Y, so the two can total different Criteria, such as two
        /// periods, side by side.
        /// </summary>
        public void SumTaviyehYOfVasetehKolli(string Criteria, out decimal SumNaghdY, out decimal SumCheckY, out decimal SumCartY, out decimal SumNesiehY)
        {
            SumNaghdY = 0;
            SumCheckY = 0;
            SumCartY = 0;
            SumNesiehY = 0;

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ISNULL(SUM(dbo.Invoice.FNaghd), 0) AS SumNaghdY, " +
                                      " ISNULL(SUM(dbo.Invoice.FCheck), 0) AS SumCheckY, ISNULL(SUM(dbo.Invoice.Fcart), 0) " +
                                      " AS SumCartY, ISNULL(SUM(dbo.Invoice.FNesieh), 0) AS SumNesiehY " +
                                      " FROM         dbo.Invoice LEFT OUTER JOIN " +
                                      " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                                      " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataReader Reader = cmd.ExecuteReader())
                        {
                            int n = Reader.GetOrdinal("SumNaghdY");
                            int c = Reader.GetOrdinal("SumCheckY");
                            int y = Reader.GetOrdinal("SumCartY");
                            int F = Reader.GetOrdinal("SumNesiehY");
                            if (Reader.Read())
                            {

                                if (!Reader.IsDBNull(n))
                                    SumNaghdY = Convert.ToDecimal(Reader[n].ToString());
                                if (!Reader.IsDBNull(c))
                                    SumCheckY = Convert.ToDecimal(Reader[c].ToString());
                                if (!Reader.IsDBNull(y))
                                    SumCartY = Convert.ToDecimal(Reader[y].ToString());

                                if (!Reader.IsDBNull(F))
                                    SumNesiehY = Convert.ToDecimal(Reader[F].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Totals the same invoice payment columns, but picks invoices through their item rows,
        /// with Customer joined as the item-level intermediary on InvoiceItem.VasetehId.
        /// </summary>
        public void SumTaviyehFOfVasetehSatri(string Criteria, out decimal SumNaghdF, out decimal SumCheckF, out decimal SumCartF, out decimal SumNesiehF)
        {
            SumNaghdF = 0;
            SumCheckF = 0;
            SumCartF = 0;
            SumNesiehF = 0;

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    // The DISTINCT subquery returns each qualifying InvoiceId once, so an invoice
                    // with several matching items still adds its FNaghd only once. For example, an
                    // invoice with FNaghd 200 and four items adds 200, not 800. Invoices without
                    // items never qualify because of the inner join to InvoiceItem.
                    cmd.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumNaghdF, ISNULL(SUM(Fcart), 0) AS SumCartF, " +
                          " ISNULL(SUM(FCheck), 0) AS SumCheckF, ISNULL(SUM(FNesieh), 0) AS SumNesiehF" +
                          " FROM         dbo.Invoice " +
                          " WHERE     (InvoiceId IN " +
                          "       (SELECT DISTINCT Invoice_1.InvoiceId " +
                          "         FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                          "                               dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                          "                               dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    // Criteria goes inside the subquery and may use the names Invoice_1,
                    // InvoiceItem and Customer. The string appended next then closes the IN list
                    // and the WHERE parentheses, so Criteria itself must leave no parenthesis
                    // open.
                    cmd.CommandText += Criteria;
                    cmd.CommandText += " ))";
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataReader Reader = cmd.ExecuteReader())
                        {
                            int n = Reader.GetOrdinal("SumNaghdF");
                            int c = Reader.GetOrdinal("SumCheckF");
                            int y = Reader.GetOrdinal("SumCartF");
                            int F = Reader.GetOrdinal("SumNesiehF");
                            if (Reader.Read())
                            {
                                if (!Reader.IsDBNull(n))
                                    SumNaghdF = Convert.ToDecimal(Reader[n].ToString());
                                if (!Reader.IsDBNull(c))
                                    SumCheckF = Convert.ToDecimal(Reader[c].ToString());
                                if (!Reader.IsDBNull(y))
                                    SumCartF = Convert.ToDecimal(Reader[y].ToString());

                                if (!Reader.IsDBNull(F))
                                    SumNesiehF = Convert.ToDecimal(Reader[F].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Identical to SumTaviyehFOfVasetehSatri except for the Y aliases and out parameter names,
        /// which the GetOrdinal lookups below must match.
        /// </summary>
        public void SumTaviyehYOfVasetehSatri(string Criteria, out decimal SumNaghdY, out decimal SumCheckY, out decimal SumCartY, out decimal SumNesiehY)
        {
            SumNaghdY = 0;
            SumCheckY = 0;
            SumCartY = 0;
            SumNesiehY = 0;

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumNaghdY, ISNULL(SUM(Fcart), 0) AS SumCartY, " +
                          " ISNULL(SUM(FCheck), 0) AS SumCheckY, ISNULL(SUM(FNesieh), 0) AS SumNesiehY" +
                          " FROM         dbo.Invoice " +
                          " WHERE     (InvoiceId IN " +
                          "       (SELECT DISTINCT Invoice_1.InvoiceId " +
                          "         FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                          "                               dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                          "                               dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    cmd.CommandText += Criteria;
                    cmd.CommandText += " ))";
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataReader Reader = cmd.ExecuteReader())
                        {
                            int n = Reader.GetOrdinal("SumNaghdY");
                            int c = Reader.GetOrdinal("SumCheckY");
                            int y = Reader.GetOrdinal("SumCartY");
                            int F = Reader.GetOrdinal("SumNesiehY");
                            if (Reader.Read())
                            {
                                if (!Reader.IsDBNull(n))
                                    SumNaghdY = Convert.ToDecimal(Reader[n].ToString());
                                if (!Reader.IsDBNull(c))
                                    SumCheckY = Convert.ToDecimal(Reader[c].ToString());
                                if (!Reader.IsDBNull(y))
                                    SumCartY = Convert.ToDecimal(Reader[y].ToString());

                                if (!Reader.IsDBNull(F))
                                    SumNesiehY = Convert.ToDecimal(Reader[F].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Sums the item-level Maliat and Avarez columns over every InvoiceItem row that passes
        /// Criteria, so each item adds its own amount. Customer is joined as the item's
        /// intermediary and Criteria is appended after the joins. The outputs stay 0 on error or
        /// when the sums are NULL.
        /// </summary>
        public void SumMaliatAvarezSatriOfVasetehSatri(string Criteria, out decimal SumMaliatF, out decimal SumAvarezF)
        {
            SumMaliatF = 0;
            SumAvarezF = 0;

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  ISNULL(SUM(dbo.InvoiceItem.Maliat), 0) AS SumMaliatF,   " +
                                      " ISNULL(SUM(dbo.InvoiceItem.Avarez), 0) AS SumAvarezF " +
                                      " FROM         dbo.Invoice INNER JOIN " +
                                      " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN " +
                                      " dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataReader Reader = cmd.ExecuteReader())
                        {
                            int m = Reader.GetOrdinal("SumMaliatF");
                            int a = Reader.GetOrdinal("SumAvarezF");
                            if (Reader.Read())
                            {
                                if (!Reader.IsDBNull(m))
                                    SumMaliatF = Convert.ToDecimal(Reader[m].ToString());
                                if (!Reader.IsDBNull(a))
                                    SumAvarezF = Convert.ToDecimal(Reader[a].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Sums the invoice-level SumMaliat and SumAvarez columns, using the same LEFT OUTER joins
        /// through InvoiceVaseteh as the Kolli payment totals, so Criteria on Customer filters by
        /// the invoice's intermediary. The outputs stay 0 on error.
        /// </summary>
        public void SumMaliatAvarezSatriOfVasetehKolli(string Criteria, out decimal SumMaliatF, out decimal SumAvarezF)
        {
            SumMaliatF = 0;
            SumAvarezF = 0;

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ISNULL(SUM(dbo.Invoice.SumMaliat), 0) AS SumMaliatF, " +
                                      " ISNULL(SUM(dbo.Invoice.SumAvarez), 0) AS SumAvarezF " +
                                      " FROM         dbo.Invoice LEFT OUTER JOIN " +
                                      " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN " +
                                      " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        Connection.Open();
                        using (SqlDataReader Reader = cmd.ExecuteReader())
                        {
                            int m = Reader.GetOrdinal("SumMaliatF");
                            int a = Reader.GetOrdinal("SumAvarezF");
                            if (Reader.Read())
                            {
                                if (!Reader.IsDBNull(m))
                                    SumMaliatF = Convert.ToDecimal(Reader[m].ToString());
                                if (!Reader.IsDBNull(a))
                                    SumAvarezF = Convert.ToDecimal(Reader[a].ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }

        #endregion
    }
}
