/*
 * Builds a sales summary report as a typed DataSet for an inclusive date range, giving two source
 * rows and one net row. A first UNION ALL query fills one table with exactly two aggregate rows,
 * row 0 for invoices of type 'S' or 'D' and row 1 for type 'W'. Fourteen more single-row queries
 * then gather invoice counts, header-level discount and charge totals, counts of discounted
 * invoices, payment splits and GerdShodeh sums into local variables. Those values are written into
 * rows 0 and 1, derived totals are computed from them, and a third row holding row 0 minus row 1
 * is appended. Every query appends one shared filter string for excluded customers, user and
 * VasetehId, and each query opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {


        /// <summary>
        /// Returns the data set it creates, including on the early failure path, so callers can
        /// receive a table with no rows. _UserId and _VasetehId filter only when greater than zero;
        /// zero or a negative value means no filter. _MyCustomerList holds customer ids to leave
        /// out and must not be null, because its Count is read unconditionally. The named table in
        /// the typed schema must have every column written below, or the row indexers throw.
        /// </summary>
        public Welvevik.WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet KholaseFYWithDetail(DateTime _StartDate, DateTime _EndDate, int _UserId, int _VasetehId, IList<int> _MyCustomerList)
        {
            // The typed data set supplies the table schema. Fill later adds rows into it by
            // matching column names, and the later code writes the remaining columns by name.
            Welvevik.WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet myDataSet = new Welvevik.WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet();

            // Collects extra WHERE conditions that are appended unchanged to all fifteen queries.
            // It starts empty, so with no exclusions, no user and no VasetehId the queries end
            // right after the date range.
            string s_cusomers_query = "";
            // Adds one "<>" condition per excluded id. For example, ids 5 and 9 give " AND
            // (CustomerId <> 5) AND (CustomerId <> 9)". An empty list adds nothing. A repeated id
            // only repeats an identical condition, so the result is the same.
            for (int i = 0; i < _MyCustomerList.Count; i++)
            {
                // The list holds ints, so concatenation can put only digits and a possible minus
                // sign into the SQL text.
                s_cusomers_query += " AND (CustomerId <> " + _MyCustomerList[i] + ")";
            }

            #region اطلاعات کلی

            // Only the clause text is added here. Each command below adds the matching @UserId
            // value under the same "> 0" test, so the two tests must stay in step, or SQL Server
            // rejects the query because @UserId is undeclared.
            if (_UserId > 0)
            {

                s_cusomers_query += " AND (UserId = @UserId) ";
            }


            // This clause names dbo.SpeedInvoiceVaseteh, which appears only in the joined form of
            // each query. The clause is added only for values above zero, and the joined form is
            // chosen for any nonzero value, so the table is joined whenever the clause is present.
            if (_VasetehId > 0)
            {

                s_cusomers_query += " AND (dbo.SpeedInvoiceVaseteh.VasetehId  = @VasetehId ) ";
            }

            // The clamp runs after the clause is built, so it cannot add a VasetehId condition. It
            // only sends the later branches to the unjoined queries and keeps @VasetehId from
            // being added to any command.
            if (_VasetehId < 0) _VasetehId = 0;

            // This is the first of fifteen queries. Each one opens its own connection and disposes
            // it at the end of its using block.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Only zero skips the join. A negative _VasetehId was set to zero above, so it
                    // also skips the join and applies no intermediary filter.
                    if (_VasetehId == 0)
                    {
                        // An aggregate with no GROUP BY returns exactly one row even when nothing
                        // matches, and isnull turns the empty SUM into 0, so this half always
                        // yields one row. The sums come from SpeedInvoiceItem rows joined to their
                        // invoice. Both date bounds are inclusive. SumFew and the three Kolli
                        // columns are literal zeros that are overwritten later.
                        cmd.CommandText = @"SELECT     'فروش' AS Title, 0 AS SumFew,   isnull(SUM(dbo.SpeedInvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice,  isnull(SUM(dbo.SpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,  isnull(SUM(dbo.SpeedInvoiceItem.Maliat),0)  AS SumMaliati, isnull(SUM(dbo.SpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.SpeedInvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR  dbo.SpeedInvoice.InvoiceType = 'D')  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                        // UNION ALL keeps this row even when it equals the first, so Fill always
                        // gets two rows in a fixed order: row 0 for 'S'/'D' and row 1 for 'W'.
                        // Column names come from the first SELECT, so the alias spelling here
                        // renames nothing. The filter string is appended again because it has to
                        // apply to both halves.
                        cmd.CommandText += @" union all  SELECT     'برگشت از فروش' AS Title,  0 AS SumFew,  isnull(SUM(dbo.SpeedInvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,  isnull(SUM(dbo.SpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii,  isnull(SUM(dbo.SpeedInvoiceItem.Maliat) ,0) AS SumMaliati, isnull(SUM(dbo.SpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.SpeedInvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        // This is the same two-part query with SpeedInvoiceVaseteh joined on
                        // SpeedInvoiceId, so the VasetehId clause in the filter string can refer
                        // to that table.
                        cmd.CommandText = @"SELECT     'فروش' AS Title, 0 AS SumFew,   isnull(SUM(dbo.SpeedInvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice,  isnull(SUM(dbo.SpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,  isnull(SUM(dbo.SpeedInvoiceItem.Maliat),0)  AS SumMaliati, isnull(SUM(dbo.SpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.SpeedInvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR  dbo.SpeedInvoice.InvoiceType = 'D')  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                        // The second half needs the same join because the shared filter string,
                        // with its VasetehId clause, is appended here too.
                        cmd.CommandText += @" union all  SELECT     'برگشت از فروش' AS Title,  0 AS SumFew,  isnull(SUM(dbo.SpeedInvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,  isnull(SUM(dbo.SpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii,  isnull(SUM(dbo.SpeedInvoiceItem.Maliat) ,0) AS SumMaliati, isnull(SUM(dbo.SpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.SpeedInvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }

                    cmd.Parameters.Clear();

                    // The parameter rule matches the clause rule above. @UserId is added exactly
                    // when the filter string refers to it.
                    if (_UserId > 0)
                    {
                        cmd.Parameters.AddWithValue("@UserId", _UserId);
                    }

                    // At this point _VasetehId is either zero or positive, so this test and the
                    // join branch agree.
                    if (_VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }

                    // The try also covers opening the connection, so an open failure lands in the
                    // same catch as a query failure.
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {

                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets this query run without a time limit. Only
                            // this command gets it; the later commands keep the ADO.NET default.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill appends the two result rows to the named table, matching
                            // columns by name. Typed columns that the query does not return, such
                            // as SumFNaghd or SumGerdShodeh, stay unset until the assignments near
                            // the end.
                            da.Fill(myDataSet, "اطلاعات فاکتور");
                        }



                    }
                    catch (Exception ex)
                    {
                        // A failure is shown to the user and the empty data set is returned, since
                        // the Rows[0] and Rows[1] writes further down would fail on an empty table.
                        XtraMessageBox.Show(ex.Message);
                        return myDataSet;
                    }
                }
            }

            #endregion

            #region تعداد فاکتور ها

            // These hold the invoice counts for rows 0 and 1. Each stays 0 if its query fails,
            // because the later catch blocks only show the message and let the method go on.
            int SumFForoshFew = 0;
            int SumFBForoshFew = 0;





            // This needs a new connection because the previous one was disposed when its using
            // block ended.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // This counts invoice headers rather than item rows, so it needs no item
                        // join. COUNT never returns NULL, so the value read is always a number,
                        // and it is zero when nothing matches.
                        cmd.CommandText = @"SELECT  COUNT(SpeedInvoiceId) AS ForoshSumFew  FROM         dbo.SpeedInvoice  WHERE     (InvoiceType = 'S' OR  InvoiceType = 'D')  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        // SpeedInvoiceVaseteh is joined only so that the VasetehId clause in the
                        // filter string can be evaluated.
                        cmd.CommandText = @"SELECT  COUNT(dbo.SpeedInvoice.SpeedInvoiceId) AS ForoshSumFew  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE     (InvoiceType = 'S' OR  InvoiceType = 'D')  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }

                    cmd.Parameters.Clear();

                    // Each command is new and starts with no parameters, so every query must add
                    // its own @UserId and @VasetehId under the same tests.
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked. A COUNT with no GROUP BY always
                            // returns one row, so the reader is positioned on it.
                            rd.Read();
                            // The ordinal is looked up by the SQL alias, so renaming the alias in
                            // the query requires the same rename here.
                            int colSumFForoshFew = rd.GetOrdinal("ForoshSumFew");
                            if (!rd.IsDBNull(colSumFForoshFew)) SumFForoshFew = Convert.ToInt32(rd[colSumFForoshFew]);

                        }

                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown and the count stays 0. The report is
                        // still produced and shows zero for this figure.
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
                        // This is the same invoice count for type 'W', which feeds row 1.
                        cmd.CommandText = @"SELECT   COUNT(SpeedInvoiceId) AS BargashtazForoshSumFew  FROM         dbo.SpeedInvoice  WHERE     (InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT   COUNT(dbo.SpeedInvoice.SpeedInvoiceId) AS BargashtazForoshSumFew  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE     (InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colSumFBoForoshFew = rd.GetOrdinal("BargashtazForoshSumFew");
                            if (!rd.IsDBNull(colSumFBoForoshFew)) SumFBForoshFew = Convert.ToInt32(rd[colSumFBoForoshFew]);

                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // Rows[0] and Rows[1] exist here because the first query always returns two rows, and
            // the method has already returned if that query failed. These writes replace the
            // literal zeros from the SELECT before the net row subtracts them.
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFew"] = SumFForoshFew;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFew"] = SumFBForoshFew;

            #endregion

            #region تخفیف و اضافات کلی

            // Header-level totals are read from SpeedInvoice columns rather than items, so each
            // invoice contributes once. They feed TakhfifKolli, EzafatKolli and KhalesKolli for
            // rows 0 and 1.
            decimal SumForoshTotalDiscount = 0;
            decimal SumBFoForoshTotalDiscount = 0;

            decimal SumForoshTotalEzafat = 0;
            decimal SumBFoForoshTotalEzafat = 0;



            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // ISNULL makes the sum 0 when no invoice matches. The IsDBNull guard below
                        // also keeps the local at 0 if NULL ever comes back.
                        cmd.CommandText = @"SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  FROM         dbo.SpeedInvoice  WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR  dbo.SpeedInvoice.InvoiceType = 'D')  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR  dbo.SpeedInvoice.InvoiceType = 'D')  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colSumForoshTotalDiscount = rd.GetOrdinal("TotalDiscount");
                            // Convert.ToDecimal accepts whatever numeric type SQL Server returns
                            // for the SUM, so the local is always decimal.
                            if (!rd.IsDBNull(colSumForoshTotalDiscount)) SumForoshTotalDiscount = Convert.ToDecimal(rd[colSumForoshTotalDiscount]);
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
                        // The TotalCharge sum is stored in SumForoshTotalEzafat. It is added, not
                        // subtracted, when KhalesKolli is computed.
                        cmd.CommandText = @"SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  FROM         dbo.SpeedInvoice  WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR  dbo.SpeedInvoice.InvoiceType = 'D')  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR  dbo.SpeedInvoice.InvoiceType = 'D')  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colSumFoForoshTotalEzafat = rd.GetOrdinal("TotalCharge");
                            if (!rd.IsDBNull(colSumFoForoshTotalEzafat)) SumForoshTotalEzafat = Convert.ToDecimal(rd[colSumFoForoshTotalEzafat]);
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
                        // This is the same header discount sum for type 'W' invoices, which feeds
                        // row 1.
                        cmd.CommandText = @"SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  FROM         dbo.SpeedInvoice  WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colSumBfForoshTotalDiscount = rd.GetOrdinal("TotalDiscount");
                            if (!rd.IsDBNull(colSumBfForoshTotalDiscount)) SumBFoForoshTotalDiscount = Convert.ToDecimal(rd[colSumBfForoshTotalDiscount]);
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
                        // This is the same header charge sum for type 'W' invoices, which feeds
                        // row 1.
                        cmd.CommandText = @"SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  FROM         dbo.SpeedInvoice  WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colSumBFoForoshTotalEzafat = rd.GetOrdinal("TotalCharge");
                            if (!rd.IsDBNull(colSumBFoForoshTotalEzafat)) SumBFoForoshTotalEzafat = Convert.ToDecimal(rd[colSumBFoForoshTotalEzafat]);
                        }


                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            #endregion

            #region تخفیف یا اضافات ریزی

            // These are counts, per row, of invoices with at least one discounted item line and of
            // invoices with a header-level discount.
            int SumForoshFewWithRowDiscount = 0;
            int SumForoshFewWithTotalDiscount = 0;

            int SumBForoshFewWithRowDiscount = 0;
            int SumBForoshFewWithTotalDiscount = 0;



            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // COUNT(DISTINCT) counts an invoice once however many of its items match.
                        // For example, an invoice whose three items include two with DiscountValue
                        // above zero adds 1, and an invoice with no discounted items adds 0. TOP
                        // (100) PERCENT does not limit a single aggregate row.
                        cmd.CommandText = @"SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.SpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceFWithRowDiscount  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (dbo.SpeedInvoiceItem.DiscountValue > 0) " + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.SpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceFWithRowDiscount  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (dbo.SpeedInvoiceItem.DiscountValue > 0) " + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colForoshFewWithRowDiscount = rd.GetOrdinal("SumFewInvoiceFWithRowDiscount");
                            if (!rd.IsDBNull(colForoshFewWithRowDiscount)) SumForoshFewWithRowDiscount = Convert.ToInt32(rd[colForoshFewWithRowDiscount]);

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
                        // This is the same distinct count for type 'W' invoices.
                        cmd.CommandText = @"SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.SpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceYWithRowDiscount  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId WHERE  (dbo.SpeedInvoice.InvoiceType = 'W'  )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (dbo.SpeedInvoiceItem.DiscountValue > 0) " + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.SpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceYWithRowDiscount  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE  (dbo.SpeedInvoice.InvoiceType = 'W'  )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (dbo.SpeedInvoiceItem.DiscountValue > 0) " + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            // The ordinal variable reuses the row-0 name, but the value read is
                            // the 'W' count, and it is stored in SumBForoshFewWithRowDiscount.
                            int colForoshFewWithRowDiscount = rd.GetOrdinal("SumFewInvoiceYWithRowDiscount");
                            if (!rd.IsDBNull(colForoshFewWithRowDiscount)) SumBForoshFewWithRowDiscount = Convert.ToInt32(rd[colForoshFewWithRowDiscount]);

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
                        // This is a header-level test: an invoice counts when its own
                        // TotalDiscount is above zero, whatever its items hold. One invoice can
                        // therefore appear in both this count and the item-discount count.
                        cmd.CommandText = @"SELECT     COUNT(DISTINCT SpeedInvoiceId) AS SumFewInvoiceFWithTotalDiscount  FROM         dbo.SpeedInvoice  WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (TotalDiscount > 0) " + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     COUNT(DISTINCT dbo.SpeedInvoice.SpeedInvoiceId) AS SumFewInvoiceFWithTotalDiscount  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (TotalDiscount > 0) " + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colForoshFewWithTotalDiscount = rd.GetOrdinal("SumFewInvoiceFWithTotalDiscount");
                            if (!rd.IsDBNull(colForoshFewWithTotalDiscount)) SumForoshFewWithTotalDiscount = Convert.ToInt32(rd[colForoshFewWithTotalDiscount]);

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
                        // This is the same header-discount count for type 'W' invoices, which
                        // feeds row 1.
                        cmd.CommandText = @"SELECT   COUNT(DISTINCT SpeedInvoiceId) AS SumFewInvoiceYWithTotalDiscount  FROM         dbo.SpeedInvoice  WHERE  (dbo.SpeedInvoice.InvoiceType = 'W'  )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (TotalDiscount > 0) " + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT   COUNT(DISTINCT dbo.SpeedInvoice.SpeedInvoiceId) AS SumFewInvoiceYWithTotalDiscount  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE  (dbo.SpeedInvoice.InvoiceType = 'W'  )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') AND  (TotalDiscount > 0) " + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colForoshFewWithTotalDiscount = rd.GetOrdinal("SumFewInvoiceYWithTotalDiscount");
                            if (!rd.IsDBNull(colForoshFewWithTotalDiscount)) SumBForoshFewWithTotalDiscount = Convert.ToInt32(rd[colForoshFewWithTotalDiscount]);

                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            #endregion

            #region تسویه نقدی و .... 
            // These are payment totals per row. Both _Check locals always end at 0, because both
            // payment queries return the literal 0 for that column and the locals start at 0.
            decimal SumForosh_Naghd = 0;
            decimal SumForosh_POS = 0;
            decimal SumForosh_Check = 0;
            decimal SumForosh_Nesieh = 0;

            decimal SumBForosh_Naghd = 0;
            decimal SumBForosh_POS = 0;
            decimal SumBForosh_Check = 0;
            decimal SumBForosh_Nesieh = 0;


            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // FNaghd, Fcart and FNesieh are summed from invoice headers with ISNULL
                        // defaults of 0. SumFCheck is a constant.
                        cmd.CommandText = @"SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart,  0 AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh  FROM         dbo.SpeedInvoice  WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart,  0 AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colSumFNaghd = rd.GetOrdinal("SumFNaghd");
                            int colSumFcart = rd.GetOrdinal("SumFcart");
                            int colSumFCheck = rd.GetOrdinal("SumFCheck");
                            int colSumFNesieh = rd.GetOrdinal("SumFNesieh");

                            if (!rd.IsDBNull(colSumFNaghd)) SumForosh_Naghd = Convert.ToDecimal(rd[colSumFNaghd]);
                            // The Fcart sum goes into the _POS local and is written back to the
                            // SumFcart column.
                            if (!rd.IsDBNull(colSumFcart)) SumForosh_POS = Convert.ToDecimal(rd[colSumFcart]);
                            if (!rd.IsDBNull(colSumFCheck)) SumForosh_Check = Convert.ToDecimal(rd[colSumFCheck]);
                            if (!rd.IsDBNull(colSumFNesieh)) SumForosh_Nesieh = Convert.ToDecimal(rd[colSumFNesieh]);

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
                        // The 'W' query reads the same F-prefixed source columns. Only the aliases
                        // change to a Y prefix, and the ordinal lookups below use those aliases.
                        cmd.CommandText = @"SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart,  0 AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh  FROM         dbo.SpeedInvoice  WHERE  (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart,  0 AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE  (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colSumFNaghd = rd.GetOrdinal("SumYNaghd");
                            int colSumFcart = rd.GetOrdinal("SumYcart");
                            int colSumFCheck = rd.GetOrdinal("SumYCheck");
                            int colSumFNesieh = rd.GetOrdinal("SumYNesieh");

                            // Row 1 receives these values under the same SumF column names as row
                            // 0, because both rows share one table schema.
                            if (!rd.IsDBNull(colSumFNaghd)) SumBForosh_Naghd = Convert.ToDecimal(rd[colSumFNaghd]);
                            if (!rd.IsDBNull(colSumFcart)) SumBForosh_POS = Convert.ToDecimal(rd[colSumFcart]);
                            if (!rd.IsDBNull(colSumFCheck)) SumBForosh_Check = Convert.ToDecimal(rd[colSumFCheck]);
                            if (!rd.IsDBNull(colSumFNesieh)) SumBForosh_Nesieh = Convert.ToDecimal(rd[colSumFNesieh]);

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            #endregion

            #region  اطلاعات فاکتور های گردشده

            // These are GerdShodeh totals per row. Each is added to that row's KhalesKolli to form
            // SumTotalPriceAfterGerdshodeh.
            decimal SumForosh_Gerdshodeh = 0;
            decimal SumBForosh_Gerdshodeh = 0;






            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // This is a header-level sum, so each invoice contributes once, and ISNULL
                        // gives 0 when nothing matches.
                        cmd.CommandText = @"SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh  FROM         dbo.SpeedInvoice  WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colSumFGerdShodeh = rd.GetOrdinal("SumFGerdShodeh");

                            if (!rd.IsDBNull(colSumFGerdShodeh)) SumForosh_Gerdshodeh = Convert.ToDecimal(rd[colSumFGerdShodeh]);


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
                        // This is the same GerdShodeh sum for type 'W' invoices, which feeds row
                        // 1.
                        cmd.CommandText = @"SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh  FROM         dbo.SpeedInvoice  WHERE  (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
                    }
                    else
                    {
                        cmd.CommandText = @"SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId  WHERE  (dbo.SpeedInvoice.InvoiceType = 'W' )  AND (dbo.SpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') AND (dbo.SpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + s_cusomers_query;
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

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            rd.Read();
                            int colSumYGerdShodeh = rd.GetOrdinal("SumYGerdShodeh");

                            if (!rd.IsDBNull(colSumYGerdShodeh)) SumBForosh_Gerdshodeh = Convert.ToDecimal(rd[colSumYGerdShodeh]);


                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            #endregion

            // These writes run only after every query has finished. A failed query after the first
            // leaves 0 in its column; the row is still filled.
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TakhfifKolli"] = SumForoshTotalDiscount;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["EzafatKolli"] = SumForoshTotalEzafat;
            // KhalesKolli is the item-level SumTotalPrice minus the header discount plus the
            // header charge. For example, 1,000,000 - 50,000 + 20,000 = 970,000. Convert.ToDecimal
            // reads the value that Fill stored in the row.
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["KhalesKolli"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPrice"]) - SumForoshTotalDiscount + SumForoshTotalEzafat;
            // The two discount counts go into columns that the first query does not return. They
            // come only from the distinct-count queries above.
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithRowDiscount"] = SumForoshFewWithRowDiscount;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithTotalDiscount"] = SumForoshFewWithTotalDiscount;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFNaghd"] = SumForosh_Naghd;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFcart"] = SumForosh_POS;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFCheck"] = SumForosh_Check;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFNesieh"] = SumForosh_Nesieh;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumGerdShodeh"] = SumForosh_Gerdshodeh;
            // This must run after KhalesKolli is set, because it reads that column back.
            // Continuing the example, a GerdShodeh total of 300 gives 970,300, and a negative
            // total lowers the figure.
            myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["KhalesKolli"]) + SumForosh_Gerdshodeh;

            // Row 1 gets the same set of values from the 'W' queries, using the same formulas, so
            // the two rows can be subtracted column by column.
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["TakhfifKolli"] = SumBFoForoshTotalDiscount;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["EzafatKolli"] = SumBFoForoshTotalEzafat;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["KhalesKolli"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPrice"]) - SumBFoForoshTotalDiscount + SumBFoForoshTotalEzafat;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithRowDiscount"] = SumBForoshFewWithRowDiscount;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithTotalDiscount"] = SumBForoshFewWithTotalDiscount;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFNaghd"] = SumBForosh_Naghd;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFcart"] = SumBForosh_POS;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFCheck"] = SumBForosh_Check;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFNesieh"] = SumBForosh_Nesieh;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumGerdShodeh"] = SumBForosh_Gerdshodeh;
            myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["KhalesKolli"]) + SumBForosh_Gerdshodeh;

            // NewRow creates a row with the table's schema but does not attach it. The row joins
            // the table only at Add below, after every field is set.
            System.Data.DataRow r = myDataSet.Tables["اطلاعات فاکتور"].NewRow();

            // This sets the net row's Title. Rows 0 and 1 got their titles from the literals in
            // the first query.
            r["Title"] = "خالص";


            // Each net field is row 0 minus row 1. For example, 120 invoices in row 0 and 8 in row
            // 1 give 112. SumFew goes through decimal here, while the two discount counts below
            // use int.
            r["SumFew"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFew"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFew"]);
            r["SumSubTotalPrice"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumSubTotalPrice"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumSubTotalPrice"]);
            r["SumTakhfifSatri"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTakhfifSatri"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTakhfifSatri"]);
            r["SumMaliati"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumMaliati"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumMaliati"]);
            r["SumAvarez"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumAvarez"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumAvarez"]);
            r["SumTotalPrice"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPrice"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPrice"]);
            r["TakhfifKolli"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TakhfifKolli"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["TakhfifKolli"]);
            r["EzafatKolli"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["EzafatKolli"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["EzafatKolli"]);
            // The net KhalesKolli is the difference of the two stored values. Since each was built
            // as total minus discount plus charge, it equals the net total minus the net discount
            // plus the net charge.
            r["KhalesKolli"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["KhalesKolli"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["KhalesKolli"]);
            // This subtracts counts of distinct invoices. The result can be negative when row 1
            // has more discounted invoices than row 0.
            r["SumFewInvoiceWithRowDiscount"] = Convert.ToInt32(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithRowDiscount"]) - Convert.ToInt32(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithRowDiscount"]);
            r["SumFewInvoiceWithTotalDiscount"] = Convert.ToInt32(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithTotalDiscount"]) - Convert.ToInt32(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithTotalDiscount"]);
            r["SumFNaghd"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFNaghd"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFNaghd"]);
            r["SumFcart"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFcart"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFcart"]);
            // Both SumFCheck inputs are 0, so this difference is 0 as well.
            r["SumFCheck"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFCheck"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFCheck"]);
            r["SumFNesieh"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumFNesieh"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumFNesieh"]);
            r["SumGerdShodeh"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumGerdShodeh"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumGerdShodeh"]);
            // This equals the net KhalesKolli plus the net SumGerdShodeh, by the same linear
            // reasoning as above.
            r["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPriceAfterGerdshodeh"]) - Convert.ToDecimal(myDataSet.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPriceAfterGerdshodeh"]);

            // Because this row is added last, the table ends with three rows: indexes 0 and 1 from
            // the first query and index 2 for the net row.
            myDataSet.Tables["اطلاعات فاکتور"].Rows.Add(r);

            // This returns the data set whether or not any of the fourteen later queries failed.
            // Only a failure of the first query returns earlier, and then the table has no rows.
            return myDataSet;
        }

    }

}
