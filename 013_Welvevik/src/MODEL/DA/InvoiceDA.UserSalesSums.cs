/*
 * Reads invoice data from SQL Server for price lookups, single-column totals over dbo.Invoice, K/X
 * item histories per product and Anbar, and a user's latest invoice, and also rewrites invoice
 * numbers. Each method opens its own SqlConnection from _ConSTR, builds the SQL text, runs it, and
 * maps the result into a decimal, an int, a DTO list, a DataSet or out parameters. Many methods
 * append the caller's Criteria string directly to the SQL, so the caller supplies the filtering
 * clause in valid SQL syntax. Exceptions are caught and shown in a DevExpress message box rather
 * than rethrown, so callers get the default result (0, an empty list or an empty DataSet) instead
 * of an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Dapper;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {


        /// <summary>
        /// Returns the per-unit price of every matching invoice line, newest first, so element 0 is
        /// the latest price. Criteria is appended right after the JOIN, so it must begin with WHERE
        /// (or be empty to get all lines). Example: Price 120 with FewInUOM 12 gives 10.000000. A
        /// FewInUOM of 0 makes SQL Server raise a divide-by-zero error, which lands in the catch
        /// below.
        /// </summary>
        public List<decimal> GetLastPriceOfProductInInvoiceList(string Criteria)
        {
            List<decimal> _Data = new List<decimal>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    // Ties on InvoiceDate are broken by TimeUser descending, so two invoices on
                    // the same day still yield the later one first.
                    string sql =
                    @" SELECT  CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS LastPrice" +
                "  FROM         dbo.Invoice INNER JOIN " +
                                      "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " + Criteria +
                    " ORDER BY dbo.Invoice.InvoiceDate DESC , dbo.Invoice.TimeUser DESC ";

                    // Dapper opens the closed connection itself and runs the query as plain text
                    // with no parameters and buffering on. Every row is therefore read into memory
                    // before ToList, and each row's single column becomes a decimal.
                    _Data = cn.Query<decimal>(sql, null, null, true, null, CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                // On any failure the empty list created above is returned, so callers cannot tell
                // "no history" from an error.
                XtraMessageBox.Show(ex.Message, "خطا  ",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            return _Data;
        }


        /// <summary>
        /// Builds one LastProductPriceDTO per invoice line, newest first. The query uses inner
        /// joins, so a line is dropped when its Customer, Sanad, UOM or Anbar row is missing.
        /// Criteria follows the last JOIN and must start with WHERE or be empty.
        /// </summary>
        public IList<LastProductPriceDTO> FindLastPrice(string Criteria)
        {
            IList<LastProductPriceDTO> _LastProductPriceList = new List<LastProductPriceDTO>();



            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Few is multiplied by FewInUOM and Price is divided by it, so both come back
                    // in base units. Example: 3 units of 12 at 120 give Few 36 and Price 10.
                    // SanadNumber is sanadnumber1 alone when sanadnumber2 is 0, otherwise "n1/n2",
                    // e.g. 45 and 2 give "45/2". Null discounts come back as 0.
                    cmd.CommandText =
            @" SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceDate, " +
            "  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,  " +
            "  CONVERT(decimal(18, 6), dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS Few , dbo.UOM.UOMName,  " +
            "  dbo.Invoice.InvoiceNumber, CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS Price,  " +
            "  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
            "   ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2  AS varchar(5)) END) AS varchar(15)) AS SanadNumber,   " +
            "    dbo.Anbar.AnbarName , " +
            "  ISNULL(dbo.InvoiceItem.DiscountPercent,0) as DiscountPercent,  " +
            "  ISNULL(dbo.InvoiceItem.DiscountValue,0) as DiscountValue " +
            " FROM         dbo.Invoice INNER JOIN  " +
                  " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                  " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                  " dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                  " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                  " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " + Criteria +
                  " ORDER BY dbo.Invoice.InvoiceDate DESC , dbo.Invoice.TimeUser DESC ";

                    // The command carries no parameters; all filtering comes from the Criteria
                    // text.
                    cmd.Parameters.Clear();

                    try
                    {
                        // ExecuteReader needs an open connection, unlike the Dapper call above,
                        // which opens it on its own.
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                LastProductPriceDTO _LastProductPrice = new LastProductPriceDTO();

                                // Convert.ToString maps a DBNull to an empty string, but
                                // Convert.ToDateTime and Convert.ToDecimal throw on it. If a
                                // conversion fails partway through, the rows already added stay in
                                // the returned list.
                                _LastProductPrice.InvoiceDate = Convert.ToDateTime(reader["InvoiceDate"]);
                                _LastProductPrice.CustomerName = Convert.ToString(reader["CustomerName"]);
                                _LastProductPrice.Few = Convert.ToDecimal(reader["Few"]);
                                _LastProductPrice.UOMName = Convert.ToString(reader["UOMName"]);
                                _LastProductPrice.Price = Convert.ToDecimal(reader["Price"]);
                                _LastProductPrice.InvoiceNumber = Convert.ToString(reader["InvoiceNumber"]);
                                _LastProductPrice.SanadNumber = Convert.ToString(reader["SanadNumber"]);
                                _LastProductPrice.AnbarName = Convert.ToString(reader["AnbarName"]);
                                _LastProductPrice.DiscountPercent = Convert.ToDecimal(reader["DiscountPercent"]);
                                _LastProductPrice.DiscountValue = Convert.ToDecimal(reader["DiscountValue"]);




                                // Rows are added in reader order, so the list keeps the
                                // newest-first ordering from the SQL.
                                _LastProductPriceList.Add(_LastProductPrice);
                            }

                        }//using

                    }
                    catch (Exception ex)
                    {
                        // After an error the method still returns whatever list was built before
                        // the failure.
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


            return _LastProductPriceList;
        }


        /// <summary>
        /// Sums FNaghd over the invoices chosen by Criteria, which follows FROM dbo.Invoice and so
        /// must start with WHERE or be empty.
        /// </summary>
        public decimal SumNaghdOfUsersForosh(string Criteria)
        {
            decimal _Value = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT     SUM(FNaghd) AS Naghd " +
                     " FROM         dbo.Invoice ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();



                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // An aggregate without GROUP BY returns exactly one row even when no
                            // invoice matches, so the result of Read is not checked.
                            reader.Read();
                            int Naghd = reader.GetOrdinal("Naghd");
                            // SUM over zero rows is NULL, which this check turns into the initial
                            // 0.
                            if (!(reader.IsDBNull(Naghd)))
                            {
                                _Value = Convert.ToDecimal(reader[Naghd]);
                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        // On error the method returns 0, the same value as an empty match.
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


            return _Value;
        }

        /// <summary>
        /// Sums GerdShodeh over invoices chosen by Criteria; ISNULL already makes the database
        /// return 0 when nothing matches.
        /// </summary>
        public decimal SumGerdShodehOfUsersForosh(string Criteria)
        {
            decimal _Value = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The alias GerdShodeh must match the name passed to GetOrdinal below, or
                    // GetOrdinal throws and the method returns 0.
                    cmd.CommandText =
                     @" SELECT     ISNULL(SUM(GerdShodeh),0)  AS GerdShodeh " +
                     " FROM         dbo.Invoice ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();



                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            int GerdShodeh = reader.GetOrdinal("GerdShodeh");
                            if (!(reader.IsDBNull(GerdShodeh)))
                            {
                                _Value = Convert.ToDecimal(reader[GerdShodeh]);
                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


            return _Value;
        }


        /// <summary>
        /// Sums FCart over invoices chosen by Criteria, which must start with WHERE or be empty. It
        /// returns 0 when nothing matches or on error.
        /// </summary>
        public decimal SumCartOfUsersForosh(string Criteria)
        {
            decimal _Value = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT     SUM(FCart) AS Cart " +
                     " FROM         dbo.Invoice ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();



                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            // GetOrdinal looks the column up by the alias Cart set in the SELECT,
                            // so the two must stay identical.
                            int Cart = reader.GetOrdinal("Cart");
                            if (!(reader.IsDBNull(Cart)))
                            {
                                _Value = Convert.ToDecimal(reader[Cart]);
                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


            return _Value;
        }


        /// <summary>
        /// Sums FCheck over invoices chosen by Criteria. It returns 0 when SUM is NULL or the query
        /// fails.
        /// </summary>
        public decimal SumCheckOfUsersForosh(string Criteria)
        {
            decimal _Value = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The alias is MyCheck, and the GetOrdinal call below depends on that exact
                    // name.
                    cmd.CommandText =
                     @" SELECT     SUM(FCheck) AS MyCheck " +
                     " FROM         dbo.Invoice ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();



                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            int MyCheck = reader.GetOrdinal("MyCheck");
                            if (!(reader.IsDBNull(MyCheck)))
                            {
                                _Value = Convert.ToDecimal(reader[MyCheck]);
                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


            return _Value;
        }

        /// <summary>
        /// Sums FNesieh over invoices chosen by Criteria. It returns 0 when SUM is NULL or the
        /// query fails.
        /// </summary>
        public decimal SumNesiehOfUsersForosh(string Criteria)
        {
            decimal _Value = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT     SUM(FNesieh) AS Nesieh " +
                     " FROM         dbo.Invoice ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();



                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            int Nesieh = reader.GetOrdinal("Nesieh");
                            if (!(reader.IsDBNull(Nesieh)))
                            {
                                _Value = Convert.ToDecimal(reader[Nesieh]);
                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


            return _Value;
        }

        /// <summary>
        /// Sums TotalCharge, returned under the alias TotalEzafat, over invoices chosen by
        /// Criteria. It returns 0 when nothing matches or on error.
        /// </summary>
        public decimal SumEzafatOfUsersForosh(string Criteria)
        {
            decimal _Value = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT     SUM(TotalCharge) AS TotalEzafat " +
                     " FROM         dbo.Invoice ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();



                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            int TotalEzafat = reader.GetOrdinal("TotalEzafat");
                            if (!(reader.IsDBNull(TotalEzafat)))
                            {
                                _Value = Convert.ToDecimal(reader[TotalEzafat]);
                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


            return _Value;
        }

        /// <summary>
        /// Sums TotalDiscount, returned under the alias TotalKosorat, over invoices chosen by
        /// Criteria. It returns 0 when nothing matches or on error.
        /// </summary>
        public decimal SumKosoratOfUsersForosh(string Criteria)
        {
            decimal _Value = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT   SUM(TotalDiscount) AS TotalKosorat " +
                     " FROM         dbo.Invoice ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();



                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            int TotalKosorat = reader.GetOrdinal("TotalKosorat");
                            if (!(reader.IsDBNull(TotalKosorat)))
                            {
                                _Value = Convert.ToDecimal(reader[TotalKosorat]);
                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


            return _Value;
        }

        /// <summary>
        /// Sums FewGuest over invoices chosen by Criteria and returns it as an int. ISNULL gives 0
        /// when nothing matches.
        /// </summary>
        public int SumFewGuest(string Criteria)
        {
            int _Value = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT     ISNULL(SUM(FewGuest), 0) AS FewGuest " +
                     " FROM         dbo.Invoice ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();



                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            int FewGuest = reader.GetOrdinal("FewGuest");
                            if (!(reader.IsDBNull(FewGuest)))
                            {
                                // Convert.ToInt32 throws OverflowException for a sum outside int
                                // range. That exception is caught below, so the method then
                                // returns 0.
                                _Value = Convert.ToInt32(reader[FewGuest]);
                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


            return _Value;
        }



        /// <summary>
        /// Loads the item lines of K or X invoices for one Anbar and product, dated strictly before
        /// _InvoiceDate, into table "Invoice" of the returned DataSet. Rows are ordered by
        /// InvoiceDate and then InvoiceId so the caller can walk them in chronological order. On
        /// error the DataSet is empty and has no "Invoice" table.
        /// </summary>
        public DataSet TotalInvoiceKX_BeforOnDateTime(int _AnbarId, int _ProductId, string _InvoiceDate)
        {
            DataSet MyData = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType, " +
         "  dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price " +
         "  , dbo.InvoiceItem.DiscountValue " +
         "  FROM         dbo.Invoice INNER JOIN " +
         "               dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
         " WHERE (dbo.Invoice.InvoiceType = 'K' OR dbo.Invoice.InvoiceType = 'X') AND " +
         " (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) AND " +
         " (InvoiceDate<@InvoiceDate) " +
          " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    // _InvoiceDate is sent as a string parameter. The comparison with InvoiceDate
                    // follows SQL Server's conversion rules between that string and the column, so
                    // the string must be in a form the column compares correctly against.
                    cmd.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);



                    try
                    {
                        cn.Open();
                        // The connection is already open, so Fill uses it and leaves it open for
                        // the using block to close.
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;

                            // A CommandTimeout of 0 removes the time limit, so a long history
                            // never times out; it simply blocks until done.
                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(MyData, "Invoice");
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }//using
            }//using


            return MyData;
        }

        /// <summary>
        /// Same query as TotalInvoiceKX_BeforOnDateTime but keeps rows dated strictly after
        /// _InvoiceDate. A row whose InvoiceDate equals _InvoiceDate exactly is in neither result
        /// and appears only in TotalInvoiceKX_UnlimitDateTime.
        /// </summary>
        public DataSet TotalInvoiceKX_AfterOnDateTime(int _AnbarId, int _ProductId, string _InvoiceDate)
        {
            DataSet MyData = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType, " +
         "  dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price " +
         "  , dbo.InvoiceItem.DiscountValue " +
         "  FROM         dbo.Invoice INNER JOIN " +
         "               dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
         " WHERE (dbo.Invoice.InvoiceType = 'K' OR dbo.Invoice.InvoiceType = 'X') AND " +
         " (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) AND " +
         " (InvoiceDate>@InvoiceDate) " +
         "  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    cmd.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);


                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;

                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(MyData, "Invoice");
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }//using
            }//using


            return MyData;
        }

        /// <summary>
        /// Same K/X item query for one Anbar and product with no date filter, ordered by
        /// InvoiceDate and then InvoiceId. On error it returns an empty DataSet.
        /// </summary>
        public DataSet TotalInvoiceKX_UnlimitDateTime(int _AnbarId, int _ProductId)
        {
            DataSet MyData = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType, " +
         "  dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price " +
         "  , dbo.InvoiceItem.DiscountValue " +
         "  FROM         dbo.Invoice INNER JOIN " +
         "               dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
         " WHERE (dbo.Invoice.InvoiceType = 'K' OR dbo.Invoice.InvoiceType = 'X') AND " +
         " (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) " +
         "  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);


                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;

                            da.SelectCommand.CommandTimeout = 0;

                            // The table is named "Invoice" here as in the dated variants, so
                            // callers can read any of the three results the same way.
                            da.Fill(MyData, "Invoice");
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }//using
            }//using


            return MyData;
        }






        /// <summary>
        /// Finds the invoice with the highest InvoiceId for the given user and type, restricted to
        /// StatusId 1. It returns that invoice's id and TotalPrice, or 0 and 0 when there is none.
        /// The join with Users drops invoices whose UserId has no Users row.
        /// </summary>
        public void LastInvoiceOfUserId(int User_Id, char _InvoiceType, out int _InvoiceId, out decimal _TotalPrice)
        {
            _InvoiceId = 0;
            _TotalPrice = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row, but the code reads only the first one,
                    // which the DESC order makes the highest InvoiceId.
                    cmd.CommandText =
                     @" SELECT TOP (100) PERCENT dbo.Invoice.InvoiceId,  dbo.Invoice.TotalPrice " +
                     " FROM         dbo.Invoice INNER JOIN " +
                     "  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                     " WHERE     (dbo.Invoice.UserId = @UserId) AND  (dbo.Invoice.StatusId=1) AND " +
                     " (dbo.Invoice.InvoiceType =@InvoiceType ) ORDER BY dbo.Invoice.InvoiceId DESC";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    // The char type is passed as a one-character string so it compares against the
                    // InvoiceType text column.
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());


                    try
                    {

                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // The return value of Read is ignored; HasRows below decides whether
                            // the current row holds data.
                            reader.Read();

                            if (reader.HasRows)
                            {
                                int Id = reader.GetOrdinal("InvoiceId");
                                int TotalPrice = reader.GetOrdinal("TotalPrice");

                                if (!(reader.IsDBNull(Id)))
                                {
                                    _InvoiceId = Convert.ToInt32(reader[Id]);
                                }

                                if (!(reader.IsDBNull(TotalPrice)))
                                {
                                    _TotalPrice = Convert.ToDecimal(reader[TotalPrice]);
                                }

                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        // Both outputs are reset because the id may already be set when the
                        // TotalPrice conversion fails. The caller then always sees a consistent
                        // 0/0 pair after an error.
                        _InvoiceId = 0;
                        _TotalPrice = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using

        }

        /// <summary>
        /// Returns the TotalPrice of one specific invoice of the given type with StatusId 1, or 0
        /// when it doesn't match. For a non-supervisor the invoice must also belong to User_Id.
        /// </summary>
        public void LastInvoiceOfUserIdByInvoiceId(int User_Id, char _InvoiceType, int _InvoiceId, out decimal _TotalPrice)
        {

            _TotalPrice = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // HomePageForm.CurrentUser_Data.SuperVisor chooses the query. Supervisors skip
                    // the UserId condition and can read any user's invoice, so User_Id is not sent
                    // at all in that branch.
                    if (!HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        cmd.CommandText =
     @" SELECT TOP (100) PERCENT dbo.Invoice.InvoiceId,  dbo.Invoice.TotalPrice " +
      " FROM         dbo.Invoice INNER JOIN " +
      "  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
      " WHERE     (dbo.Invoice.UserId = @UserId) AND  (dbo.Invoice.StatusId=1) AND " +
      " (dbo.Invoice.InvoiceType =@InvoiceType ) AND  (dbo.Invoice.InvoiceId = @InvoiceId) ORDER BY dbo.Invoice.InvoiceId DESC";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@UserId", User_Id);
                        cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                        cmd.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
                    }
                    else
                    {
                        cmd.CommandText =
     @" SELECT TOP (100) PERCENT dbo.Invoice.InvoiceId,  dbo.Invoice.TotalPrice " +
      " FROM      dbo.Invoice INNER JOIN " +
      "  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
      " WHERE  (dbo.Invoice.StatusId=1) AND " +
      " (dbo.Invoice.InvoiceType =@InvoiceType ) AND  (dbo.Invoice.InvoiceId = @InvoiceId) ORDER BY dbo.Invoice.InvoiceId DESC";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                        cmd.Parameters.AddWithValue("@InvoiceId", _InvoiceId);

                    }


                    try
                    {

                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // At most one row can match the unique InvoiceId, so only the first
                            // row is read.
                            reader.Read();

                            if (reader.HasRows)
                            {

                                int TotalPrice = reader.GetOrdinal("TotalPrice");

                                if (!(reader.IsDBNull(TotalPrice)))
                                {
                                    _TotalPrice = Convert.ToDecimal(reader[TotalPrice]);
                                }

                            }
                        }//using

                    }
                    catch (Exception ex)
                    {

                        // On error the caller gets 0, the same as for an invoice that doesn't
                        // match.
                        _TotalPrice = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using

        }




        /// <summary>
        /// Lists the InvoiceIds of one type, in every status, ordered by InvoiceDate and then
        /// TimeUser, in table "Invoice". Invoices with equal InvoiceDate and TimeUser come back in
        /// no fixed order relative to each other. A caller can number them by position with
        /// UpdateInvoiceNumberForSort.
        /// </summary>
        public DataSet FindInvoiceListForSort(char _InvoiceType)
        {
            DataSet MyData = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                     @" SELECT     InvoiceId " +
                     "  FROM         dbo.Invoice" +
                     "  WHERE     (InvoiceType = @InvoiceType)" +
                     "  ORDER BY InvoiceDate, TimeUser ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());



                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;

                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(MyData, "Invoice");
                        }//using

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }//using
            }//using


            return MyData;
        }


        /// <summary>
        /// Sets InvoiceNumber for one invoice. Each call opens its own connection and commits on
        /// its own, so a loop over the list from FindInvoiceListForSort that fails partway leaves
        /// the earlier invoices renumbered.
        /// </summary>
        public void UpdateInvoiceNumberForSort(int _InvoiceId, int _InvoiceNumber)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Update Invoice  set InvoiceNumber = @InvoiceNumber " +
                                      " Where InvoiceId=@InvoiceId ";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceNumber", _InvoiceNumber);
                    cmd.Parameters.AddWithValue("@InvoiceId", _InvoiceId);



                    try
                    {
                        cn.Open();
                        // A missing InvoiceId updates zero rows without raising an error.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }//using
            }//using



            SanadDA MySanadDa = new SanadDA();
            var MyInvoice = GetById(_InvoiceId);


        }





        /// <summary>
        /// Computes total profit over F invoices with StatusId 1 in two ways: per line,
        /// (SubTotalPrice − DiscountValue) minus Few × cost × FewInUOM, where cost is PurchasePrice
        /// for the first output and AvePurchasePrice for the second. Example: SubTotal 500,
        /// Discount 20, Few 2, FewInUOM 12, PurchasePrice 18 give 480 − 432 = 48.
        /// </summary>
        public void ShowSoodALLInvoice(out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice, string _Criteria)
        {
            _SoodByPurchasePrice = 0;
            _SoodByAvePurchasePrice = 0;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // ISNULL sits inside SUM, so a line with any NULL operand adds 0 instead of
                    // nulling the whole total. _Criteria is appended after an existing WHERE and
                    // must therefore start with AND or be empty.
                    cmd.CommandText =
                     @" SELECT    SUM(ISNULL((dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - (dbo.InvoiceItem.Few " +
                     "*  dbo.InvoiceItem.PurchasePrice * dbo.InvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice , " +
                     "SUM(ISNULL((dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - (dbo.InvoiceItem.Few " +
                     "*  dbo.InvoiceItem.AvePurchasePrice * dbo.InvoiceItem.FewInUOM ), 0)) AS SoodByAvePurchasePrice " +
                     " FROM         dbo.InvoiceItem INNER JOIN " +
                     " dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId " +
                     " WHERE     (dbo.Invoice.StatusId=1) AND (dbo.Invoice.InvoiceType='F' ) " + _Criteria;
                    cmd.Parameters.Clear();


                    try
                    {
                        cn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            reader.Read();
                            int _SSoodByPurchasePrice = reader.GetOrdinal("SoodByPurchasePrice");
                            int _SSoodByAvePurchasePrice = reader.GetOrdinal("SoodByAvePurchasePrice");


                            // SUM over zero matching lines is NULL, which leaves the output at its
                            // initial 0.
                            if (!(reader.IsDBNull(_SSoodByPurchasePrice)))
                            {
                                _SoodByPurchasePrice = Convert.ToDecimal(reader[_SSoodByPurchasePrice]);
                            }
                            if (!(reader.IsDBNull(_SSoodByAvePurchasePrice)))
                            {
                                _SoodByAvePurchasePrice = Convert.ToDecimal(reader[_SSoodByAvePurchasePrice]);
                            }
                        }//using

                    }
                    catch (Exception ex)
                    {
                        // The outputs are not reset here. Each is assigned only after its
                        // conversion succeeds, so after an error a value read before the failure
                        // is kept and the other stays 0.
                        XtraMessageBox.Show(ex.Message);
                    }
                }//using
            }//using


        }

    }
}
