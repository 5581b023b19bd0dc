/*
 * Reads invoice rows for one product from SQL Server and rewrites the stored purchase price or
 * average purchase price on that product's invoice items. Each public method stands alone: it
 * opens its own connection from _ConSTR and runs a parameterised SELECT through a SqlDataAdapter
 * into a new DataSet. In the update methods it then loops over the returned invoice ids, issuing
 * one UPDATE per id on the same open connection. No state is shared between calls apart from
 * _ConSTR, so no call order is needed. Failures while opening, querying or updating are shown in a
 * DevExpress message box and are not passed on to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        #region Invoice -----------------------------------------
        /// <summary>
        /// Returns a DataSet whose "Invoice" table lists the id and date of each type 'K' invoice
        /// that has at least one item for ProductId, ordered by date and then by id. The join
        /// yields one row per matching item line, so an invoice holding the product on two lines
        /// appears twice. If opening or querying fails, the message is shown and the DataSet may
        /// come back without the "Invoice" table, so callers should check for the table before
        /// reading it.
        /// </summary>
        public DataSet FindAllInvoiceK(int ProductId)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection sql_conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sql_conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // TOP (100) PERCENT keeps every row, and the closing ORDER BY sets the order
                    // in which the rows arrive.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceDate " +
                                    "    FROM         dbo.Invoice INNER JOIN " +
                                    "                          dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                    "     WHERE     (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = @ProductId) " +
                                    "    ORDER BY dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                    cmd.Parameters.Clear();
                    // AddWithValue infers the parameter type from the int argument, so the id is
                    // sent as an integer.
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        // The connection is opened before Fill, so the adapter leaves it open;
                        // disposing the outer using block closes it.
                        sql_conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter MyDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            MyDA.SelectCommand = cmd;
                            // A CommandTimeout of 0 removes the time limit, so the call waits as
                            // long as the query takes instead of timing out.
                            MyDA.SelectCommand.CommandTimeout = 0;
                            // Rows go into a table named "Invoice", and callers read them by that
                            // name.
                            MyDA.Fill(ds, "Invoice");
                        }

                    }
                    catch (System.Exception ex)
                    {
                        // After the message box the exception is not rethrown, and execution falls
                        // through to return the DataSet.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }

            return ds;
        }
        /// <summary>
        /// Returns, for ProductId, the item rows of type 'K' invoices dated on or before ToDate,
        /// each with the invoice id and type, AnbarId, UOMId, Few, Price and DiscountValue. Rows
        /// come in invoice date order and then invoice id, so a caller walking them sees these
        /// invoices in date sequence. There is one row per item line, not one per invoice.
        /// </summary>
        public DataSet FindAllInvoiceKBeforOneDate(int ProductId ,DateTime ToDate)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection sql_conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sql_conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Price>0 drops lines whose price is zero or negative. InvoiceDate<=@ToDate
                    // keeps invoices dated on the end date itself.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType,   dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price   " +
                                    " , dbo.InvoiceItem.DiscountValue   FROM         dbo.Invoice INNER JOIN                " +
                                    "dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  " +
                                    " WHERE (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.Price>0) AND  (dbo.InvoiceItem.ProductId = @ProductId)  AND " +
                                    " (dbo.Invoice.InvoiceDate<=@ToDate) "+
                                    " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    // ToDate is sent as text in yyyy/MM/dd form under the invariant culture, so
                    // the time of day is dropped and the calendar and digits do not depend on the
                    // machine's regional settings. How that text compares with InvoiceDate is
                    // decided by the database's conversion.
                    cmd.Parameters.AddWithValue("@ToDate", ToDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                    try
                    {
                        sql_conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter MyDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            MyDA.SelectCommand = cmd;
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(ds, "Invoice");
                        }

                    }
                    catch (System.Exception ex)
                    {
                        // When this runs, the caller receives a DataSet that may lack the
                        // "Invoice" table.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }

            return ds;
        }
        /// <summary>
        /// Sets AvePurchasePrice to NewAve on every item of _ProductId in the invoices chosen by
        /// InvoiceTypesCriteria. When _InvoiceDate is not empty, only invoices dated on or after it
        /// are included. The work takes two passes: a SELECT collects the matching invoice ids,
        /// then one UPDATE per id rewrites all of that invoice's lines for the product, whatever
        /// AnbarId they carry.
        /// </summary>
        public void UpdateAvePriceInInvoiceAfterOnDateTimeNew(int _ProductId, decimal NewAve, string _InvoiceDate, string InvoiceTypesCriteria)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection sql_conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sql_conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Only the exact empty string removes the date filter; a null date is not
                    // equal to "" and takes this branch. The date travels as a string, so it must
                    // be in a form the database can compare with InvoiceDate.
                    if (_InvoiceDate != "")
                    {
                        // InvoiceTypesCriteria is inserted into the WHERE clause as written, so it
                        // must be a complete boolean SQL expression over the joined tables, such
                        // as (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R'). An
                        // empty string leaves "WHERE  AND", and the SELECT then fails into the
                        // outer catch.
                        cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId   FROM         dbo.Invoice INNER JOIN                " +
                                          "dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  " +
                                          " WHERE " + InvoiceTypesCriteria + " AND  (dbo.InvoiceItem.ProductId = @ProductId) AND  InvoiceDate>=@InvoiceDate  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                        cmd.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    }
                    else
                    {

                        // With no date, every invoice of the chosen types that holds the product
                        // is selected.
                        cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId   FROM         dbo.Invoice INNER JOIN                " +
                                          "dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  " +
                                          " WHERE " + InvoiceTypesCriteria + " AND  (dbo.InvoiceItem.ProductId = @ProductId)  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    }
                    try
                    {
                        // The connection opened here stays open through Fill and the whole update
                        // loop, because each UPDATE below reuses sql_conn instead of opening its
                        // own.
                        sql_conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter MyDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            MyDA.SelectCommand = cmd;
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(ds, "Invoice");
                        }
                        // The SELECT returns one row per matching item line, so an invoice with
                        // the product on two lines is visited twice; the second UPDATE writes the
                        // same value again and changes nothing more. With zero rows the loop does
                        // nothing.
                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {
                            using (System.Data.SqlClient.SqlCommand mycm = new System.Data.SqlClient.SqlCommand())
                            {
                                mycm.Connection = sql_conn;
                                mycm.CommandType = CommandType.Text;
                                // The UPDATE matches on invoice and product only, so every line of
                                // the product in that invoice receives NewAve.
                                mycm.CommandText = " Update  dbo.InvoiceItem  Set AvePurchasePrice=@AvePurchasePrice WHERE ( InvoiceId = @InvoiceId )  " +
                                                   " AND ( ProductId = @ProductId )";
                                mycm.Parameters.Clear();
                                mycm.Parameters.AddWithValue("@AvePurchasePrice", NewAve);
                                // The id is read from the current DataRow by column name. The
                                // SELECT returns only InvoiceId, so that column is always present.
                                mycm.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                mycm.Parameters.AddWithValue("@ProductId", _ProductId);

                                // Each UPDATE has its own try, so a failing id shows its message
                                // and the loop continues with the next. Each UPDATE takes effect
                                // as it runs, so rows already changed stay changed.
                                try
                                {
                                    mycm.ExecuteNonQuery();
                                }
                                catch (System.Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                        }
                      
                    }
                    catch (System.Exception ex)
                    {
                        // This handler runs when opening, the SELECT or reading an id fails.
                        // Updates run before that point remain in the database.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }
        }



        /// <summary>
        /// Applies the same two-pass update to SpeedInvoice and SpeedInvoiceItem. It selects
        /// SpeedInvoice ids of type 'S' or 'D' that hold _ProductId, from _StartDate on when that
        /// is not empty, and sets AvePurchasePrice to NewAve on every line of the product in each.
        /// Here the type filter is fixed in the SQL rather than passed in, and the date column is
        /// StartDate.
        /// </summary>
        public void UpdateAvePriceInForooshSpeedInvoiceAfterOnDateTimeNew(int _ProductId, decimal NewAve, string _StartDate)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection sql_conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sql_conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // An empty _StartDate drops the StartDate>=@StartDate test, so all qualifying
                    // speed invoices are included; a null value takes this filtered branch.
                    if (_StartDate != "")
                    {
                        // The bound is inclusive, so speed invoices starting exactly on _StartDate
                        // are updated too.
                        cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId   FROM         dbo.SpeedInvoice INNER JOIN                " +
                                          "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  " +
                                          "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND  " +
                                          " (dbo.SpeedInvoiceItem.ProductId = @ProductId) AND  StartDate>=@StartDate  Order By dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.SpeedInvoiceId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                        cmd.Parameters.AddWithValue("@StartDate", _StartDate);
                    }
                    else
                    {

                        // Rows still come in StartDate and then SpeedInvoiceId order, although
                        // only the ids are used.
                        cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId   FROM         dbo.SpeedInvoice INNER JOIN                " +
                                          "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  " +
                                          "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND  " +
                                          " (dbo.SpeedInvoiceItem.ProductId = @ProductId)  Order By dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.SpeedInvoiceId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    }
                    try
                    {
                        // The connection is opened before Fill so it stays available to the UPDATE
                        // commands in the loop.
                        sql_conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter MyDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            MyDA.SelectCommand = cmd;
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(ds, "SpeedInvoice");
                        }
                        // An id appears once per matching item line, so a speed invoice with
                        // several lines for the product is updated more than once, each time with
                        // the same NewAve.
                        for (int i = 0; i < ds.Tables["SpeedInvoice"].Rows.Count; i++)
                        {
                            using (System.Data.SqlClient.SqlCommand mycm = new System.Data.SqlClient.SqlCommand())
                            {
                                mycm.Connection = sql_conn;
                                mycm.CommandType = CommandType.Text;
                                // The UPDATE is keyed by SpeedInvoiceId and ProductId, so every
                                // line of the product in that speed invoice is set.
                                mycm.CommandText = " Update  dbo.SpeedInvoiceItem  Set AvePurchasePrice=@AvePurchasePrice WHERE ( SpeedInvoiceId = @SpeedInvoiceId )  " +
                                                   " AND ( ProductId = @ProductId )";
                                mycm.Parameters.Clear();
                                mycm.Parameters.AddWithValue("@AvePurchasePrice", NewAve);
                                mycm.Parameters.AddWithValue("@SpeedInvoiceId", Convert.ToInt32(ds.Tables["SpeedInvoice"].Rows[i]["SpeedInvoiceId"]));
                                mycm.Parameters.AddWithValue("@ProductId", _ProductId);

                                // A failure on one id is reported and the loop moves on to the
                                // next id.
                                try
                                {
                                    mycm.ExecuteNonQuery();
                                }
                                catch (System.Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                        }

                    }
                    catch (System.Exception ex)
                    {
                        // This handler catches failures to open, select or read an id; lines
                        // updated before the failure keep NewAve.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }
        }
        /// <summary>
        /// Works like UpdateAvePriceInInvoiceAfterOnDateTimeNew but writes NewPurchasePrice into
        /// PurchasePrice instead of AvePurchasePrice. Invoices are chosen the same way, by
        /// InvoiceTypesCriteria, _ProductId and an optional lower date bound from _InvoiceDate.
        /// </summary>
        public void UpdatePurchasePriceInInvoiceAfterOnDateTimeNew(int _ProductId, decimal NewPurchasePrice, string _InvoiceDate, string InvoiceTypesCriteria)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection sql_conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sql_conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // An empty _InvoiceDate means no lower date bound; otherwise only invoices
                    // dated on or after it are touched.
                    if (_InvoiceDate != "")
                    {
                        // InvoiceTypesCriteria is followed directly by AND, so it must read as a
                        // whole condition; parentheses around OR terms keep it from binding to the
                        // product test.
                        cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId   FROM         dbo.Invoice INNER JOIN                " +
                                          "dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  " +
                                          " WHERE  " + InvoiceTypesCriteria + " AND  (dbo.InvoiceItem.ProductId = @ProductId) AND  InvoiceDate>=@InvoiceDate  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                        cmd.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    }
                    else
                    {

                        cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId   FROM         dbo.Invoice INNER JOIN                " +
                                          "dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  " +
                                          " WHERE  " + InvoiceTypesCriteria + " AND  (dbo.InvoiceItem.ProductId = @ProductId)  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    }
                    try
                    {
                        // The connection is opened once and shared by the SELECT and every UPDATE
                        // that follows.
                        sql_conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter MyDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            MyDA.SelectCommand = cmd;
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(ds, "Invoice");
                        }
                        // Ids arrive in InvoiceDate and then InvoiceId order. Every UPDATE writes
                        // the same NewPurchasePrice, so the order does not change the final
                        // values.
                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {
                            using (System.Data.SqlClient.SqlCommand mycm = new System.Data.SqlClient.SqlCommand())
                            {
                                mycm.Connection = sql_conn;
                                mycm.CommandType = CommandType.Text;
                                // All lines of the product in the invoice are set, whatever their
                                // AnbarId.
                                mycm.CommandText = " Update  dbo.InvoiceItem  Set PurchasePrice=@PurchasePrice WHERE ( InvoiceId = @InvoiceId )  " +
                                                   " AND ( ProductId = @ProductId )";
                                mycm.Parameters.Clear();
                                mycm.Parameters.AddWithValue("@PurchasePrice", NewPurchasePrice);
                                mycm.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                mycm.Parameters.AddWithValue("@ProductId", _ProductId);

                                // Per-id handling: an error is shown, and the remaining ids are
                                // still processed.
                                try
                                {
                                    mycm.ExecuteNonQuery();
                                }
                                catch (System.Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                        }
                     
                    }
                    catch (System.Exception ex)
                    {
                        // Failures before or during the loop that escape the inner handler are
                        // shown here, and the method returns normally.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }
        }
        /// <summary>
        /// PurchasePrice version of UpdateAvePriceInForooshSpeedInvoiceAfterOnDateTimeNew. It
        /// selects speed invoices of type 'S' or 'D' that hold _ProductId, from _StartDate on when
        /// that is not empty, and sets PurchasePrice to NewPurchasePrice on each of their lines for
        /// the product.
        /// </summary>
        public void UpdatePurchasePriceInForooshSpeedInvoiceAfterOnDateTimeNew(int _ProductId, decimal NewPurchasePrice, string _StartDate)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection sql_conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sql_conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Only the exact empty string skips the StartDate bound; any other value,
                    // including null, is sent as @StartDate.
                    if (_StartDate != "")
                    {
                        cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId   FROM         dbo.SpeedInvoice INNER JOIN                " +
                                          "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  " +
                                          "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND  " +
                                          " (dbo.SpeedInvoiceItem.ProductId = @ProductId) AND  StartDate>=@StartDate  Order By dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.SpeedInvoiceId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                        cmd.Parameters.AddWithValue("@StartDate", _StartDate);
                    }
                    else
                    {

                        // With no start date, every 'S' or 'D' speed invoice that holds the
                        // product is selected.
                        cmd.CommandText =" SELECT     TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId   FROM         dbo.SpeedInvoice INNER JOIN                " +
                                          "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  " +
                                          "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND  " +
                                          " (dbo.SpeedInvoiceItem.ProductId = @ProductId)  Order By dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.SpeedInvoiceId ";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    }
                    try
                    {
                        // The connection is opened before Fill so the later UPDATE commands can
                        // run on it.
                        sql_conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter MyDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            MyDA.SelectCommand = cmd;
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(ds, "SpeedInvoice");
                        }
                        // Duplicate ids from multi-line speed invoices make the same UPDATE run
                        // more than once, with the same end result.
                        for (int i = 0; i < ds.Tables["SpeedInvoice"].Rows.Count; i++)
                        {
                            using (System.Data.SqlClient.SqlCommand mycm = new System.Data.SqlClient.SqlCommand())
                            {
                                mycm.Connection = sql_conn;
                                mycm.CommandType = CommandType.Text;
                                // The UPDATE is keyed by SpeedInvoiceId and ProductId only; there
                                // is no AnbarId filter.
                                mycm.CommandText = " Update  dbo.SpeedInvoiceItem  Set PurchasePrice=@PurchasePrice WHERE ( SpeedInvoiceId = @SpeedInvoiceId )  " +
                                                   " AND ( ProductId = @ProductId )";
                                mycm.Parameters.Clear();
                                mycm.Parameters.AddWithValue("@PurchasePrice", NewPurchasePrice);
                                mycm.Parameters.AddWithValue("@SpeedInvoiceId", Convert.ToInt32(ds.Tables["SpeedInvoice"].Rows[i]["SpeedInvoiceId"]));
                                mycm.Parameters.AddWithValue("@ProductId", _ProductId);

                                // A failing UPDATE is reported and skipped, and the loop
                                // continues.
                                try
                                {
                                    mycm.ExecuteNonQuery();
                                }
                                catch (System.Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                        }
                      
                    }
                    catch (System.Exception ex)
                    {
                        // Errors from opening, the SELECT or reading ids land here, after any
                        // earlier updates have already been applied.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }
        }
        /// <summary>
        /// Sets AvePurchasePrice to NewAve on item lines of type 'F' or 'R' invoices dated on or
        /// after _InvoiceDate, limited to both _ProductId and _AnbarId. Unlike the methods ending
        /// in New, there is no branch for an empty date: whatever string is passed is always
        /// compared with InvoiceDate.
        /// </summary>
        public void UpdateAvePriceInForooshInvoiceAfterOnDateTime(int _AnbarId, int _ProductId, decimal NewAve, string _InvoiceDate)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection sql_conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sql_conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // AnbarId is checked in both the SELECT and the UPDATE, so lines of the same
                    // product under another AnbarId in the same invoice keep their value.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId   FROM         dbo.Invoice INNER JOIN                " +
                                      "dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  " +
                                      "WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND  (dbo.InvoiceItem.AnbarId = @AnbarId) AND " +
                                      " (dbo.InvoiceItem.ProductId = @ProductId) AND  InvoiceDate>=@InvoiceDate  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    // The date is passed as a string, so its format must compare correctly with
                    // InvoiceDate in the database.
                    cmd.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    try
                    {
                        // Opened before Fill so the same open connection serves every UPDATE in
                        // the loop.
                        sql_conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter MyDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            MyDA.SelectCommand = cmd;
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(ds, "Invoice");
                        }
                        // One iteration runs per item line returned, so an invoice with two lines
                        // for this product and AnbarId is updated twice, each time with the same
                        // value.
                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {
                            using (System.Data.SqlClient.SqlCommand mycm = new System.Data.SqlClient.SqlCommand())
                            {
                                mycm.Connection = sql_conn;
                                mycm.CommandType = CommandType.Text;
                                // The triple key of invoice, AnbarId and product limits each
                                // UPDATE to the lines the SELECT matched.
                                mycm.CommandText = " Update  dbo.InvoiceItem  Set AvePurchasePrice=@AvePurchasePrice WHERE ( InvoiceId = @InvoiceId ) AND " +
                                                   " ( AnbarId = @AnbarId ) AND ( ProductId = @ProductId )";
                                mycm.Parameters.Clear();
                                mycm.Parameters.AddWithValue("@AvePurchasePrice", NewAve);
                                mycm.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                mycm.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                mycm.Parameters.AddWithValue("@ProductId", _ProductId);

                                // One id failing shows a message and does not stop the others.
                                try
                                {
                                    mycm.ExecuteNonQuery();
                                }
                                catch (System.Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                        }
                      
                    }
                    catch (System.Exception ex)
                    {
                        // Shown when the connection, the SELECT or reading an id fails; updates
                        // already applied are kept.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }
        }

        /// <summary>
        /// PurchasePrice counterpart of UpdateAvePriceInForooshInvoiceAfterOnDateTime. It sets
        /// PurchasePrice to NewPurchasePrice on lines of type 'F' or 'R' invoices dated on or after
        /// _InvoiceDate, for _ProductId under _AnbarId only.
        /// </summary>
        public void UpdatePurchasePriceInForooshInvoiceAfterOnDateTime(int _AnbarId, int _ProductId, decimal NewPurchasePrice, string _InvoiceDate)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection sql_conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sql_conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The date bound is always applied here; the date is not checked for being
                    // empty.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId   FROM         dbo.Invoice INNER JOIN                " +
                                      "dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  " +
                                     "WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND  " +
                                     "(dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) AND  InvoiceDate>=@InvoiceDate  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    cmd.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    try
                    {
                        // Opened before Fill so the connection stays open for the UPDATE loop.
                        sql_conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter MyDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            MyDA.SelectCommand = cmd;
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(ds, "Invoice");
                        }
                        // The loop runs once per returned item row; with no matching rows, no
                        // UPDATE is issued.
                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {
                            using (System.Data.SqlClient.SqlCommand mycm = new System.Data.SqlClient.SqlCommand())
                            {
                                mycm.Connection = sql_conn;
                                mycm.CommandType = CommandType.Text;
                                // Matching on AnbarId as well as invoice and product keeps lines
                                // under other AnbarId values unchanged.
                                mycm.CommandText = " Update  dbo.InvoiceItem  Set PurchasePrice=@PurchasePrice WHERE ( InvoiceId = @InvoiceId ) AND " +
                                                   " ( AnbarId = @AnbarId ) AND ( ProductId = @ProductId )";
                                mycm.Parameters.Clear();
                                mycm.Parameters.AddWithValue("@PurchasePrice", NewPurchasePrice);
                                mycm.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                mycm.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                mycm.Parameters.AddWithValue("@ProductId", _ProductId);

                                // Each UPDATE failure is shown on its own, and processing
                                // continues with the next id.
                                try
                                {
                                    mycm.ExecuteNonQuery();
                                }
                                catch (System.Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                        }

                    }
                    catch (System.Exception ex)
                    {
                        // The method returns normally after this message, whatever was already
                        // written.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }
        }

        /// <summary>
        /// Sets AvePurchasePrice to NewAve on every item line for _ProductId under _AnbarId, across
        /// all type 'F' or 'R' invoices with no date limit. Only the InvoiceId column of the
        /// selected rows is read, and the loop issues one UPDATE per returned row, keyed by
        /// invoice, AnbarId and product.
        /// </summary>
        public void UpdateAvePriceInForooshInvoiceUnlimitDateTime(int _AnbarId, int _ProductId, decimal NewAve)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            using (System.Data.SqlClient.SqlConnection sql_conn = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = sql_conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // There is no date condition, so every matching invoice of these types is
                    // included, ordered by InvoiceDate and then InvoiceId.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType,   dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price   " +
                                      " , dbo.InvoiceItem.DiscountValue   FROM         dbo.Invoice INNER JOIN                " +
                                      "dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  " +
                                      " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND  (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId)  Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        // The connection opened here is reused by the UPDATE commands below.
                        sql_conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter MyDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            MyDA.SelectCommand = cmd;
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(ds, "Invoice");
                        }
                        // Each returned item row triggers an UPDATE, so invoices with several
                        // lines for this product and AnbarId are rewritten more than once with the
                        // same value.
                        for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
                        {
                            using (System.Data.SqlClient.SqlCommand mycm = new System.Data.SqlClient.SqlCommand())
                            {
                                mycm.Connection = sql_conn;
                                mycm.CommandType = CommandType.Text;
                                // The UPDATE keeps the SELECT's AnbarId and product limits, so
                                // only those lines of the invoice change.
                                mycm.CommandText = " Update  dbo.InvoiceItem  Set AvePurchasePrice=@AvePurchasePrice WHERE ( InvoiceId = @InvoiceId ) AND " +
                                                   " ( AnbarId = @AnbarId ) AND ( ProductId = @ProductId )";
                                mycm.Parameters.Clear();
                                mycm.Parameters.AddWithValue("@AvePurchasePrice", NewAve);
                                mycm.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                mycm.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                mycm.Parameters.AddWithValue("@ProductId", _ProductId);

                                // A failed UPDATE is reported and the loop carries on with the
                                // remaining ids.
                                try
                                {
                                    mycm.ExecuteNonQuery();
                                }
                                catch (System.Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                        }
                       
                    }
                    catch (System.Exception ex)
                    {
                        // Reached if opening, selecting or reading ids fails; changes already made
                        // are not rolled back.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }
        }
        #endregion
    }
}
