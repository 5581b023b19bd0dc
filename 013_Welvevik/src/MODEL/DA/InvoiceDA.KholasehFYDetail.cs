/*
 * Builds a summary dataset of invoice totals for a date range. The dataset has one row for invoice
 * types 'F' and 'R', one row for type 'Y', and a third row holding their difference. A single
 * WHERE fragment is built once from the excluded customers, the user and the VasetehId, and it is
 * appended to every query. Each query has two text variants, and the second one joins
 * dbo.InvoiceVaseteh when a VasetehId is given. The first query fills the two base rows through a
 * data adapter. Every later query opens its own connection, reads one aggregate row and keeps the
 * result in a local, and those locals are written into the rows only after all queries have run.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Welvevik.WinUI.Forms;
using System.Data;
using DevExpress.XtraEditors;


namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns the dataset with three rows in order: F/R totals, Y totals, and a net row equal
        /// to the first minus the second. Both _StartDate and _EndDate are included in the range
        /// and are written into the SQL as yyyy/MM/dd literals. A _UserId or _VasetehId of 0 or
        /// less means no filter on that field. _MyCustomerList must not be null. Every id in it is
        /// excluded, and an empty list excludes none. If the first query fails, the dataset is
        /// returned at once, without any of the later queries or the net row.
        /// </summary>
        public WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet KholaseFYWithDetail(DateTime _StartDate, DateTime _EndDate, int _UserId, int _VasetehId, IList<int> _MyCustomerList)
        {
            // Created before any query so that the early return in the first catch still has a
            // dataset to hand back.
            WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet prdDataSet = new WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet();
            // Shared filter text. Each piece starts with " AND", so the whole string can be
            // appended directly after the date conditions of every query below. It stays empty
            // when there are no customers to exclude, no user and no VasetehId.
            string sql = "";
            // Runs before the filter is built and before any query variant is chosen. From here on
            // _VasetehId is either 0 or positive, so each "== 0" test below is the exact opposite
            // of the matching "> 0" test.
            if (_VasetehId < 0)
            {
                _VasetehId = 0;
            }
            // Adds one exclusion per id. For example, ids 5 and 9 give " AND (CustomerId <> 5) AND
            // (CustomerId <> 9)", so an invoice is kept only when its CustomerId differs from
            // both.
            for (int i = 0; i < _MyCustomerList.Count; i++)
            {
                // The ids are ints, so their text holds only digits and an optional minus sign.
                // The conditions are joined by AND, so adding an id can only remove invoices from
                // every total.
                sql = sql + " AND (CustomerId <> " + _MyCustomerList[i].ToString() + ")";
            }
            // Added only for a positive user id. Before each query runs, the @UserId parameter is
            // added under the same test. The two tests must stay alike, because the server rejects
            // a command that names a parameter it has no value for.
            if (_UserId > 0)
            {
                sql = sql + " AND (UserId = @UserId) ";
            }
            if (_VasetehId > 0)
            {
                // This references dbo.InvoiceVaseteh, so it is only valid in the query variants
                // that join that table. Those variants are chosen whenever _VasetehId is not 0. A
                // negative _VasetehId is set to 0 above, so it uses the variants without that
                // join and every invoice is counted.
                sql = sql + " AND (dbo.InvoiceVaseteh.VasetehId  = @VasetehId) ";
            }
          

            // Main totals query. Its result provides the first two rows of the report table, and
            // every later step writes into those rows.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Each half of the UNION ALL is an aggregate without GROUP BY, so each returns
                    // one row even when no invoice matches, and ISNULL turns an empty sum into 0.
                    // The code treats the first row as the F/R totals and the second as the Y
                    // totals. A UNION takes its column names from its first SELECT. SumFew,
                    // TakhfifKolli, EzafatKolli and KhalesKolli are 0 placeholders that are
                    // overwritten later.
                    if (_VasetehId == 0)
                    {
                        // The sums run over invoice item rows. An invoice with three items
                        // therefore adds the SubTotalPrice, DiscountValue, Maliat, Avarez and
                        // TotalPrice of all three lines.
                        cmd.CommandText = "SELECT     'فروش' AS Title, 0 AS SumFew,   isnull(SUM(dbo.InvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice,  isnull(SUM(dbo.InvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,  isnull(SUM(dbo.InvoiceItem.Maliat),0)  AS SumMaliati, isnull(SUM(dbo.InvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.InvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  WHERE     (dbo.Invoice.InvoiceType = 'F' OR  dbo.Invoice.InvoiceType = 'R')  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql + " union all  SELECT     'برگشت از فروش' AS Title,  0 AS SumFew,  isnull(SUM(dbo.InvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,  isnull(SUM(dbo.InvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii,  isnull(SUM(dbo.InvoiceItem.Maliat) ,0) AS SumMaliati, isnull(SUM(dbo.InvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.InvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  WHERE     (dbo.Invoice.InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        // Same sums, with an INNER JOIN on dbo.InvoiceVaseteh. The join keeps only
                        // invoices that have a row in that table, and it makes the VasetehId
                        // condition in the shared filter valid.
                        cmd.CommandText = "SELECT     'فروش' AS Title, 0 AS SumFew,   isnull(SUM(dbo.InvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice,  isnull(SUM(dbo.InvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,  isnull(SUM(dbo.InvoiceItem.Maliat),0)  AS SumMaliati, isnull(SUM(dbo.InvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.InvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE     (dbo.Invoice.InvoiceType = 'F' OR  dbo.Invoice.InvoiceType = 'R')  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql + " union all  SELECT     'برگشت از فروش' AS Title,  0 AS SumFew,  isnull(SUM(dbo.InvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,  isnull(SUM(dbo.InvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii,  isnull(SUM(dbo.InvoiceItem.Maliat) ,0) AS SumMaliati, isnull(SUM(dbo.InvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.InvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE     (dbo.Invoice.InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    // Parameters are added under the same tests that put @UserId and @VasetehId
                    // into the filter text. This way every parameter name in the query has a
                    // value, and no unused parameter is sent.
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                   
                    try
                    {
                        // The connection is opened here. The adapter then uses it as it is, and
                        // the enclosing using block disposes of it.
                        cn.Open();
                        using (SqlDataAdapter AD = new SqlDataAdapter(cmd))        //initialized a data adapter
                        {
                            AD.SelectCommand = cmd;                 //getting the select command into Adapter object
                            AD.SelectCommand.CommandTimeout = 0;    //setting the timeout value to maximum

                            // The rows go into the dataset's table of this name. Later steps write
                            // columns that this query does not return, such as SumFNaghd,
                            // SumGerdShodeh and SumTotalPriceAfterGerdshodeh. Those columns
                            // therefore have to come from the dataset's own definition of this
                            // table.
                            AD.Fill(prdDataSet, "اطلاعات فاکتور");
                        }
                    }


                    catch (Exception ex)
                    {
                        // After an error, the message is shown and the empty dataset is returned,
                        // because the later Rows[0] and Rows[1] accesses depend on this fill having
                        // produced its two rows.
                        XtraMessageBox.Show(ex.Message);
                        return prdDataSet;
                    }
                }
            }

            // Invoice counts for the two base rows. Each one stays 0 if its query fails, because
            // the catches below only show the message and let the method continue.
            int _ForoshSumFew = 0;
            int _BargashtazForoshSumFew = 0;
            //تعداد فاکتور فروش
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // COUNT over dbo.Invoice alone counts each matching invoice once. The join
                    // variant writes dbo.Invoice.InvoiceId because both joined tables have an
                    // InvoiceId column, and an unqualified name would be ambiguous there.
                    if (_VasetehId == 0)
                    {
                        cmd.CommandText = "SELECT  COUNT(InvoiceId) AS ForoshSumFew  FROM         dbo.Invoice  WHERE     (InvoiceType = 'F' OR  InvoiceType = 'R')  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT  COUNT(dbo.Invoice.InvoiceId) AS ForoshSumFew  FROM         dbo.Invoice  INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE     (InvoiceType = 'F' OR  InvoiceType = 'R')  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                 
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // COUNT without GROUP BY always yields one row, so this Read finds a
                            // row whenever the query itself succeeds. COUNT is never NULL, so the
                            // IsDBNull test only guards the conversion.
                            dr.Read();
                            // The column is looked up by its alias, so this string must match the
                            // alias in the query text exactly. GetOrdinal throws when they differ,
                            // and the catch then leaves the count at 0.
                            int _ForoshSumFewOrdinal = dr.GetOrdinal("ForoshSumFew");

                            if (!dr.IsDBNull(_ForoshSumFewOrdinal))
                            {
                                _ForoshSumFew = Convert.ToInt32(dr[_ForoshSumFewOrdinal]);

                            }
                        }

                    }

                    catch (Exception ex)
                    {
                        // The message is shown and the method continues, so a failed count shows
                        // up as 0 in the first row rather than stopping the report.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            //تعداد فاکتور ریطرن
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Same count, restricted to type 'Y' invoices. The result goes into the
                        // second row.
                        cmd.CommandText = "SELECT   COUNT(InvoiceId) AS BargashtazForoshSumFew  FROM         dbo.Invoice  WHERE     (InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT   COUNT(dbo.Invoice.InvoiceId) AS BargashtazForoshSumFew  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE     (InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                   
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();

                            // This alias differs from the one in the F/R count, so each reader
                            // looks up the name used in its own query text.
                            int _BargashtazForoshSumFewOrdinal = dr.GetOrdinal("BargashtazForoshSumFew");

                            if (!dr.IsDBNull(_BargashtazForoshSumFewOrdinal))
                            {
                                _BargashtazForoshSumFew = Convert.ToInt32(dr[_BargashtazForoshSumFewOrdinal]);

                            }


                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }


            // SumFew is written only now, after both count queries, into the rows the first query
            // produced. For example, 12 F/R invoices and 2 Y invoices in the range give 12 in the
            // first row and 2 in the second.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFew"] = _ForoshSumFew;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFew"] = _BargashtazForoshSumFew;

            // Invoice-level discount and charge sums per group. They are read from dbo.Invoice
            // rather than from the items, so each invoice adds its own TotalDiscount and
            // TotalCharge once. Each value stays 0 if its query fails.
            decimal _ForoshTotalDiscount = 0;
            decimal _BargashtTotalDiscount = 0;
            decimal _ForoshTotalCharge = 0;
            decimal _BargashtTotalCharge = 0;
            //جمع کسورات و اضافات فاکتور فروش
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // ISNULL makes the sum 0 when no invoice matches, so the reader always
                        // gets a value instead of NULL.
                        cmd.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  FROM         dbo.Invoice  WHERE     (dbo.Invoice.InvoiceType = 'F' OR  dbo.Invoice.InvoiceType = 'R')  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        // The join keeps only invoices that have a dbo.InvoiceVaseteh row, as in
                        // the join variant of every query here.
                        cmd.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  FROM         dbo.Invoice INNER JOIN   dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE     (dbo.Invoice.InvoiceType = 'F' OR  dbo.Invoice.InvoiceType = 'R')  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // SUM without GROUP BY returns one row, so this Read succeeds whenever
                            // the query runs.
                            dr.Read();
                            int OrdinalTotalDiscount = dr.GetOrdinal("TotalDiscount");
                            if (!dr.IsDBNull(OrdinalTotalDiscount))
                            {
                                // Convert.ToDecimal accepts whatever numeric type the SUM of this
                                // column comes back as, so the local is always decimal.
                                _ForoshTotalDiscount = Convert.ToDecimal(dr[OrdinalTotalDiscount]);
                            }


                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Same filters as the discount query, but this one sums TotalCharge for
                        // the F/R invoices.
                        cmd.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  FROM         dbo.Invoice  WHERE     (dbo.Invoice.InvoiceType = 'F' OR  dbo.Invoice.InvoiceType = 'R')  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE     (dbo.Invoice.InvoiceType = 'F' OR  dbo.Invoice.InvoiceType = 'R')  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                  
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalTotalCharge = dr.GetOrdinal("TotalCharge");
                            if (!dr.IsDBNull(OrdinalTotalCharge))
                            {
                                _ForoshTotalCharge = Convert.ToDecimal(dr[OrdinalTotalCharge]);
                            }


                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            //جمع کسورات بک فاکتور برگشت  
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Discount sum for type 'Y' invoices. It feeds TakhfifKolli and
                        // KhalesKolli in the second row.
                        cmd.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  FROM         dbo.Invoice  WHERE     (dbo.Invoice.InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE     (dbo.Invoice.InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                   
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalTotalDiscount = dr.GetOrdinal("TotalDiscount");
                            if (!dr.IsDBNull(OrdinalTotalDiscount))
                            {
                                _BargashtTotalDiscount = Convert.ToDecimal(dr[OrdinalTotalDiscount]);
                            }


                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Charge sum for type 'Y' invoices. It feeds EzafatKolli and KhalesKolli
                        // in the second row.
                        cmd.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  FROM         dbo.Invoice  WHERE     (dbo.Invoice.InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE     (dbo.Invoice.InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                 
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalTotalCharge = dr.GetOrdinal("TotalCharge");
                            if (!dr.IsDBNull(OrdinalTotalCharge))
                            {
                                _BargashtTotalCharge = Convert.ToDecimal(dr[OrdinalTotalCharge]);
                            }


                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            
            
            // Counts of invoices that carry a discount, taken once at item level and once at
            // invoice level for each group. Each count stays 0 if its query fails.
            int ForoshSumFewInvoiceWithRowDiscount = 0;
            int BargashtSumFewInvoiceWithRowDiscount = 0;
            int ForoshSumFewInvoiceWithTotalDiscount = 0;
            int BargashtSumFewInvoiceWithTotalDiscount = 0;

            //وتعاف فاکتور فروش عادی داری تخفیف
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Joining the items gives one row per item, so COUNT(DISTINCT
                        // dbo.InvoiceItem.InvoiceId) is needed to count invoices rather than
                        // discounted lines. For example, an invoice with three items, two of them
                        // with a DiscountValue above 0, counts once. TOP (100) PERCENT does not
                        // change a single aggregate row.
                        cmd.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.InvoiceItem.InvoiceId) AS SumFewInvoiceFWithRowDiscount  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId WHERE  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (dbo.InvoiceItem.DiscountValue > 0) " + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.InvoiceItem.InvoiceId) AS SumFewInvoiceFWithRowDiscount  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (dbo.InvoiceItem.DiscountValue > 0) " + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // COUNT(DISTINCT ...) without GROUP BY returns one row holding 0 when
                            // nothing matches, so Read finds a row.
                            dr.Read();
                            int OrdinalForoshSumFewInvoiceWithRowDiscount = dr.GetOrdinal("SumFewInvoiceFWithRowDiscount");
                            if (!dr.IsDBNull(OrdinalForoshSumFewInvoiceWithRowDiscount))
                            {
                                ForoshSumFewInvoiceWithRowDiscount = Convert.ToInt32(dr[OrdinalForoshSumFewInvoiceWithRowDiscount]);
                            }


                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            //وتعاف فاکتور ریطرن عادی داری تخفیف
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Same item-level count for type 'Y' invoices. It uses its own alias,
                        // which the reader below looks up.
                        cmd.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.InvoiceItem.InvoiceId) AS SumFewInvoiceYWithRowDiscount  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId WHERE  (dbo.Invoice.InvoiceType = 'Y'  )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (dbo.InvoiceItem.DiscountValue > 0) " + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.InvoiceItem.InvoiceId) AS SumFewInvoiceYWithRowDiscount  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE  (dbo.Invoice.InvoiceType = 'Y'  )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (dbo.InvoiceItem.DiscountValue > 0) " + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                   
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalBargashtSumFewInvoiceWithRowDiscount = dr.GetOrdinal("SumFewInvoiceYWithRowDiscount");
                            if (!dr.IsDBNull(OrdinalBargashtSumFewInvoiceWithRowDiscount))
                            {
                                BargashtSumFewInvoiceWithRowDiscount = Convert.ToInt32(dr[OrdinalBargashtSumFewInvoiceWithRowDiscount]);
                            }

                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            //وتعاف فاکتور فروش عادی داری تخفیف کل صدور
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // This count tests the invoice's own TotalDiscount. An invoice counts when
                        // that value is above 0, whatever its items hold. With no item join, each
                        // invoice already appears once.
                        cmd.CommandText = "SELECT     COUNT(DISTINCT InvoiceId) AS SumFewInvoiceFWithTotalDiscount  FROM         dbo.Invoice  WHERE  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (TotalDiscount > 0) " + sql;
                    }
                    else
                    {
                        // In this variant InvoiceId is qualified with dbo.Invoice because
                        // dbo.InvoiceVaseteh also has that column.
                        cmd.CommandText = "SELECT     COUNT(DISTINCT dbo.Invoice.InvoiceId) AS SumFewInvoiceFWithTotalDiscount  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (TotalDiscount > 0) " + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                   
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalForoshSumFewInvoiceWithTotalDiscount = dr.GetOrdinal("SumFewInvoiceFWithTotalDiscount");
                            if (!dr.IsDBNull(OrdinalForoshSumFewInvoiceWithTotalDiscount))
                            {
                                ForoshSumFewInvoiceWithTotalDiscount = Convert.ToInt32(dr[OrdinalForoshSumFewInvoiceWithTotalDiscount]);
                            }


                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            //وتعاف فاکتور ریطرن عادی داری تخفیف کل صدور
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Same invoice-level discount count for type 'Y' invoices. The result goes
                        // into the second row.
                        cmd.CommandText = "SELECT   COUNT(DISTINCT InvoiceId) AS SumFewInvoiceYWithTotalDiscount  FROM         dbo.Invoice  WHERE  (dbo.Invoice.InvoiceType = 'Y'  )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (TotalDiscount > 0) " + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT   COUNT(DISTINCT dbo.Invoice.InvoiceId) AS SumFewInvoiceYWithTotalDiscount  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE  (dbo.Invoice.InvoiceType = 'Y'  )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (TotalDiscount > 0) " + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalBargashtSumFewInvoiceWithTotalDiscount = dr.GetOrdinal("SumFewInvoiceYWithTotalDiscount");
                            if (!dr.IsDBNull(OrdinalBargashtSumFewInvoiceWithTotalDiscount))
                            {
                                BargashtSumFewInvoiceWithTotalDiscount = Convert.ToInt32(dr[OrdinalBargashtSumFewInvoiceWithTotalDiscount]);
                            }


                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // Per-group sums of the invoice fields FNaghd, Fcart, FCheck, FNesieh and GerdShodeh.
            // The Y sums are later written into the same columns as the F/R sums, one row lower.
            decimal _SumFNaghd = 0;
            decimal _SumFcart = 0;
            decimal _SumFCheck = 0;
            decimal _SumFNesieh = 0;
            decimal _SumYNaghd = 0;
            decimal _SumYcart = 0;
            decimal _SumYCheck = 0;
            decimal _SumYNesieh = 0;
            decimal _SumFGerdShodeh = 0;
            decimal _SumYGerdShodeh = 0;
            //جمع خالص فاکتور فروش عادی
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // One query returns all four sums in a single row. Each column is then
                        // read by its alias and converted on its own.
                        cmd.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart,  ISNULL(SUM(FCheck), 0) AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh  FROM         dbo.Invoice  WHERE  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart,  ISNULL(SUM(FCheck), 0) AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            // All four ordinals are looked up before any value is read. A missing
                            // alias therefore throws here and leaves all four sums at 0, not just
                            // one of them.
                            int OrdinalSumFNaghd = dr.GetOrdinal("SumFNaghd");
                            int OrdinalSumFcart = dr.GetOrdinal("SumFcart");
                            int OrdinalSumFCheck = dr.GetOrdinal("SumFCheck");
                            int OrdinalSumFNesieh = dr.GetOrdinal("SumFNesieh");


                            if (!dr.IsDBNull(OrdinalSumFNaghd))
                            {
                                _SumFNaghd = Convert.ToDecimal(dr[OrdinalSumFNaghd]);
                            }
                            if (!dr.IsDBNull(OrdinalSumFcart))
                            {
                                _SumFcart = Convert.ToDecimal(dr[OrdinalSumFcart]);
                            }
                            if (!dr.IsDBNull(OrdinalSumFCheck))
                            {
                                _SumFCheck = Convert.ToDecimal(dr[OrdinalSumFCheck]);
                            }
                            if (!dr.IsDBNull(OrdinalSumFNesieh))
                            {
                                _SumFNesieh = Convert.ToDecimal(dr[OrdinalSumFNesieh]);
                            }

                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            //جمع خالص فاکتور برگشت عادی
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Reads the same invoice columns as the F/R query but aliases them
                        // SumY..., to match the GetOrdinal names below. The values still end up in
                        // the second row's SumF... columns.
                        cmd.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart,  ISNULL(SUM(FCheck), 0) AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh  FROM         dbo.Invoice  WHERE  (dbo.Invoice.InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart,  ISNULL(SUM(FCheck), 0) AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE  (dbo.Invoice.InvoiceType = 'Y' )  AND (InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                   
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // One row is guaranteed here, for the same reason as in the F/R query:
                            // every column is an ungrouped ISNULL(SUM(...)).
                            dr.Read();
                            int OrdinalSumYNaghd = dr.GetOrdinal("SumYNaghd");
                            int OrdinalSumYcart = dr.GetOrdinal("SumYcart");
                            int OrdinalSumYCheck = dr.GetOrdinal("SumYCheck");
                            int OrdinalSumYNesieh = dr.GetOrdinal("SumYNesieh");


                            if (!dr.IsDBNull(OrdinalSumYNaghd))
                            {
                                _SumYNaghd = Convert.ToDecimal(dr[OrdinalSumYNaghd]);
                            }
                            if (!dr.IsDBNull(OrdinalSumYcart))
                            {
                                _SumYcart = Convert.ToDecimal(dr[OrdinalSumYcart]);
                            }
                            if (!dr.IsDBNull(OrdinalSumYCheck))
                            {
                                _SumYCheck = Convert.ToDecimal(dr[OrdinalSumYCheck]);
                            }
                            if (!dr.IsDBNull(OrdinalSumYNesieh))
                            {
                                _SumYNesieh = Convert.ToDecimal(dr[OrdinalSumYNesieh]);
                            }

                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            
            //جمع برشکاف فاکتور فروش عادی
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // GerdShodeh sum for the F/R invoices. It is added to KhalesKolli further
                        // down. In this query InvoiceDate is written as dbo.Invoice.InvoiceDate.
                        cmd.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh  FROM         dbo.Invoice  WHERE  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' )  AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' )  AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalSumFGerdShodeh = dr.GetOrdinal("SumFGerdShodeh");

                            if (!dr.IsDBNull(OrdinalSumFGerdShodeh))
                            {
                                _SumFGerdShodeh = Convert.ToDecimal(dr[OrdinalSumFGerdShodeh]);
                            }
                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            //جمع برشکاف فاکتور برگشت عادی
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // GerdShodeh sum for the type 'Y' invoices. It is used for the second
                        // row's SumTotalPriceAfterGerdshodeh.
                        cmd.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh  FROM         dbo.Invoice  WHERE  (dbo.Invoice.InvoiceType = 'Y' )  AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId  WHERE  (dbo.Invoice.InvoiceType = 'Y' )  AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + sql;
                    }
                    cmd.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalSumYGerdShodeh = dr.GetOrdinal("SumYGerdShodeh");

                            if (!dr.IsDBNull(OrdinalSumYGerdShodeh))
                            {
                                _SumYGerdShodeh = Convert.ToDecimal(dr[OrdinalSumYGerdShodeh]);
                            }
                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }



            //محاسبات

            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TakhfifKolli"] = _ForoshTotalDiscount;
            // From here the locals gathered above are written into the first row, overwriting the
            // 0 placeholders the first query returned.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["EzafatKolli"] = _ForoshTotalCharge;
            // KhalesKolli is the item TotalPrice sum minus the invoice-level discounts plus the
            // invoice-level charges. For example, SumTotalPrice 1000, discount 50 and charge 20
            // give 970.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["KhalesKolli"] =Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPrice"])-_ForoshTotalDiscount+_ForoshTotalCharge;
            // Item-level and invoice-level discount counts are kept in separate columns, so an
            // invoice that has both kinds of discount is counted in both.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithRowDiscount"] = ForoshSumFewInvoiceWithRowDiscount;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithTotalDiscount"] = ForoshSumFewInvoiceWithTotalDiscount;

            // The payment sums are stored exactly as read and take no part in KhalesKolli or
            // SumTotalPriceAfterGerdshodeh.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFNaghd"] = _SumFNaghd;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFcart"] = _SumFcart;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFCheck"] = _SumFCheck;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFNesieh"] = _SumFNesieh;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumGerdShodeh"] = _SumFGerdShodeh;
            // This must come after KhalesKolli is set in the same row, because it reads that value
            // back. For example, 970 with a GerdShodeh of -3 gives 967, and a positive GerdShodeh
            // raises the total.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["KhalesKolli"]) + _SumFGerdShodeh;

            // Second row, same steps using the Y values. Here too, KhalesKolli has to be set
            // before SumTotalPriceAfterGerdshodeh reads it.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["TakhfifKolli"] = _BargashtTotalDiscount;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["EzafatKolli"] = _BargashtTotalCharge;
            // For example, a Y SumTotalPrice of 200 with discount 10 and charge 0 gives 190.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["KhalesKolli"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPrice"]) - _BargashtTotalDiscount + _BargashtTotalCharge;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithRowDiscount"] = BargashtSumFewInvoiceWithRowDiscount;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithTotalDiscount"] = BargashtSumFewInvoiceWithTotalDiscount;
            // The Y payment sums go into the SumF... columns, so both rows share one set of
            // columns and the net row can subtract them column by column.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFNaghd"] = _SumYNaghd;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFcart"] = _SumYcart;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFCheck"] = _SumYCheck;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFNesieh"] = _SumYNesieh;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumGerdShodeh"] = _SumYGerdShodeh;
            prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["KhalesKolli"]) + _SumYGerdShodeh;

            // The net row is a new row of the same table, so it has every column the first two
            // rows have. It is filled only from those two rows, not from the locals.
            DataRow drNet = prdDataSet.Tables["اطلاعات فاکتور"].NewRow();

            drNet["Title"] = "خالص";
            // For example, SumFew values of 12 and 2 give 10. Every column below is first row
            // minus second row in the same way.
            drNet["SumFew"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFew"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFew"]);
            drNet["SumSubTotalPrice"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumSubTotalPrice"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumSubTotalPrice"]);
            // Reads SumTakhfifSatri from both rows. The second row has this column too, because
            // the UNION took its column names from the first SELECT.
            drNet["SumTakhfifSatri"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTakhfifSatri"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTakhfifSatri"]);
            drNet["SumMaliati"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumMaliati"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumMaliati"]);
            drNet["SumAvarez"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumAvarez"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumAvarez"]);
            drNet["SumTotalPrice"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPrice"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPrice"]);
            drNet["TakhfifKolli"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TakhfifKolli"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["TakhfifKolli"]);
            drNet["EzafatKolli"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["EzafatKolli"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["EzafatKolli"]);
            drNet["KhalesKolli"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["KhalesKolli"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["KhalesKolli"]);
            // The two invoice-count columns are subtracted as int, while the other columns are
            // subtracted as decimal.
            drNet["SumFewInvoiceWithRowDiscount"] = Convert.ToInt32(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithRowDiscount"]) - Convert.ToInt32(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithRowDiscount"]);
            drNet["SumFewInvoiceWithTotalDiscount"] = Convert.ToInt32(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithTotalDiscount"]) - Convert.ToInt32(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithTotalDiscount"]);
            drNet["SumFNaghd"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFNaghd"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFNaghd"]);
            drNet["SumFcart"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFcart"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFcart"]);
            drNet["SumFCheck"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFCheck"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFCheck"]);
            drNet["SumFNesieh"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFNesieh"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFNesieh"]);
            drNet["SumGerdShodeh"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumGerdShodeh"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumGerdShodeh"]);
            // Uses the SumTotalPriceAfterGerdshodeh values already stored in the two rows, so any
            // change to how those are computed carries into the net row.
            drNet["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPriceAfterGerdshodeh"]) - Convert.ToDecimal(prdDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPriceAfterGerdshodeh"]);
        
            // Until Add is called the net row is detached and does not appear in the table. After
            // this call it is the third row.
            prdDataSet.Tables["اطلاعات فاکتور"].Rows.Add(drNet);
            // When the first query succeeded, the dataset comes back with three rows, even if some
            // later queries failed and left their values at 0.
            return prdDataSet;
        }

    }
}
