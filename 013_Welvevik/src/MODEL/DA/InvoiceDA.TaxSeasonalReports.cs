/*
 * Reads tax-season report figures from the invoice tables in SQL Server: totals of the Maliat and
 * Avarez columns, per-invoice and per-customer rows for the invoice types F, R, Y, K and X,
 * product quantity totals, invoice id lists, price and discount sums, and invoice counts. Every
 * method opens its own connection from _ConSTR, builds one SELECT, runs it, and disposes the
 * connection before returning, so no state is shared between calls and they can run in any order.
 * Most methods append caller-supplied SQL fragments to the query text. A failure is caught inside
 * the method and shown in an XtraMessageBox, and the method still returns its zero, empty or
 * partly filled result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.Extentions;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Sums InvoiceItem.Maliat and InvoiceItem.Avarez for invoices of type F, R or Y dated
        /// within the inclusive range FromMiladiDate to ToMiladiDate. The sums come back through
        /// the out parameters.
        /// </summary>
        public void GetMaliatAvarezPishLandevaniFromInvoice(out decimal SumMaliat, out decimal SumAvarez, DateTime FromMiladiDate, DateTime ToMiladiDate)
        {
            // The out values are zeroed before any database work. If the query fails, the caller
            // gets 0 for both values, the same result as an empty range.
            SumMaliat = 0;
            SumAvarez = 0;
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // ISNULL turns the NULL that SUM gives over zero matching rows into 0.
                    myCmd.CommandText = " SELECT      ISNULL(SUM(dbo.InvoiceItem.Maliat), 0) AS SumMaliat,  ";
                    myCmd.CommandText += " ISNULL(SUM(dbo.InvoiceItem.Avarez), 0) AS SumAvarez    ";
                    myCmd.CommandText += " FROM         dbo.Invoice INNER JOIN     ";
                    myCmd.CommandText += " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  ";
                    // The WHERE clause keeps only item rows whose parent invoice has type F, R or
                    // Y. The K/X counterpart below uses the same query with a different type list.
                    myCmd.CommandText += " WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' OR dbo.Invoice.InvoiceType = 'Y') AND  ";
                    // Both dates are written into the SQL as text literals in year/month/day
                    // order, and both bounds are inclusive. In a .NET format string, the '/' is
                    // replaced by the current culture's date separator.
                    myCmd.CommandText += " (InvoiceDate >= '" + FromMiladiDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" +
                                         ToMiladiDate.ToString("yyyy/MM/dd") + "')";

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader r = myCmd.ExecuteReader())
                        {
                            // Read is not checked here. An aggregate query without GROUP BY
                            // returns exactly one row even when no invoice matches.
                            r.Read();
                            int ordSumMaliat = r.GetOrdinal("SumMaliat");
                            int ordSumAvarez = r.GetOrdinal("SumAvarez");
                            // Because of the ISNULL in the query, these null checks only act as a
                            // second guard. A matching empty range yields 0 here as well.
                            if (!r.IsDBNull(ordSumMaliat))
                            {
                                SumMaliat = Convert.ToDecimal(r[ordSumMaliat]);
                            }
                            if (!r.IsDBNull(ordSumAvarez))
                            {
                                SumAvarez = Convert.ToDecimal(r[ordSumAvarez]);
                            }
                        }
                       
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message is shown. The out values keep whatever was
                        // assigned before the failure.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Same computation as the method above, but it only counts invoices of type K or X. Both
        /// sums default to 0 on an empty range or a failure.
        /// </summary>
        public void GetMaliatAvarezPishPardakhtiFromInvoice(out decimal SumMaliat, out decimal SumAvarez, DateTime FromMiladiDate, DateTime ToMiladiDate)
        {
            SumMaliat = 0;
            SumAvarez = 0;
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    myCmd.CommandText = " SELECT      ISNULL(SUM(dbo.InvoiceItem.Maliat), 0) AS SumMaliat,  ";
                    myCmd.CommandText += " ISNULL(SUM(dbo.InvoiceItem.Avarez), 0) AS SumAvarez    ";
                    myCmd.CommandText += " FROM         dbo.Invoice INNER JOIN     ";
                    myCmd.CommandText += " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  ";
                    // Only this type filter differs from the F/R/Y version. Keep the two queries
                    // in step when changing the columns or the joins.
                    myCmd.CommandText += " WHERE     (dbo.Invoice.InvoiceType = 'K' OR dbo.Invoice.InvoiceType = 'X') AND  ";
                    myCmd.CommandText += " (InvoiceDate >= '" + FromMiladiDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" +
                                         ToMiladiDate.ToString("yyyy/MM/dd") + "')";

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader r = myCmd.ExecuteReader())
                        {
                            r.Read();
                            int ordSumMaliat = r.GetOrdinal("SumMaliat");
                            int ordSumAvarez = r.GetOrdinal("SumAvarez");
                            if (!r.IsDBNull(ordSumMaliat))
                            {
                                SumMaliat = Convert.ToDecimal(r[ordSumMaliat]);
                            }
                            if (!r.IsDBNull(ordSumAvarez))
                            {
                                SumAvarez = Convert.ToDecimal(r[ordSumAvarez]);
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
        /// Returns one row per F, R or Y invoice in the inclusive date range whose customer has no
        /// EconomicCode. Each row carries the customer's name, address and id, plus the invoice's
        /// type, date, TotalPrice, SumMaliat and SumAvarez, ordered by invoice date.
        /// </summary>
        public DataSet FindFRYInvoiceOfCustomerNoEconomicCode(DateTime _FromDate, DateTime _ToDate)
        {
            DataSet myDS = new DataSet();
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT selects every row, so this query applies no row limit.
                    myCmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Customer.FullName,  dbo.Customer.Address, dbo.Invoice.InvoiceType, dbo.Invoice.InvoiceDate,  ";
                    myCmd.CommandText += " dbo.Invoice.TotalPrice, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Customer.CustomerId ";
                    myCmd.CommandText += " FROM         dbo.Invoice INNER JOIN                                ";
                    myCmd.CommandText += " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId  ";
                    // ISNULL(..., '') = '' matches customers whose EconomicCode is either NULL or
                    // an empty string.
                    myCmd.CommandText += " WHERE     (ISNULL(dbo.Customer.EconomicCode, '') = '') AND (dbo.Invoice.InvoiceType = 'F' OR                                ";
                    myCmd.CommandText += "  dbo.Invoice.InvoiceType = 'R' OR                                ";
                    myCmd.CommandText += " dbo.Invoice.InvoiceType = 'Y') ";

                    myCmd.CommandText += "                 AND (dbo.Invoice.InvoiceDate >= '" + _FromDate.ToString("yyyy/MM/dd") + "') ";
                    myCmd.CommandText += "              AND (dbo.Invoice.InvoiceDate <= '" + _ToDate.ToString("yyyy/MM/dd") + "')";
                    // Grouping by InvoiceId plus every selected column gives exactly one row per
                    // invoice. No aggregate is computed here.
                    myCmd.CommandText += "        GROUP BY dbo.Invoice.InvoiceId, dbo.Customer.FullName, dbo.Customer.Address, dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Invoice.InvoiceType, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Customer.CustomerId  ";
                    myCmd.CommandText += " ORDER BY dbo.Invoice.InvoiceDate ";
                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // The rows go into a DataSet table named "Invoice", which callers must
                            // look up by that name.
                            da.Fill(myDS, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // If Fill failed, the returned DataSet may contain no "Invoice" table at all.
            return myDS;
        }

        /// <summary>
        /// Fills the typed EmtenaeFasli_DataSet with one row per invoice joined to its customer.
        /// The rows are filtered only by myWhere and have no defined order.
        /// </summary>
        public WinUI.Forms.stiDataSet.EmtenaeFasli_DataSet FindEmtenaeFasliDS(string myWhere)
        {
            WinUI.Forms.stiDataSet.EmtenaeFasli_DataSet myDS = new WinUI.Forms.stiDataSet.EmtenaeFasli_DataSet();
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // SharheKala is the same constant text on every row. The CASE gives invoice
                    // types F and R one label and every other type the second label. JameKol is
                    // TotalPrice + SumMaliat + SumAvarez; for example, 1000 + 90 + 10 gives 1110.
                    // It becomes NULL if any of the three is NULL.
                    myCmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.Customer.FullName,  dbo.Customer.Address, 'شرح کالا' AS SharheKala, 
                    CASE WHEN dbo.Invoice.InvoiceType IN ('F', 'R')   THEN 'فروش' ELSE 'برگشتی' END AS InvoiceType, 
                    dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice,  dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Invoice.TotalPrice + dbo.Invoice.SumMaliat + dbo.Invoice.SumAvarez AS JameKol, 
                    dbo.Customer.CustomerId, dbo.Customer.ShakhsType  ";
                    myCmd.CommandText += " FROM         dbo.Invoice INNER JOIN       ";
                    myCmd.CommandText += "   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId  ";

                    // myWhere is inserted verbatim between the join and GROUP BY. It must be
                    // either empty or a complete clause that starts with WHERE and may refer to
                    // Invoice and Customer columns.
                    myCmd.CommandText += " " + myWhere;

                    // As in the method above, grouping by InvoiceId and every selected column
                    // leaves one row per invoice.
                    myCmd.CommandText += " GROUP BY dbo.Invoice.InvoiceId, dbo.Customer.FullName, dbo.Customer.Address,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Invoice.InvoiceType, dbo.Invoice.SumMaliat, ";
                    myCmd.CommandText += " dbo.Invoice.SumAvarez, dbo.Customer.CustomerId,  dbo.Customer.ShakhsType  ";


                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            da.SelectCommand.CommandTimeout = 0;
                            // The rows are loaded under this table name, which is the name the
                            // report code has to use.
                            da.Fill(myDS, "اطلاعات امتناع");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDS;
        }


        /// <summary>
        /// Returns per-customer, per-type totals of TotalPrice, SumMaliat and SumAvarez in the
        /// inclusive date range. F and R invoices are filtered by _Criteria1 and Y invoices by
        /// _Criteria2. For example, a customer with F invoices of 500 and 300 and one R invoice of
        /// 200 yields two rows: (F, 800) and (R, 200).
        /// </summary>
        public DataSet FindFRYInvoiceOfFasli(DateTime _FromDate, DateTime _ToDate, string _Criteria1, string _Criteria2, string _Having)
        {
            DataSet myDS = new DataSet();
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // _Criteria1 follows the date condition directly, so it must be empty or begin
                    // with AND. It may refer to Customer columns through the join.
                    myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType, SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.SumMaliat) " +
                                      "              AS SumMaliat, SUM(dbo.Invoice.SumAvarez) AS SumAvarez " +
                                      "  FROM         dbo.Invoice INNER JOIN " +
                                      "                        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                      "  WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " +
                                      "               AND (dbo.Invoice.InvoiceDate >= '" +
                                      _FromDate.ToString("yyyy/MM/dd") + "') " +
                                      "              AND (dbo.Invoice.InvoiceDate <= '" +
                                      _ToDate.ToString("yyyy/MM/dd") + "')" + _Criteria1;


                    // _Having follows GROUP BY, so it must be empty or a full HAVING clause. The
                    // same text is applied to both halves of the union.
                    myCmd.CommandText += "  GROUP BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType " + _Having;

                    // This second SELECT handles only type Y. Because the two halves hold
                    // different invoice types, UNION's duplicate removal never merges a row from
                    // one half with a row from the other.
                    myCmd.CommandText += "  union " +
                                       "  SELECT     TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType, SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.SumMaliat) " +
                                       "                         AS SumMaliat, SUM(dbo.Invoice.SumAvarez) AS SumAvarez " +
                                       "  FROM         dbo.Invoice INNER JOIN " +
                                       "                        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                       "  WHERE     (dbo.Invoice.InvoiceType = 'Y') " +
                                       "              AND (dbo.Invoice.InvoiceDate >= '" +
                                       _FromDate.ToString("yyyy/MM/dd") + "') " +
                                       "              AND (dbo.Invoice.InvoiceDate <= '" +
                                       _ToDate.ToString("yyyy/MM/dd") + "')" + _Criteria2;


                    myCmd.CommandText += " GROUP BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType " + _Having;

                    // The ORDER BY applies to the combined union result, not only to the Y half.
                    myCmd.CommandText += " ORDER BY CustomerId ";

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDS, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDS;
        }



        /// <summary>
        /// Same shape as FindFRYInvoiceOfFasli, but the first half sums type K invoices filtered by
        /// _Criteria1 and the second half sums type X invoices filtered by _Criteria2. Both halves
        /// share _Having and the same inclusive date range.
        /// </summary>
        public DataSet FindKXInvoiceOfFasli(DateTime _FromDate, DateTime _ToDate, string _Criteria1, string _Criteria2, string _Having)
        {
            DataSet myDS = new DataSet();
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // _Criteria1 is appended right after the closing date condition, so it must be
                    // empty or begin with AND.
                    myCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType, SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.SumMaliat) " +
                                      "              AS SumMaliat, SUM(dbo.Invoice.SumAvarez) AS SumAvarez " +
                                      "  FROM         dbo.Invoice INNER JOIN " +
                                      "                        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                      "  WHERE     (dbo.Invoice.InvoiceType = 'K') " +
                                      "                AND (dbo.Invoice.InvoiceDate >= '" +
                                      _FromDate.ToString("yyyy/MM/dd") + "') " +
                                      "              AND (dbo.Invoice.InvoiceDate <= '" +
                                      _ToDate.ToString("yyyy/MM/dd") + "')" + _Criteria1;


                    myCmd.CommandText += "  GROUP BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType " + _Having;

                    // The X half is built the same way. Its _Criteria2 also has to start with AND
                    // when present.
                    myCmd.CommandText += "  union " +
                                       "  SELECT     TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType, SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.SumMaliat) " +
                                       "                         AS SumMaliat, SUM(dbo.Invoice.SumAvarez) AS SumAvarez " +
                                       "  FROM         dbo.Invoice INNER JOIN " +
                                       "                        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                       "  WHERE     (dbo.Invoice.InvoiceType = 'X') " +
                                       "              AND (dbo.Invoice.InvoiceDate >= '" +
                                       _FromDate.ToString("yyyy/MM/dd") + "') " +
                                       "              AND (dbo.Invoice.InvoiceDate <= '" +
                                       _ToDate.ToString("yyyy/MM/dd") + "')" + _Criteria2;


                    myCmd.CommandText += " GROUP BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType " + _Having;

                    myCmd.CommandText += " ORDER BY CustomerId ";

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDS, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDS;
        }

        /// <summary>
        /// Returns the InvoiceId of the newest invoice matched by Criteria, or 0 when nothing
        /// matches or the query fails. Criteria must be empty or a full WHERE clause on
        /// dbo.Invoice.
        /// </summary>
        public int GetLastInvoiceIdOfCustomer(string Criteria)
        {
            int InvoiceId = 0;

            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT does not limit the rows. Only the first row after sorting
                    // is read below.
                    myCmd.CommandText = " SELECT     TOP (100) PERCENT  ISNULL(InvoiceId, 0) AS InvoiceId  FROM         dbo.Invoice " + Criteria;
                    // The newest invoice is chosen by InvoiceDate, and TimeUser breaks ties
                    // between invoices dated the same day.
                    myCmd.CommandText += " ORDER BY InvoiceDate DESC, TimeUser DESC ";


                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader r = myCmd.ExecuteReader())
                        {
                            // When no row matches, Read returns false and HasRows is false, so
                            // InvoiceId stays 0.
                            r.Read();
                            if (r.HasRows)
                            {
                                int ordInvoiceId = r.GetOrdinal("InvoiceId");
                                if (!r.IsDBNull(ordInvoiceId))
                                {
                                    InvoiceId = Convert.ToInt32(r[ordInvoiceId]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return InvoiceId;
        }
 
        /// <summary>
        /// Returns per-product and per-unit quantity totals in two sets of rows. Rows from
        /// _CriteriaF1 carry the sum of Few in SumFewForosh with 0 in SumFewBarForosh. Rows from
        /// _CriteriaY1 carry the reverse. A product can therefore appear twice, and a caller
        /// wanting combined figures has to add the rows together.
        /// </summary>
        public DataSet FindVasetehKhalesForosh_Tedadi(string _CriteriaF1, string _CriteriaY1)
        {
            DataSet myDS = new DataSet();
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // UOM is joined on BaseUOMId, so UOMName is the name of the item's base unit,
                    // not of UOMId. The LEFT JOIN to InvoiceVaseteh keeps invoices that have no
                    // InvoiceVaseteh row, and it lets the criteria filter on that table's columns.
                    myCmd.CommandText = " SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, " +
                                      "   SUM(dbo.InvoiceItem.Few) AS SumFewForosh, 0 AS SumFewBarForosh, dbo.UOM.UOMName " +
                                      "  FROM         dbo.Invoice INNER JOIN  " +
                                      "dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  " +
                                      "dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                      "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                                      "dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  " +
                                      "dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId ";

                    // _CriteriaF1 must be empty or a full WHERE clause. It may refer to any of the
                    // joined tables.
                    myCmd.CommandText += _CriteriaF1 + " ";
                    myCmd.CommandText += " GROUP BY dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, dbo.UOM.UOMName  ";
                    // UNION ALL keeps rows that are identical across the two halves. Plain UNION
                    // would merge them and lose quantity.
                    myCmd.CommandText += @" union all 
               SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, 
               0 AS SumFewForosh, SUM(dbo.InvoiceItem.Few) AS SumFewBarForosh, dbo.UOM.UOMName 
                  FROM         dbo.Invoice INNER JOIN 
                 dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN 
                dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
                dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN 
                dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId ";
                    // _CriteriaY1 selects the rows whose quantities are reported as
                    // SumFewBarForosh. It follows the same WHERE-clause rule as _CriteriaF1.
                    myCmd.CommandText += _CriteriaY1 + " ";

                    myCmd.CommandText += "GROUP BY dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, dbo.UOM.UOMName";
                    myCmd.CommandText += " ORDER BY dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, dbo.UOM.UOMName";

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(myCmd))
                        {
                            da.SelectCommand = myCmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(myDS, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return myDS;
        }

        /// <summary>
        /// Returns the InvoiceId of every invoice matched by _Criteria, ordered by InvoiceDate and
        /// then InvoiceNumber. On an error it returns an empty list.
        /// </summary>
        public List<int> FindInvoiceIdList(string _Criteria)
        {
            List<int> myLst = new List<int>();
            try
            {
                using (IDbConnection Con = new SqlConnection(_ConSTR))
                {
                    // _Criteria must be empty or a full WHERE clause on dbo.Invoice.
                    string cmd = "SELECT  InvoiceId  FROM         dbo.Invoice " + _Criteria;
                    cmd += " ORDER BY InvoiceDate, InvoiceNumber ";

                    // Dapper opens the connection for the query and maps the single InvoiceId
                    // column of each row to an int.
                    myLst = Con.Query<int>(cmd, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return myLst;
        }

        /// <summary>
        /// Returns the sum of InvoiceItem.TotalPrice over the rows selected by Criteria, or 0 when
        /// no row matches or the query fails.
        /// </summary>
        public decimal RETSumTotalPriceSoodByProductMainGroupId(string Criteria)
        {
            decimal SumTotalPriceSood;
            SumTotalPriceSood = 0;
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // Product and ProductSubGroup are joined only so that Criteria can filter on
                    // their columns. Each item row still contributes its TotalPrice once.
                    myCmd.CommandText = @"SELECT     ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPrice 
   FROM         dbo.Invoice INNER JOIN 
      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN 
      dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId ";
                    // Criteria must be empty or a full WHERE clause.
                    myCmd.CommandText += Criteria;

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader r = myCmd.ExecuteReader())
                        {
                            // The aggregate always produces one row, and ISNULL keeps its value at
                            // 0 rather than NULL when nothing matches.
                            if (r.Read())
                            {
                                SumTotalPriceSood = Convert.ToDecimal(r["SumTotalPrice"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return SumTotalPriceSood;
        }

        /// <summary>
        /// Mirror of RETSumTotalPriceSoodByProductMainGroupId that sums InvoiceItem.DiscountValue
        /// instead of TotalPrice, over the same joins and Criteria rules. It returns 0 when nothing
        /// matches or the query fails.
        /// </summary>
        public decimal RETSumDiscountValueSoodByProductMainGroupId(string Criteria)
        {
            decimal SumDiscountValueSood;
            SumDiscountValueSood = 0;
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // The joins match the TotalPrice version. Passing both methods the same
                    // Criteria gives a price total and a discount total over the same set of item
                    // rows.
                    myCmd.CommandText = @"SELECT ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscountValue 
   FROM         dbo.Invoice INNER JOIN 
      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN 
      dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId ";
                    myCmd.CommandText += Criteria;

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader r = myCmd.ExecuteReader())
                        {
                            if (r.Read())
                            {
                                SumDiscountValueSood = Convert.ToDecimal(r["SumDiscountValue"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return SumDiscountValueSood;
        }

        /// <summary>
        /// Sums InvoiceItem.TotalPrice over Invoice and InvoiceItem only, so Criteria may refer
        /// only to those two tables. It returns 0 when nothing matches or the query fails.
        /// </summary>
        public decimal RETSumTotalPriceSoodByProductId(string Criteria)
        {
            decimal SumTotalPriceSood;
            SumTotalPriceSood = 0;
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // Criteria is appended after this join and must be empty or a full WHERE
                    // clause.
                    myCmd.CommandText = @" SELECT     ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPrice 
   FROM         dbo.Invoice INNER JOIN 
      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId ";
                    myCmd.CommandText += Criteria;

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader r = myCmd.ExecuteReader())
                        {
                            if (r.Read())
                            {
                                SumTotalPriceSood = Convert.ToDecimal(r["SumTotalPrice"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return SumTotalPriceSood;
        }

        /// <summary>
        /// Discount counterpart of RETSumTotalPriceSoodByProductId. It sums
        /// InvoiceItem.DiscountValue over the same Invoice and InvoiceItem join and returns 0 when
        /// nothing matches or the query fails.
        /// </summary>
        public decimal RETSumDiscountValueSoodByProductId(string Criteria)
        {
            decimal SumDiscountValueSood;
            SumDiscountValueSood = 0;
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    myCmd.CommandText = @"SELECT ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscountValue 
   FROM         dbo.Invoice INNER JOIN 
      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  ";
                    myCmd.CommandText += Criteria;

                    myCmd.Parameters.Clear();
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader r = myCmd.ExecuteReader())
                        {
                            if (r.Read())
                            {
                                SumDiscountValueSood = Convert.ToDecimal(r["SumDiscountValue"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return SumDiscountValueSood;
        }


        /// <summary>
        /// Counts the invoices of one customer that have the given one-letter InvoiceType. It
        /// returns 0 when there are none or when the query fails.
        /// </summary>
        public int RETFewInvoiceOfCustomer(char InvoiceType, int CustomerId)
        {
            int FewInvoice = 0;
            using (var myCon = new SqlConnection(_ConSTR))
            {
                using (var myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    // This is the only query in the file that binds its values as SQL parameters
                    // instead of concatenating them into the text.
                    myCmd.CommandText = @"SELECT     COUNT(InvoiceId) AS FewInvoice
  FROM         dbo.Invoice
  WHERE     (CustomerId = @CustomerId) AND (InvoiceType = @InvoiceType) ";

                    myCmd.Parameters.Clear();

                    // The customer id passes through ToDbNullValueIfZero before it is bound.
                    myCmd.Parameters.AddWithValue("@CustomerId", CustomerId.ToDbNullValueIfZero());
                    // The char is bound as a one-character string, to be compared with the
                    // InvoiceType column.
                    myCmd.Parameters.AddWithValue("@InvoiceType", InvoiceType.ToString());

                    try
                    {
                        myCon.Open();
                        using (SqlDataReader r = myCmd.ExecuteReader())
                        {
                            // COUNT always returns one row, with the value 0 when no invoice
                            // matches.
                            if (r.Read())
                            {                                
                                    FewInvoice = Convert.ToInt32(r["FewInvoice"]);                                 
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return FewInvoice;
        }
    }
}
