/*
 * Reads invoice headers and item lines from SQL Server into DataSets for display, and marks a
 * user's open invoices as saved. Each read method builds a fixed SELECT, appends either
 * caller-supplied text or an id, and fills named DataTables ("SpeedInvoiceDT" for headers,
 * "SpeedInvoiceItemDT" for items) through a SqlDataAdapter on a connection made from _ConSTR. For
 * rows whose InvoiceType is 'W', the header queries negate the amount columns in SQL, so those
 * rows subtract when a list is totalled. Only FindDataSetInvoiceSDTO loads both tables and then
 * fills each header's SoodByPurchasePrice and SoodByAvePurchasePrice from its item rows; the other
 * header readers leave those columns at 0.0. Errors are shown in an XtraMessageBox and are not
 * thrown to the caller.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        #region FindDataSetInvoiceSDTO
        /// <summary>
        /// Returns headers and their items in one DataSet, with both filtered by the same Criteria.
        /// Criteria is appended verbatim to both SELECTs, so it must be a valid tail for each, such
        /// as a WHERE clause, and may use only columns reachable in both joins, for example
        /// dbo.SpeedInvoice fields. It must not end in ORDER BY, because the item query adds its
        /// own ORDER BY after it. The header Sood columns are computed in C# after both fills.
        /// </summary>
        public DataSet FindDataSetInvoiceSDTO(String Criteria)
        {

            // The DataSet is created outside the using blocks so it outlives the connection and
            // can be returned after it is disposed.
            DataSet MyDataSet = new DataSet();

            // One connection serves both queries and is disposed when this block ends, before the
            // Sood loop below runs on the in-memory tables.
            using (SqlConnection SQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SQLCommand_SpeedInvoice = new SqlCommand())
                {

                    SQLCommand_SpeedInvoice.Connection = SQLConnection;
                    SQLCommand_SpeedInvoice.CommandType = System.Data.CommandType.Text;

                    // Header query. Every amount column is multiplied by -1 for InvoiceType 'W': a
                    // 'W' row stored with TotalPrice 1000 comes back as -1000, while any other
                    // type keeps 1000. ISNULL turns missing SumTakhfifSatri, Bon, BonBes, Fcart
                    // and TotalVazn into 0 before the sign flip. The SoodByPurchasePrice and
                    // SoodByAvePurchasePrice columns are 0.0 placeholders that the loop below
                    // overwrites. The INNER JOINs drop invoices that have no matching Customer,
                    // Users or Status row. The LEFT JOINs keep invoices that have no location,
                    // bank account or mobile.
                    SQLCommand_SpeedInvoice.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.InvoiceType, CASE WHEN InvoiceType = 'W' THEN 'برگشتی' ELSE 'فروش' END AS InvoiceTypeTitle,   dbo.Customer.FullName , dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.StartTime,   CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalProduct ELSE dbo.SpeedInvoice.TotalProduct END AS TotalProduct, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.SumFewBox ELSE dbo.SpeedInvoice.SumFewBox END AS SumFewBox, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.SubTotalPrice ELSE dbo.SpeedInvoice.SubTotalPrice END AS SubTotalPrice, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.SumTakhfifSatri , 0 ) ELSE ISNULL(dbo.SpeedInvoice.SumTakhfifSatri , 0 ) END AS SumTakhfifSatri, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalDiscount ELSE dbo.SpeedInvoice.TotalDiscount END AS TotalDiscount, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalCharge ELSE dbo.SpeedInvoice.TotalCharge END AS TotalCharge, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalPrice ELSE dbo.SpeedInvoice.TotalPrice END AS TotalPrice, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.FNaghd ELSE dbo.SpeedInvoice.FNaghd END AS FNaghd, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.FNesieh ELSE dbo.SpeedInvoice.FNesieh END AS FNesieh, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.Bon,0) ELSE ISNULL(dbo.SpeedInvoice.Bon,0) END AS Bon, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.GerdShodeh ELSE dbo.SpeedInvoice.GerdShodeh END AS GerdShodeh, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.BonBes,0) ELSE ISNULL(dbo.SpeedInvoice.BonBes,0) END AS BonBes, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.Fcart,0) ELSE ISNULL(dbo.SpeedInvoice.Fcart,0) END AS Fcart, CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName  + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')   END AS BankAccountName, dbo.Users.UserName, dbo.Status.StatusName , ISNULL(dbo.SpeedInvoiceMobile.Mobile,'') AS Mobile, CASE WHEN isnull(dbo.SpeedInvoice.Outer_Order, 0) = 0 THEN ' ' ELSE 'بیرون بر' END AS Outer_Order ,  ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceIdForBonBes,0) AS SourceSpeedInvoiceIdForBonBes,  dbo.SpeedInvoice.SourceSpeedInvoiceDateForBonBes,  ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceTimeForBonBes,'') AS SourceSpeedInvoiceTimeForBonBes , dbo.SpeedInvoice.Description, 0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice,  CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.TotalVazn,0.0) ELSE ISNULL(dbo.SpeedInvoice.TotalVazn,0.0) END AS TotalVazn  FROM  dbo.SpeedInvoice INNER JOIN  dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId INNER JOIN  dbo.Status ON dbo.SpeedInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN  dbo.RestInvoiceLocation ON dbo.SpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN  dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.SpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN  dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN  dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.SpeedInvoice.SpeedInvoiceMobileId ";

                    // Criteria is concatenated into the SQL as text, not bound as a parameter, so
                    // any values inside it must already be written as SQL literals by the caller.
                    SQLCommand_SpeedInvoice.CommandText += Criteria;
                    // The query carries no parameters; all of its filtering comes from the
                    // Criteria text.
                    SQLCommand_SpeedInvoice.Parameters.Clear();

                    try
                    {
                        // The connection opened here stays open for the item fill below, because
                        // both commands sit inside the same using. If Open fails, the item adapter
                        // opens and closes the connection itself.
                        SQLConnection.Open();

                        using (SqlDataAdapter SQLDataAdapterSpeedInvoice = new SqlDataAdapter(SQLCommand_SpeedInvoice))
                        {
                            SQLDataAdapterSpeedInvoice.SelectCommand = SQLCommand_SpeedInvoice;
                            // A CommandTimeout of 0 lets the query run with no time limit, so a
                            // wide Criteria range is not cut off.
                            SQLDataAdapterSpeedInvoice.SelectCommand.CommandTimeout = 0;
                            // Fill creates the "SpeedInvoiceDT" table from the SELECT's columns.
                            // The loop below and the callers look the table up by this exact name.
                            SQLDataAdapterSpeedInvoice.Fill(MyDataSet, "SpeedInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is shown to the user and not rethrown, so execution
                        // continues with whatever tables were filled.
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                using (SqlCommand SQLCommand_SpeedInvoiceItem = new SqlCommand())
                {
                    SQLCommand_SpeedInvoiceItem.Connection = SQLConnection;
                    SQLCommand_SpeedInvoiceItem.CommandType = System.Data.CommandType.Text;


                    // Item query. For each line it computes SoodByPurchasePrice as (SubTotalPrice
                    // - DiscountValue) - Few * PurchasePrice * FewInUOM, and
                    // SoodByAvePurchasePrice the same way with AvePurchasePrice; both are 0.0 for
                    // 'W' invoices. Example: SubTotalPrice 1200, DiscountValue 200, Few 2,
                    // PurchasePrice 300 and FewInUOM 1 give 1000 - 600 = 400. These raw columns
                    // are not wrapped in ISNULL, so a NULL in any of them makes that line's value
                    // NULL. Unlike the header query, item amounts are not negated for 'W'.
                    SQLCommand_SpeedInvoiceItem.CommandText = @"SELECT     TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.SpeedInvoiceItem.Few, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.Price,   ISNULL(dbo.SpeedInvoiceItem.SubTotalPrice,0) AS SubTotalPrice, ISNULL(dbo.SpeedInvoiceItem.DiscountPercent,0) AS DiscountPercent, ISNULL(dbo.SpeedInvoiceItem.DiscountValue,0) AS DiscountValue, ISNULL(dbo.SpeedInvoiceItem.Maliat,0) AS Maliat,   ISNULL(dbo.SpeedInvoiceItem.Avarez,0) AS Avarez, dbo.SpeedInvoiceItem.TotalPrice , dbo.SpeedInvoiceItem.Description,  CASE WHEN dbo.SpeedInvoice.InvoiceType='W' then 0.0 else  (dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.PurchasePrice * dbo.SpeedInvoiceItem.FewInUOM END AS SoodByPurchasePrice, CASE WHEN dbo.SpeedInvoice.InvoiceType='W' then 0.0 else  (dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.AvePurchasePrice * dbo.SpeedInvoiceItem.FewInUOM END AS SoodByAvePurchasePrice,  ISNULL(dbo.SpeedInvoiceItem.Vazn,0.0) AS Vazn ,ISNULL(dbo.SpeedInvoiceItem.FewBox,0) AS FewBox ,ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice  FROM    dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                    SQLCommand_SpeedInvoiceItem.CommandText += Criteria;
                    // Rows are ordered by item id across all invoices, not grouped by invoice. The
                    // Compute calls below filter by SpeedInvoiceId, so they do not rely on this
                    // order.
                    SQLCommand_SpeedInvoiceItem.CommandText += " ORDER BY dbo.SpeedInvoiceItem.SpeedInvoiceItemId ";


                    SQLCommand_SpeedInvoiceItem.Parameters.Clear();
                    try
                    {
                        // There is no Open call here. The connection is normally still open from
                        // the header fill, and Fill opens it if it is closed.
                        using (SqlDataAdapter SQLDataAdapterSpeedInvoiceItem = new SqlDataAdapter(SQLCommand_SpeedInvoiceItem))
                        {
                            SQLDataAdapterSpeedInvoiceItem.SelectCommand = SQLCommand_SpeedInvoiceItem;
                            SQLDataAdapterSpeedInvoiceItem.SelectCommand.CommandTimeout = 0;
                            // Items go into "SpeedInvoiceItemDT" in the same DataSet, and the
                            // Compute calls below read from that table.
                            SQLDataAdapterSpeedInvoiceItem.Fill(MyDataSet, "SpeedInvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // This loop runs after the connection is closed and works only on the in-memory
            // tables, replacing each header's 0.0 placeholders.
            for (int i = 0; i < MyDataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                // 'W' rows get zero on both Sood columns, matching the 0.0 that their item lines
                // already carry from SQL.
                if (Convert.ToString(MyDataSet.Tables["SpeedInvoiceDT"].Rows[i]["InvoiceType"]) == "W")
                {
                    MyDataSet.Tables["SpeedInvoiceDT"].Rows[i]["SoodByPurchasePrice"] = 0;
                    MyDataSet.Tables["SpeedInvoiceDT"].Rows[i]["SoodByAvePurchasePrice"] = 0;
                }
                else
                {
                    int SpeedInvoiceId = Convert.ToInt32(MyDataSet.Tables["SpeedInvoiceDT"].Rows[i]["SpeedInvoiceId"]);
                    // TotalCharge and TotalDiscount are read from the header row; on this branch
                    // the row is not 'W', so they keep their stored sign.
                    decimal TotalCharge = Convert.ToDecimal(MyDataSet.Tables["SpeedInvoiceDT"].Rows[i]["TotalCharge"]);
                    decimal TotalDiscount = Convert.ToDecimal(MyDataSet.Tables["SpeedInvoiceDT"].Rows[i]["TotalDiscount"]);
                    // Compute sums the item column over the rows whose SpeedInvoiceId equals this
                    // header's id. The filter string is built from an int, so it needs no quoting.
                    object _PurchaseSum = MyDataSet.Tables["SpeedInvoiceItemDT"].Compute("SUM(SoodByPurchasePrice)", "SpeedInvoiceId=" + SpeedInvoiceId);
                    // Compute returns DBNull when no item row matches, as for an invoice with no
                    // lines, and that becomes 0 here.
                    decimal Sood1 = _PurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_PurchaseSum);
                    object _AvePurchaseSum = MyDataSet.Tables["SpeedInvoiceItemDT"].Compute("SUM(SoodByAvePurchasePrice)", "SpeedInvoiceId=" + SpeedInvoiceId);
                    decimal Sood2 = _AvePurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_AvePurchaseSum);
                    // Header Sood = sum of the item Sood values + TotalCharge - TotalDiscount.
                    // Example: item values 400 and 150, TotalCharge 50 and TotalDiscount 100 give
                    // 550 + 50 - 100 = 500.
                    MyDataSet.Tables["SpeedInvoiceDT"].Rows[i]["SoodByPurchasePrice"] = Sood1 + TotalCharge - TotalDiscount;
                    MyDataSet.Tables["SpeedInvoiceDT"].Rows[i]["SoodByAvePurchasePrice"] = Sood2 + TotalCharge - TotalDiscount;
                }
            }
            return MyDataSet;
        }

        /// <summary>
        /// Returns headers only, using the same columns and joins as FindDataSetInvoiceSDTO but
        /// with no item table. SoodByPurchasePrice and SoodByAvePurchasePrice therefore stay 0.0.
        /// Unlike the other header queries, SumTakhfifSatri is not wrapped in ISNULL here, so a
        /// missing value comes back as DBNull rather than 0. Nothing is appended after Criteria, so
        /// Criteria may end with its own ORDER BY.
        /// </summary>
        public DataSet FindDataSetTopInvoiceSDTO(String Criteria)
        {

            DataSet MyDataSet = new DataSet();

            using (SqlConnection SQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SQLCommand_SpeedInvoice = new SqlCommand())
                {

                    SQLCommand_SpeedInvoice.Connection = SQLConnection;
                    SQLCommand_SpeedInvoice.CommandType = System.Data.CommandType.Text;

                    // BankAccountName is a single space when the raw Fcart is 0 or NULL. Otherwise
                    // it joins the bank name and account number, and ISNULL makes it '' when
                    // either joined value is missing, because concatenating NULL yields NULL.
                    SQLCommand_SpeedInvoice.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.InvoiceType, CASE WHEN InvoiceType = 'W' THEN 'برگشتی' ELSE 'فروش' END AS InvoiceTypeTitle,   dbo.Customer.FullName , dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.StartTime,   CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalProduct ELSE dbo.SpeedInvoice.TotalProduct END AS TotalProduct, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.SumFewBox ELSE dbo.SpeedInvoice.SumFewBox END AS SumFewBox, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.SubTotalPrice ELSE dbo.SpeedInvoice.SubTotalPrice END AS SubTotalPrice, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.SumTakhfifSatri ELSE dbo.SpeedInvoice.SumTakhfifSatri END AS SumTakhfifSatri, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalDiscount ELSE dbo.SpeedInvoice.TotalDiscount END AS TotalDiscount, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalCharge ELSE dbo.SpeedInvoice.TotalCharge END AS TotalCharge, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalPrice ELSE dbo.SpeedInvoice.TotalPrice END AS TotalPrice, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.FNaghd ELSE dbo.SpeedInvoice.FNaghd END AS FNaghd, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.FNesieh ELSE dbo.SpeedInvoice.FNesieh END AS FNesieh, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.Bon,0) ELSE ISNULL(dbo.SpeedInvoice.Bon,0) END AS Bon, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.GerdShodeh ELSE dbo.SpeedInvoice.GerdShodeh END AS GerdShodeh, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.BonBes,0) ELSE ISNULL(dbo.SpeedInvoice.BonBes,0) END AS BonBes, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.Fcart,0) ELSE ISNULL(dbo.SpeedInvoice.Fcart,0) END AS Fcart,  CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName  + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')   END AS BankAccountName, dbo.Users.UserName, dbo.Status.StatusName , ISNULL(dbo.SpeedInvoiceMobile.Mobile,'') AS Mobile, CASE WHEN isnull(dbo.SpeedInvoice.Outer_Order, 0) = 0 THEN ' ' ELSE 'بیرون بر' END AS Outer_Order ,  ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceIdForBonBes,0) AS SourceSpeedInvoiceIdForBonBes,  dbo.SpeedInvoice.SourceSpeedInvoiceDateForBonBes,  ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceTimeForBonBes,'') AS SourceSpeedInvoiceTimeForBonBes , dbo.SpeedInvoice.Description,  0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice,  CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.TotalVazn,0.0) ELSE ISNULL(dbo.SpeedInvoice.TotalVazn,0.0) END AS TotalVazn  FROM         dbo.SpeedInvoice INNER JOIN  dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId INNER JOIN  dbo.Status ON dbo.SpeedInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN  dbo.RestInvoiceLocation ON dbo.SpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN  dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.SpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN  dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN  dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.SpeedInvoice.SpeedInvoiceMobileId ";

                    SQLCommand_SpeedInvoice.CommandText += Criteria;
                    SQLCommand_SpeedInvoice.Parameters.Clear();

                    try
                    {
                        // The connection is opened inside the try, so a failed Open is reported by
                        // the same handler as a failed query.
                        SQLConnection.Open();

                        using (SqlDataAdapter SQLDataAdapterSpeedInvoice = new SqlDataAdapter(SQLCommand_SpeedInvoice))
                        {
                            SQLDataAdapterSpeedInvoice.SelectCommand = SQLCommand_SpeedInvoice;
                            SQLDataAdapterSpeedInvoice.SelectCommand.CommandTimeout = 0;
                            // Only "SpeedInvoiceDT" is filled. Callers that expect
                            // "SpeedInvoiceItemDT" must load it separately, for example through
                            // FindDownDTOByDapper.
                            SQLDataAdapterSpeedInvoice.Fill(MyDataSet, "SpeedInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return MyDataSet;

        }

        /// <summary>
        /// Returns headers only, using the FindDataSetInvoiceSDTO header query plus LocationName,
        /// DeskNumber and FewGuest. LocationName comes from the RestInvoiceLocation LEFT JOIN and
        /// becomes '' when no location matches. No item table is loaded and no Sood computation
        /// runs, so those two columns stay 0.0.
        /// </summary>
        public DataSet FindDataSetTopInvoiceDDTO(String Criteria)
        {
            DataSet MyDataSet = new DataSet();

            using (SqlConnection SQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SQLCommand_SpeedInvoice = new SqlCommand())
                {

                    SQLCommand_SpeedInvoice.Connection = SQLConnection;
                    SQLCommand_SpeedInvoice.CommandType = System.Data.CommandType.Text;

                    // Outer_Order becomes a single space when it is NULL or 0 and a fixed label
                    // otherwise. Mobile becomes '' when no SpeedInvoiceMobile row matches.
                    // DeskNumber and FewGuest are returned raw, without ISNULL.
                    SQLCommand_SpeedInvoice.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.InvoiceType, CASE WHEN InvoiceType = 'W' THEN 'برگشتی' ELSE 'فروش' END AS InvoiceTypeTitle,   dbo.Customer.FullName , dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.StartTime,   CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalProduct ELSE dbo.SpeedInvoice.TotalProduct END AS TotalProduct, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.SumFewBox ELSE dbo.SpeedInvoice.SumFewBox END AS SumFewBox, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.SubTotalPrice ELSE dbo.SpeedInvoice.SubTotalPrice END AS SubTotalPrice, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.SumTakhfifSatri , 0 ) ELSE ISNULL(dbo.SpeedInvoice.SumTakhfifSatri , 0 ) END AS SumTakhfifSatri, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalDiscount ELSE dbo.SpeedInvoice.TotalDiscount END AS TotalDiscount, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalCharge ELSE dbo.SpeedInvoice.TotalCharge END AS TotalCharge, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalPrice ELSE dbo.SpeedInvoice.TotalPrice END AS TotalPrice, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.FNaghd ELSE dbo.SpeedInvoice.FNaghd END AS FNaghd, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.FNesieh ELSE dbo.SpeedInvoice.FNesieh END AS FNesieh, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.Bon,0) ELSE ISNULL(dbo.SpeedInvoice.Bon,0) END AS Bon, CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.GerdShodeh ELSE dbo.SpeedInvoice.GerdShodeh END AS GerdShodeh, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.BonBes,0) ELSE ISNULL(dbo.SpeedInvoice.BonBes,0) END AS BonBes, CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.Fcart,0) ELSE ISNULL(dbo.SpeedInvoice.Fcart,0) END AS Fcart, CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName  + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')   END AS BankAccountName, ISNULL(dbo.RestInvoiceLocation.LocationName, '') AS LocationName , dbo.SpeedInvoice.DeskNumber, dbo.SpeedInvoice.FewGuest, dbo.Users.UserName, dbo.Status.StatusName , ISNULL(dbo.SpeedInvoiceMobile.Mobile,'') AS Mobile, CASE WHEN isnull(dbo.SpeedInvoice.Outer_Order, 0) = 0 THEN ' ' ELSE 'بیرون بر' END AS Outer_Order ,  ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceIdForBonBes,0) AS SourceSpeedInvoiceIdForBonBes,  dbo.SpeedInvoice.SourceSpeedInvoiceDateForBonBes,  ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceTimeForBonBes,'') AS SourceSpeedInvoiceTimeForBonBes , dbo.SpeedInvoice.Description, 0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice,  CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.TotalVazn,0.0) ELSE ISNULL(dbo.SpeedInvoice.TotalVazn,0.0) END AS TotalVazn  FROM  dbo.SpeedInvoice INNER JOIN  dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId INNER JOIN  dbo.Status ON dbo.SpeedInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN  dbo.RestInvoiceLocation ON dbo.SpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN  dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.SpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN  dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN  dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.SpeedInvoice.SpeedInvoiceMobileId ";

                    SQLCommand_SpeedInvoice.CommandText += Criteria;
                    SQLCommand_SpeedInvoice.Parameters.Clear();

                    try
                    {
                        SQLConnection.Open();

                        using (SqlDataAdapter SQLDataAdapterSpeedInvoice = new SqlDataAdapter(SQLCommand_SpeedInvoice))
                        {
                            SQLDataAdapterSpeedInvoice.SelectCommand = SQLCommand_SpeedInvoice;
                            SQLDataAdapterSpeedInvoice.SelectCommand.CommandTimeout = 0;
                            // Like the other header readers, this fills only "SpeedInvoiceDT"; a
                            // Criteria that matches nothing still yields the table with zero rows.
                            SQLDataAdapterSpeedInvoice.Fill(MyDataSet, "SpeedInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return MyDataSet;
        }

        /// <summary>
        /// Loads the item lines of one invoice into "SpeedInvoiceItemDT" through a SqlDataAdapter,
        /// using the same item SELECT as FindDataSetInvoiceSDTO. An id that matches no rows gives
        /// an empty table. The per-line Sood values are the raw SQL values, with no header-level
        /// charge or discount added.
        /// </summary>
        public DataSet FindDownDTOByDapper(int SpeedInvoiceId)
        {

            DataSet MyDataSet = new DataSet();

            using (SqlConnection SQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SQLCommand_SpeedInvoiceItem = new SqlCommand())
                {

                    SQLCommand_SpeedInvoiceItem.Connection = SQLConnection;
                    SQLCommand_SpeedInvoiceItem.CommandType = System.Data.CommandType.Text;

                    SQLCommand_SpeedInvoiceItem.CommandText = @"SELECT     TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.SpeedInvoiceItem.Few, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.Price,   ISNULL(dbo.SpeedInvoiceItem.SubTotalPrice,0) AS SubTotalPrice, ISNULL(dbo.SpeedInvoiceItem.DiscountPercent,0) AS DiscountPercent, ISNULL(dbo.SpeedInvoiceItem.DiscountValue,0) AS DiscountValue, ISNULL(dbo.SpeedInvoiceItem.Maliat,0) AS Maliat,   ISNULL(dbo.SpeedInvoiceItem.Avarez,0) AS Avarez, dbo.SpeedInvoiceItem.TotalPrice , dbo.SpeedInvoiceItem.Description,  CASE WHEN dbo.SpeedInvoice.InvoiceType='W' then 0.0 else  (dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.PurchasePrice * dbo.SpeedInvoiceItem.FewInUOM END AS SoodByPurchasePrice, CASE WHEN dbo.SpeedInvoice.InvoiceType='W' then 0.0 else  (dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.AvePurchasePrice * dbo.SpeedInvoiceItem.FewInUOM END AS SoodByAvePurchasePrice,  ISNULL(dbo.SpeedInvoiceItem.Vazn,0.0) AS Vazn ,ISNULL(dbo.SpeedInvoiceItem.FewBox,0) AS FewBox ,ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice  FROM    dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // SpeedInvoiceId is an int, so the concatenated text can only be digits with
                    // an optional minus sign. The WHERE clause is placed before the ORDER BY, as
                    // SQL requires.
                    SQLCommand_SpeedInvoiceItem.CommandText += " Where (dbo.SpeedInvoice.SpeedInvoiceId=" + SpeedInvoiceId + ") ";
                    SQLCommand_SpeedInvoiceItem.CommandText += " ORDER BY dbo.SpeedInvoiceItem.SpeedInvoiceItemId ";

                    SQLCommand_SpeedInvoiceItem.Parameters.Clear();
                    try
                    {
                        // The connection is never opened explicitly; Fill opens it for this query
                        // and closes it afterwards.
                        using (SqlDataAdapter SQLDataAdapterSpeedInvoiceItem = new SqlDataAdapter(SQLCommand_SpeedInvoiceItem))
                        {
                            SQLDataAdapterSpeedInvoiceItem.SelectCommand = SQLCommand_SpeedInvoiceItem;
                            SQLDataAdapterSpeedInvoiceItem.SelectCommand.CommandTimeout = 0;
                            // Both Sood columns come back per line exactly as the SQL CASE
                            // computes them, including 0.0 on every line of a 'W' invoice.
                            SQLDataAdapterSpeedInvoiceItem.Fill(MyDataSet, "SpeedInvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            }


            return MyDataSet;

        }
        #endregion

        #region SaveUserInvoice
        /// <summary>
        /// Sets SaveFlag to 1 on every invoice of User_Id that has StatusId 1 and whose InvoiceType
        /// is _InvoiceType or 'W', optionally limited to one StartDate. It returns false only when
        /// the UPDATE itself throws. If the connection cannot be opened, the outer handler shows
        /// the error and the result stays true. The success message appears even when no row
        /// matched.
        /// </summary>
        public bool SaveUserInvoice(int User_Id, char _InvoiceType, String _MiladiFromDate)
        {
            bool Tmp = true;
            using (SqlConnection SQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SQLCommand_SpeedInvoice = new SqlCommand())
                {
                    SQLCommand_SpeedInvoice.Connection = SQLConnection;
                    SQLCommand_SpeedInvoice.CommandType = System.Data.CommandType.Text;
                    // 'W' rows are always included along with the requested type, so passing 'W'
                    // as _InvoiceType just matches the 'W' rows.
                    SQLCommand_SpeedInvoice.CommandText =
                            @"update SpeedInvoice  set SaveFlag=1  where UserId=@UserId AND ( InvoiceType=@InvoiceType OR InvoiceType='W') AND StatusId=1";
                    // Only the empty string skips the date filter. Null passes this test, so the
                    // clause is added and the ?? below binds "" to @StartDate. Example: "" gives
                    // no date clause; null gives StartDate = ''.
                    if (_MiladiFromDate != "")
                    { SQLCommand_SpeedInvoice.CommandText = SQLCommand_SpeedInvoice.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)"; }

                    SQLCommand_SpeedInvoice.Parameters.Clear();
                    SQLCommand_SpeedInvoice.Parameters.AddWithValue("@UserId", User_Id);
                    // The char is bound as a one-character string, which AddWithValue sends as
                    // nvarchar.
                    SQLCommand_SpeedInvoice.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "")
                    { SQLCommand_SpeedInvoice.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? ""); }
                    try
                    {
                        SQLConnection.Open();

                        // The inner try separates a failing UPDATE, reported as a failed save with
                        // Tmp set to false, from a failing Open, which the outer handler catches.
                        try
                        {

                            // The number of affected rows is not checked, so an update that
                            // touches zero rows still counts as success.
                            SQLCommand_SpeedInvoice.ExecuteNonQuery();
                            XtraMessageBox.Show("عملیات ذخیره با موفقیت انجام شد ");
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message + "  عملیات ذخیره با شکست مواجه شد ");
                            Tmp = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The outer handler shows the error with an OK button and an error icon
                        // and does not change Tmp.
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            return Tmp;
        }
        #endregion


    }
}
