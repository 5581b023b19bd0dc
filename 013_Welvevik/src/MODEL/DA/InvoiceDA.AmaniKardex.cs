/*
 * Reads invoice and pre-invoice data from SQL Server for reports and exports. It gives one date's
 * invoice totals, a product's earliest invoice date, sale quantities before or after a date, the
 * invoice image bytes, and paid and received consignment kardex tables with running balances. It
 * also turns invoice items into per-serial rows for an Excel export. Each database method opens
 * and disposes its own connection built from _ConSTR, so calls share no state and can run in any
 * order. Errors go to an XtraMessageBox. Some methods then rethrow and others return a default
 * value, so callers must know which behaviour each one has.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;  //استفاده از این قسمت، استفاده از فرامین ، بانک اطلاعاتی اچ کیو ال سرور می باشد
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Collections;
using System.Windows.Forms;
using static System.Windows.Forms.LinkLabel;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DapperDATA;
namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        #region Methods
        /// <summary>
        /// متد بازگرداندن فاکتور تجمیعی
        /// </summary>
        /// <param name="WhereInvoiceType"> بخش مربوط نوع فاکتور خرید و فروش</param>
        /// <param name="InvoiceDate"> تاریخ فاکتور</param>
        /// <param name="_DontShowZeroRow">عدم نمایش سطر در صورت نبودن عدد در فاکتور</param>
        /// <returns></returns>
        public InvoiceTajmieeDATA FindAllInvoiceTajmiee(string WhereInvoiceType,
       DateTime InvoiceDate, bool _DontShowZeroRow)
        {
            CommonDA myCommonDA = new CommonDA();
            // The date is sent as a yyyy/MM/dd string, so any time of day in InvoiceDate is never
            // sent. SQL Server converts the text when it compares it with the InvoiceDate column.
            string InvoiceDate2 = InvoiceDate.ToString("yyyy/MM/dd");

            // The object is created before the query so that the no-row path and the error path
            // can fill or return this same instance.
            InvoiceTajmieeDATA _InvoiceTajmieeDATA = new InvoiceTajmieeDATA();
            // The connection and command are disposed when the using blocks end, also when the
            // method returns early from inside the reader block.
            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // WhereInvoiceType is placed into the SQL text unchanged and joined to the
                    // date test with AND, so the caller must pass a complete boolean condition on
                    // Invoice columns. A condition that contains OR must be in parentheses,
                    // because AND binds tighter and would otherwise apply the date only to its
                    // last term. The date test fixes one InvoiceDate and the query groups by that
                    // column, so the result has zero or one row.
                    myCommand.CommandText = " SELECT     InvoiceDate, " +
                                       "SUM(FNaghd) AS SumFNaghd, SUM(Fcart) AS SumFcart, SUM(FCheck) AS SumFCheck, SUM(FNesieh) AS SumFNesieh, " +
                                       "SUM(Bon)   AS SumBon, " +
                                       "SUM(SubTotalPrice) AS SumSubTotalPrice, SUM(TotalDiscount) AS SumTotalDiscount, SUM(TotalCharge) AS SumTotalCharge,    " +
                                        "SUM(TotalPrice) AS SumTotalPrice, SUM(TotalProduct) AS SumTotalProduct, SUM(SumMaliat) AS SumMaliat, SUM(SumAvarez) AS SumAvarez   " +
                                        "FROM         dbo.Invoice   WHERE " +
                                       WhereInvoiceType + " AND (InvoiceDate = @InvoiceDate)   GROUP BY InvoiceDate ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceDate", InvoiceDate2);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            // When no invoice matches the date, the caller gets an object that
                            // holds only the requested date and zero sums, or null when
                            // _DontShowZeroRow is true.
                            if (!myDataReader.Read())
                            {
                                _InvoiceTajmieeDATA.InvoiceDate = InvoiceDate;
                                return _DontShowZeroRow ? null : _InvoiceTajmieeDATA;
                            }
                            // Ordinals are looked up once, after the first Read has succeeded, and
                            // reused below. If an alias in the SQL is renamed, GetOrdinal throws
                            // IndexOutOfRangeException, which reaches the catch block.
                            int

                                InvoiceDatePos = myDataReader.GetOrdinal("InvoiceDate"),
                                SumFNaghdPos = myDataReader.GetOrdinal("SumFNaghd"),
                                SumFcartPos = myDataReader.GetOrdinal("SumFcart"),
                                SumFCheckPos = myDataReader.GetOrdinal("SumFCheck"),
                                SumFNesiehPos = myDataReader.GetOrdinal("SumFNesieh"),
                                SumBonPos = myDataReader.GetOrdinal("SumBon"),
                                SumSubTotalPricePos = myDataReader.GetOrdinal("SumSubTotalPrice"),
                                SumTotalDiscountPos = myDataReader.GetOrdinal("SumTotalDiscount"),
                                SumTotalChargePos = myDataReader.GetOrdinal("SumTotalCharge"),
                                SumTotalPricePos = myDataReader.GetOrdinal("SumTotalPrice"),
                                SumTotalProductPos = myDataReader.GetOrdinal("SumTotalProduct"),
                                SumMaliatPos = myDataReader.GetOrdinal("SumMaliat"),
                                SumAvarezPos = myDataReader.GetOrdinal("SumAvarez");


                            // SUM returns NULL when every value in the group is NULL, so each sum
                            // is copied only when present; otherwise the property keeps the value
                            // the new object started with. Example: two matching invoices with
                            // FNaghd 500 and 700 give SumFNaghd 1200.
                            if (!myDataReader.IsDBNull(InvoiceDatePos))
                                _InvoiceTajmieeDATA.InvoiceDate = Convert.ToDateTime(myDataReader[InvoiceDatePos]);
                            if (!myDataReader.IsDBNull(SumFNaghdPos))
                                _InvoiceTajmieeDATA.SumFNaghd = Convert.ToDecimal(myDataReader[SumFNaghdPos]);
                            if (!myDataReader.IsDBNull(SumFcartPos))
                                _InvoiceTajmieeDATA.SumFcart = Convert.ToDecimal(myDataReader[SumFcartPos]);
                            if (!myDataReader.IsDBNull(SumFCheckPos))
                                _InvoiceTajmieeDATA.SumFCheck = Convert.ToDecimal(myDataReader[SumFCheckPos]);
                            if (!myDataReader.IsDBNull(SumFNesiehPos))
                                _InvoiceTajmieeDATA.SumFNesieh = Convert.ToDecimal(myDataReader[SumFNesiehPos]);
                            if (!myDataReader.IsDBNull(SumBonPos))
                                _InvoiceTajmieeDATA.SumBon = Convert.ToDecimal(myDataReader[SumBonPos]);
                            if (!myDataReader.IsDBNull(SumSubTotalPricePos))
                                _InvoiceTajmieeDATA.SumSubTotalPrice = Convert.ToDecimal(myDataReader[SumSubTotalPricePos]);
                            if (!myDataReader.IsDBNull(SumTotalDiscountPos))
                                _InvoiceTajmieeDATA.SumTotalDiscount = Convert.ToDecimal(myDataReader[SumTotalDiscountPos]);
                            if (!myDataReader.IsDBNull(SumTotalChargePos))
                                _InvoiceTajmieeDATA.SumTotalCharge = Convert.ToDecimal(myDataReader[SumTotalChargePos]);
                            if (!myDataReader.IsDBNull(SumTotalPricePos))
                                _InvoiceTajmieeDATA.SumTotalPrice = Convert.ToDecimal(myDataReader[SumTotalPricePos]);
                            if (!myDataReader.IsDBNull(SumTotalProductPos))
                                _InvoiceTajmieeDATA.SumTotalProduct = Convert.ToDecimal(myDataReader[SumTotalProductPos]);
                            if (!myDataReader.IsDBNull(SumMaliatPos))
                                _InvoiceTajmieeDATA.SumMaliat = Convert.ToDecimal(myDataReader[SumMaliatPos]);
                            if (!myDataReader.IsDBNull(SumAvarezPos))
                                _InvoiceTajmieeDATA.SumAvarez = Convert.ToDecimal(myDataReader[SumAvarezPos]);
                        }
                    }
                    catch (Exception E)
                    {
                        // On a query failure the error is shown to the user and passed on to the
                        // caller.
                        _InvoiceTajmieeDATA.InvoiceDate = InvoiceDate;
                        if (_DontShowZeroRow)
                        { _InvoiceTajmieeDATA = null; }
                        XtraMessageBox.Show(E.Message);
                        throw;
                    }
                }
            }
            // This point is reached only after a row was read, so the object holds that row's date
            // and sums.
            return _InvoiceTajmieeDATA;
        }

        /// <summary>
        /// بازگرداندن اولین تاریخ فاکتور برای کالای انتخاب شده
        /// </summary>
        /// <param name="AnbarId"> شماره انبار</param>
        /// <param name="ProductId"> شماره کالاء</param>
        /// <param name="InvoiceType">نوع فاکتور خرید یا فروش</param>
        /// <returns></returns>
        public DateTime RetFirstInvoiceDateOfProduct(int AnbarId, int ProductId, char InvoiceType)
        {
            // new DateTime() is DateTime.MinValue. It is returned when no invoice matches or when
            // the query fails.
            DateTime _FirstInvoiceDate = new DateTime();
            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Rows are sorted by ascending date and only the first is read, so the result
                    // is the earliest matching invoice date. TOP (100) PERCENT places no limit on
                    // the rows; the reader is closed after one.
                    myCommand.CommandText =
                        "SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceDate " +
                        "  FROM         dbo.Invoice INNER JOIN                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId   WHERE     (dbo.Invoice.InvoiceType = @InvoiceType)  " +
                        "AND (dbo.InvoiceItem.ProductId = @ProductId" +
                        ") AND (dbo.InvoiceItem.AnbarId = @AnbarId)   ORDER BY dbo.Invoice.InvoiceDate";
                    myCommand.Parameters.Clear();
                    // The char is sent as a one-character string to compare with the InvoiceType
                    // column.
                    myCommand.Parameters.AddWithValue("@InvoiceType", InvoiceType.ToString());
                    myCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    myCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            if (myDataReader.Read())
                            {
                                // If the earliest row's InvoiceDate is NULL, Convert.ToDateTime
                                // throws. The catch block then handles it like any other error and
                                // the method still returns DateTime.MinValue.
                                _FirstInvoiceDate = Convert.ToDateTime(myDataReader["InvoiceDate"]);
                            }
                        }
                    }
                    catch (Exception E)
                    {
                        // The error is shown but not rethrown, so a failed query and a product
                        // with no invoices both give DateTime.MinValue to the caller.
                        XtraMessageBox.Show(E.Message);
                    }
                }
            }
            return _FirstInvoiceDate;
        }


        /// <summary>
        /// بازگرداندن مجموع تعداد فارکتورهای فروش، شامل تاریخی که تاریخ شروع را شامل می شود
        /// </summary>
        /// <param name="AnbarId">شماره انبار</param>
        /// <param name="ProductId">ردیف کالای مربوطه</param>
        /// <param name="StartDate"> تاریخ شروع محاسبه مجموع فاکتور فروش</param>
        /// <returns></returns>
        public decimal FewFactorFShodehProductAfterDate(int AnbarId, int ProductId, DateTime StartDate)
        {
            // This 0 is returned only if Read finds no row; the query's single aggregate row
            // normally replaces it.
            decimal SumFewInInvoice = 0;
            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Quantity is counted in base units: Few times FewInUOM for each item, summed
                    // over sale invoices of type 'F' for this warehouse and product dated on or
                    // after StartDate. Example: items of 3 x 12 and 2 x 1 give 38. An aggregate
                    // without GROUP BY always returns exactly one row.
                    myCommand.CommandText =
                        "SELECT     ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0) AS SumFewInInvoice   FROM         dbo.Invoice INNER JOIN      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId   WHERE    (dbo.InvoiceItem.AnbarId = @AnbarId" +
                        ") AND  (dbo.InvoiceItem.ProductId = @ProductId) AND  (dbo.Invoice.InvoiceType = 'F') AND (dbo.Invoice.InvoiceDate >=@StartDate)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    myCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    // Only the date part of StartDate is sent, as a yyyy/MM/dd string, in the same
                    // format FewFactorFShodehProductBeforeDate uses, so both methods compare
                    // against the same bound.
                    myCommand.Parameters.AddWithValue("@StartDate", StartDate.ToString("yyyy/MM/dd"));
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            if (myDataReader.Read())
                            {
                                // With ISNULL in the query, this value is never DBNull when the
                                // query succeeds. On error the exception is passed on.
                                SumFewInInvoice = Convert.ToDecimal(myDataReader["SumFewInInvoice"]);
                            }
                        }
                    }
                    catch (Exception E)
                    { XtraMessageBox.Show(E.Message); throw; }
                }
            }
            return SumFewInInvoice;
        }


        /// <summary>
        /// بازگرداندن مجموع تعداد فارکتورهای فروش، شامل تاریخی که تاریخ شروع را شامل نمی شود
        /// </summary>
        /// <param name="AnbarId">شماره انبار</param>
        /// <param name="ProductId">ردیف کالای مربوطه</param>
        /// <param name="StartDate"> تاریخ پایان محاسبه مجموع فاکتور فروش</param>
        /// <returns></returns>
        public decimal FewFactorFShodehProductBeforeDate(int AnbarId, int ProductId, DateTime StartDate)
        {
            decimal SumFewInInvoice = 0;
            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // This is the same sum as FewFactorFShodehProductAfterDate but with a strict <
                    // bound. The two results for one StartDate therefore split the product's sales
                    // without overlap: a sale dated exactly StartDate counts only in the
                    // after-date total. Example: with 38 units on or after the date and 12 before
                    // it, the two calls return 38 and 12, and the product's total sales are 50.
                    myCommand.CommandText =
                        "SELECT     ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0) AS SumFewInInvoice   FROM         dbo.Invoice INNER JOIN      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId   WHERE    (dbo.InvoiceItem.AnbarId = @AnbarId" +
                        ") AND  (dbo.InvoiceItem.ProductId = @ProductId) AND  (dbo.Invoice.InvoiceType = 'F') AND (dbo.Invoice.InvoiceDate <@StartDate)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    myCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    // StartDate is formatted as in the after-date method so that the < here and
                    // the >= there meet at the same value.
                    myCommand.Parameters.AddWithValue("@StartDate", StartDate.ToString("yyyy/MM/dd"));
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            if (myDataReader.Read())
                            {
                                // Read succeeds for this aggregate query even when no invoice
                                // matches. A failure surfaces as an exception, which the catch
                                // block shows and rethrows.
                                SumFewInInvoice = Convert.ToDecimal(myDataReader["SumFewInInvoice"]);
                            }
                        }
                    }
                    catch (Exception E)
                    { XtraMessageBox.Show(E.Message); throw; }
                }
            }
            // Returns 0 when nothing matches.
            return SumFewInInvoice;
        }

        /// <summary>
        /// نگاه فیلد آرم فاکتور به عنوان بردار بایتی
        /// </summary>
        /// <returns></returns>
        public byte[] getInvoiceArm()
        {
            // Stays null when the table has no rows, when the column is NULL, or when the query
            // fails.
            byte[] InvoiceArm = null;
            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // There is no WHERE and no ORDER BY. Only the first row returned is used, and
                    // if the table has several rows the query does not fix which one comes first.
                    myCommand.CommandText = "SELECT     InvoiceArm  FROM         dbo.InvoiceArm";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            // GetOrdinal works before Read because the column schema is available
                            // as soon as ExecuteReader returns.
                            int

                                InvoiceArmPos = myDataReader.GetOrdinal("InvoiceArm");

                            if (myDataReader.Read())
                            {
                                // The value is cast straight to byte[], which relies on the column
                                // holding binary data. SqlDataReader returns such values as byte
                                // arrays.
                                if (!myDataReader.IsDBNull(InvoiceArmPos))
                                    InvoiceArm = (byte[])myDataReader[InvoiceArmPos];
                            }
                        }
                    }
                    catch (Exception E)
                    {
                        // The error is shown and swallowed, so the caller gets null, the same as
                        // for an empty table.
                        XtraMessageBox.Show(E.Message);
                    }
                }
            }
            return InvoiceArm;
        }


        /// <summary>
        /// دریافت اطلاعات لازم جهت پیش فاکتورهای امانی پرداختی
        /// </summary>
        /// <param name="customerId"> شماره مشتری</param>
        /// <returns></returns>
        public WinUI.Forms.stiDataSet.AmaniOutKardex_DataSet FindAmaniOutKardex(int customerId, bool ShowTasviyehNashodeh)
        {
            // This is a typed dataset. The code below writes a Radif column that the SELECT does
            // not return, so the filled table must already define that column in the dataset's
            // schema, or the assignment throws.
            WinUI.Forms.stiDataSet.AmaniOutKardex_DataSet dataSet = new WinUI.Forms.stiDataSet.AmaniOutKardex_DataSet();
            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The first branch gives one header row for each item on the customer's
                    // pre-invoices of type 'A'; its Few and Mandeh are both FewInUOM times
                    // FirstFew. The second branch adds each PreInvoiceResid row of type 'y' or 'f'
                    // for the customer, joined by PreInvoiceItemId, with Mandeh 0, a fixed label
                    // per ResidType in ProductName, and TotalPrice = Few x Price. Sorting by
                    // PreInvoiceItemId and then Mandeh DESC places each header before its resid
                    // rows when the header quantity is positive, and the balance loop below
                    // depends on that order.
                    myCommand.CommandText =
                        "SELECT     TOP (100) PERCENT CustomerName, PreInvoiceItemId, PreInvoiceDate, Number, ProductCode, ProductName, Few, UOMName, Price, TotalPrice, Mandeh " +
                        " ,PreInvoiceType , Description " +
                        " FROM         (SELECT     dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.PreInvoiceItem.PreInvoiceItemId, " +
                        "                dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.PreInvoiceNumber AS Number, dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductName, " +
                        "               dbo.PreInvoiceItem.FewInUOM * dbo.PreInvoiceItem.FirstFew AS Few, dbo.UOM.UOMName, dbo.PreInvoiceItem.Price, " +
                        "                dbo.PreInvoiceItem.TotalPrice, dbo.PreInvoiceItem.FewInUOM * dbo.PreInvoiceItem.FirstFew AS Mandeh, " +
                           "               dbo.PreInvoice.PreInvoiceType, dbo.PreInvoiceItem.Description " +
                        " FROM         dbo.PreInvoice INNER JOIN " +
                        "               dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "                dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN " +
                        "                dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.PreInvoiceItem.ProductId AND " +
                        "                 dbo.Product_Anbar.AnbarId = dbo.PreInvoiceItem.AnbarId INNER JOIN " +
                        "                dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        "                dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        "                dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId " +
                        " WHERE     (dbo.PreInvoice.PreInvoiceType = 'A') AND (dbo.PreInvoice.CustomerId = @CustomerId) " +
                        " UNION " +
                        " SELECT     TOP (100) PERCENT Customer_1.FirstName + ' ' + Customer_1.LastName AS CustomerName, PreInvoiceItem_1.PreInvoiceItemId, " +
                        "                dbo.PreInvoiceResid.PreInvoiceResidDate AS PreInvoiceDate, dbo.PreInvoiceResid.PreInvoiceResidNumber AS Number, PreInvoiceItem_1.ProductCode, " +
                        "                CASE WHEN dbo.PreInvoiceResid.ResidType = 'x' THEN 'عودت امانی دریافتی ' WHEN dbo.PreInvoiceResid.ResidType = 'k' THEN 'تسویه امانی دریافتی ' " +
                        "                WHEN dbo.PreInvoiceResid.ResidType = 'y' THEN 'عودت امانی پرداختی ' WHEN dbo.PreInvoiceResid.ResidType = 'f' THEN 'تسویه امانی پرداختی ' " +
                        "                END AS ProductName, dbo.PreInvoiceResid.Few, UOM_1.UOMName, dbo.PreInvoiceResid.Price, " +
                        "                dbo.PreInvoiceResid.Few * dbo.PreInvoiceResid.Price AS TotalPrice, 0 AS Mandeh, " +
                        "                dbo.PreInvoiceResid.ResidType AS PreInvoiceType, '' AS Description " +
                        "  FROM         dbo.PreInvoiceResid INNER JOIN " +
                        "                dbo.Customer AS Customer_1 ON dbo.PreInvoiceResid.CustomerId = Customer_1.CustomerId LEFT OUTER JOIN " +
                        "                dbo.PreInvoiceItem AS PreInvoiceItem_1 ON PreInvoiceItem_1.PreInvoiceItemId = dbo.PreInvoiceResid.PreInvoiceItemId LEFT OUTER JOIN " +
                        "                dbo.Product_Anbar AS Product_Anbar_1 ON Product_Anbar_1.ProductId = PreInvoiceItem_1.ProductId AND " +
                        "                Product_Anbar_1.AnbarId = PreInvoiceItem_1.AnbarId LEFT OUTER JOIN " +
                        "                dbo.Product AS Product_1 ON Product_Anbar_1.ProductId = Product_1.ProductId LEFT OUTER JOIN " +
                        "                dbo.Anbar AS Anbar_1 ON Product_Anbar_1.AnbarId = Anbar_1.AnbarId LEFT OUTER JOIN " +
                        "                dbo.UOM AS UOM_1 ON PreInvoiceItem_1.UOMId = UOM_1.UOMId " +
                        " WHERE     (dbo.PreInvoiceResid.ResidType IN " +
                        "                   ('y', 'f') ) AND " +
                        "                  (dbo.PreInvoiceResid.CustomerId = @CustomerId)) AS d " +
                        " ORDER BY PreInvoiceItemId, Mandeh DESC ";

                    // UNION, unlike UNION ALL, merges rows that are equal in every selected
                    // column. Resid rows therefore appear once for each distinct combination of
                    // date, number, quantity, price and type under one item.
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId", customerId);
                    try
                    {
                        // The connection is opened here. Fill leaves an already open connection
                        // open, and the using block closes it.
                        myConnection.Open();
                        using
                            (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the fill wait without a time limit.
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // The rows go into the table with this name. Every loop below looks
                            // the table up again by the same string, so all of these strings must
                            // match exactly.
                            myDataAdapter.Fill(dataSet, "اطلاعات کاردکس امانی پرداختی");
                        }
                    }
                    catch (Exception E)
                    {
                        // The error is shown and swallowed. The method goes on with whatever rows
                        // were filled, possibly none, and no exception reaches the caller from the
                        // query.
                        XtraMessageBox.Show(E.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }


                }
            }

            // Radif counts item groups, not rows. Only the first row of each PreInvoiceItemId
            // group gets a number, so the groups are numbered 1, 2, 3 in table order.
            int Radif = 0;

            // The loop walks the table one group at a time. A group is a run of consecutive rows
            // with the same PreInvoiceItemId, and the ORDER BY keeps those rows together.
            for (int i = 0; i < dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows.Count; i++)
            {

                long demandNoteItemId = Convert.ToInt64(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[i]["PreInvoiceItemId"]);
                Radif++;
                dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[i]["Radif"] = Radif.ToString();

                // The running balance starts from the group's first row. After the sort this is
                // the header with the full quantity in base units.
                decimal AvayedeRestForHeader = Convert.ToDecimal(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[i]["Mandeh"]);

                int j = 0;
                // Each later row in the group gets Mandeh = previous balance minus its own Few,
                // and that result becomes the new balance. Example: a header with Mandeh 10, then
                // resid rows with Few 4 and 6, end with Mandeh 6 and then 0. The loop stops at the
                // first row of another item or at the end of the table.
                for (j = i + 1; j < dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows.Count && demandNoteItemId == Convert.ToInt64(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[j]["PreInvoiceItemId"]); j++)
                {
                    dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[j]["Mandeh"] =
                        AvayedeRestForHeader - Convert.ToDecimal(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[j]["Few"]);

                    AvayedeRestForHeader = Convert.ToDecimal(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[j]["Mandeh"]);
                }
                // j now points at the first row of the next group, or equals the row count.
                // Setting i to j - 1 lets the outer i++ land on that row, so each row is handled
                // once and only group starts are numbered.
                i = j - 1;
            }


            // When the flag is set, each item whose balance has reached exactly zero is removed
            // from the result together with all of its rows, header included.
            if (ShowTasviyehNashodeh)
            {
                IList<
                   long> _ShowNoteItemTheSubTableReportIdLIST = new List<long>();

                for (int ir = 0; ir < dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows.Count; ir++)
                {
                    // Only resid rows can mark an item as settled. Header rows carry the
                    // pre-invoice type, so they are never collected, even when their quantity is
                    // zero. The test lists all four resid types, though this query returns only
                    // 'y' and 'f'.
                    if ((Convert.ToChar(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[ir]["PreInvoiceType"]) == 'f') ||
                        (Convert.ToChar(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[ir]["PreInvoiceType"]) == 'y') ||
                        (Convert.ToChar(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[ir]["PreInvoiceType"]) == 'k') ||
                        (Convert.ToChar(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[ir]["PreInvoiceType"]) == 'x'))
                    {
                        // An item is collected if its balance is zero on any of its resid rows,
                        // even if later rows move it away from zero. The same id can be added more
                        // than once.
                        if (Convert.ToDecimal(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[ir]["Mandeh"]) == 0)
                        { _ShowNoteItemTheSubTableReportIdLIST.Add(Convert.ToInt64(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[ir]["PreInvoiceItemId"])); }
                    }
                }

                // This pass removes every row whose PreInvoiceItemId is in the list, header rows
                // included, so settled items vanish completely.
                for (int ir = 0; ir < dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows.Count; ir++)
                {
                    for (int IR = 0; IR < _ShowNoteItemTheSubTableReportIdLIST.Count; IR++)
                    {
                        if (Convert.ToInt64(dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[ir]["PreInvoiceItemId"]) == _ShowNoteItemTheSubTableReportIdLIST[IR])
                        {
                            DataRow chiledrow = dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows[ir];
                            // Rows.Remove takes the row out of the collection, and each later row
                            // moves down one index.
                            dataSet.Tables["اطلاعات کاردکس امانی پرداختی"].Rows.Remove(chiledrow);
                            // Stepping ir back makes the next iteration read the row that moved
                            // into this index. The break ends the list check for the removed row,
                            // so duplicate ids in the list cause no extra removals.
                            ir--;
                            break;
                        }
                    }

                }


            }

            // The dataset is returned with group numbers, running balances and any settled-item
            // filtering already applied.
            return dataSet;
        }

        /// <summary>
        /// دریافت اطلاعات لازم جهت پیش فاکتورهای امانی دریافتی
        /// </summary>
        /// <param name="customerId"> شماره مشتری</param>
        /// <returns></returns>
        public WinUI.Forms.stiDataSet.AmaniInKardex_DataSet FindAmaniInKardex(int customerId, bool ShowTasviyehNashodeh)
        {
            // The dataset must likewise define the Radif column in its table schema, since the
            // query does not return it.
            WinUI.Forms.stiDataSet.AmaniInKardex_DataSet dataSet = new WinUI.Forms.stiDataSet.AmaniInKardex_DataSet();
            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The query has the same shape as in FindAmaniOutKardex. Here the headers come
                    // from pre-invoices of type 'B' and the resid rows from types 'x' and 'k'. The
                    // same ordering puts each header before its resid rows when the header
                    // quantity is positive.
                    myCommand.CommandText =
                        "SELECT     TOP (100) PERCENT CustomerName, PreInvoiceItemId, PreInvoiceDate, Number, ProductCode, ProductName, Few, UOMName, Price, TotalPrice, Mandeh " +
                        " ,PreInvoiceType , Description " +
                        " FROM         (SELECT     dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.PreInvoiceItem.PreInvoiceItemId, " +
                        "                dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.PreInvoiceNumber AS Number, dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductName, " +
                        "               dbo.PreInvoiceItem.FewInUOM * dbo.PreInvoiceItem.FirstFew AS Few, dbo.UOM.UOMName, dbo.PreInvoiceItem.Price, " +
                        "                dbo.PreInvoiceItem.TotalPrice, dbo.PreInvoiceItem.FewInUOM * dbo.PreInvoiceItem.FirstFew AS Mandeh, " +
                        "               dbo.PreInvoice.PreInvoiceType, dbo.PreInvoiceItem.Description " +
                        " FROM         dbo.PreInvoice INNER JOIN " +
                        "               dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "                dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN " +
                        "                dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.PreInvoiceItem.ProductId AND " +
                        "                 dbo.Product_Anbar.AnbarId = dbo.PreInvoiceItem.AnbarId INNER JOIN " +
                        "                dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        "                dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        "                dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId " +
                        " WHERE     (dbo.PreInvoice.PreInvoiceType = 'B') AND (dbo.PreInvoice.CustomerId = @CustomerId) " +
                        " UNION " +
                        " SELECT     TOP (100) PERCENT Customer_1.FirstName + ' ' + Customer_1.LastName AS CustomerName, PreInvoiceItem_1.PreInvoiceItemId, " +
                        "                dbo.PreInvoiceResid.PreInvoiceResidDate AS PreInvoiceDate, dbo.PreInvoiceResid.PreInvoiceResidNumber AS Number, PreInvoiceItem_1.ProductCode, " +
                        "                CASE WHEN dbo.PreInvoiceResid.ResidType = 'x' THEN 'عودت امانی دریافتی ' WHEN dbo.PreInvoiceResid.ResidType = 'k' THEN 'تسویه امانی دریافتی ' " +
                        "                WHEN dbo.PreInvoiceResid.ResidType = 'y' THEN 'عودت امانی پرداختی ' WHEN dbo.PreInvoiceResid.ResidType = 'f' THEN 'تسویه امانی پرداختی ' " +
                        "                END AS ProductName, dbo.PreInvoiceResid.Few, UOM_1.UOMName, dbo.PreInvoiceResid.Price, " +
                        "                dbo.PreInvoiceResid.Few * dbo.PreInvoiceResid.Price AS TotalPrice, 0 AS Mandeh, " +
                        "                dbo.PreInvoiceResid.ResidType AS PreInvoiceType ,'' AS Description " +
                        "  FROM         dbo.PreInvoiceResid INNER JOIN " +
                        "                dbo.Customer AS Customer_1 ON dbo.PreInvoiceResid.CustomerId = Customer_1.CustomerId LEFT OUTER JOIN " +
                        "                dbo.PreInvoiceItem AS PreInvoiceItem_1 ON PreInvoiceItem_1.PreInvoiceItemId = dbo.PreInvoiceResid.PreInvoiceItemId LEFT OUTER JOIN " +
                        "                dbo.Product_Anbar AS Product_Anbar_1 ON Product_Anbar_1.ProductId = PreInvoiceItem_1.ProductId AND " +
                        "                Product_Anbar_1.AnbarId = PreInvoiceItem_1.AnbarId LEFT OUTER JOIN " +
                        "                dbo.Product AS Product_1 ON Product_Anbar_1.ProductId = Product_1.ProductId LEFT OUTER JOIN " +
                        "                dbo.Anbar AS Anbar_1 ON Product_Anbar_1.AnbarId = Anbar_1.AnbarId LEFT OUTER JOIN " +
                        "                dbo.UOM AS UOM_1 ON PreInvoiceItem_1.UOMId = UOM_1.UOMId " +
                        " WHERE     (dbo.PreInvoiceResid.ResidType IN " +
                        "                   ('x', 'k') ) AND " +
                        "                  (dbo.PreInvoiceResid.CustomerId = @CustomerId)) AS d " +
                        " ORDER BY PreInvoiceItemId, Mandeh DESC ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId", customerId);
                    try
                    {
                        myConnection.Open();
                        using
                            (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            // This table name differs from the one FindAmaniOutKardex uses, and
                            // every lookup below repeats it, so a change must be made in all of
                            // them.
                            myDataAdapter.Fill(dataSet, "اطلاعات کاردکس امانی دریافتی");
                        }
                    }
                    catch (Exception E)
                    {
                        // As in the paid method, the error is shown and swallowed, and processing
                        // continues on the rows that were filled.
                        XtraMessageBox.Show(E.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }


                }
            }

            // As in the paid method, the number goes only on the first row of each item group.
            int Radif = 0;

            for (int i = 0; i < dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows.Count; i++)
            {

                long demandNoteItemId = Convert.ToInt64(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[i]["PreInvoiceItemId"]);
                Radif++;
                dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[i]["Radif"] = Radif.ToString();

                decimal AvayedeRestForHeader = Convert.ToDecimal(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[i]["Mandeh"]);

                int j = 0;
                // The balance works as in FindAmaniOutKardex. Example: a header of 20 and resid
                // rows with Few 5 and 5 leave Mandeh 15 and then 10. The item stays in the report,
                // because none of its rows reaches zero.
                for (j = i + 1; j < dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows.Count && demandNoteItemId == Convert.ToInt64(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[j]["PreInvoiceItemId"]); j++)
                {
                    dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[j]["Mandeh"] =
                        AvayedeRestForHeader - Convert.ToDecimal(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[j]["Few"]);

                    AvayedeRestForHeader = Convert.ToDecimal(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[j]["Mandeh"]);
                }
                // Jumps to the next group's first row once the outer i++ runs.
                i = j - 1;
            }


            if (ShowTasviyehNashodeh)
            {
                IList<
                    long> _ShowNoteItemTheSubTableReportIdLIST = new List<long>();

                for (int ir = 0; ir < dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows.Count; ir++)
                {
                    // This is the same four-type test as in the paid method; here only 'x' and 'k'
                    // rows come from the query.
                    if ((Convert.ToChar(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[ir]["PreInvoiceType"]) == 'f') ||
                        (Convert.ToChar(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[ir]["PreInvoiceType"]) == 'y') ||
                        (Convert.ToChar(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[ir]["PreInvoiceType"]) == 'k') ||
                        (Convert.ToChar(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[ir]["PreInvoiceType"]) == 'x'))
                    {
                        if (Convert.ToDecimal(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[ir]["Mandeh"]) == 0)
                        { _ShowNoteItemTheSubTableReportIdLIST.Add(Convert.ToInt64(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[ir]["PreInvoiceItemId"])); }
                    }
                }

                // Removes all rows of the collected items. The index is stepped back after each
                // removal because later rows shift down.
                for (int ir = 0; ir < dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows.Count; ir++)
                {
                    for (int IR = 0; IR < _ShowNoteItemTheSubTableReportIdLIST.Count; IR++)
                    {
                        if (Convert.ToInt64(dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[ir]["PreInvoiceItemId"]) == _ShowNoteItemTheSubTableReportIdLIST[IR])
                        {
                            DataRow chiledrow = dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows[ir];
                            dataSet.Tables["اطلاعات کاردکس امانی دریافتی"].Rows.Remove(chiledrow);
                            ir--;
                            break;
                        }
                    }

                }


            }
            // The dataset is returned whether or not the fill succeeded, with numbering and
            // balances applied to the rows present.
            return dataSet;
        }


        /// <summary>
        /// دریافت اطلاعات کالاهای منتخب فاکتور فروش جهت ثبت خروجی به فرمت اکسل سامت گمرک
        /// </summary>
        /// <param name="myInvoiceItems"></param>
        /// <returns></returns>
        public List<InvoiceSAMT_ExcelKhordehForoshiDTO> GetInvoiceFItemSAMTKhordehForoshi(List<InvoiceFItemGrid_DapperDATA> myInvoiceItems) {
            // Used only to format the numeric values before commas are stripped.
            CommonDA _myCommonDA = new CommonDA();

            // The list holds one output row for each serial of each item, not one per invoice
            // item.
            List<InvoiceSAMT_ExcelKhordehForoshiDTO> ExcelSAMT_ExcelEntryKhordehList = new List<InvoiceSAMT_ExcelKhordehForoshiDTO>();
            for (int i = 0; i < myInvoiceItems.Count; i++)
            {
                // An item with an empty serial list produces no rows and no message.
                for (int j = 0; j < myInvoiceItems[i].TheProduct_SerialList.Count; j++)
                {
                    InvoiceSAMT_ExcelKhordehForoshiDTO _ExcelSAMT_ExcelEntryKhordeh = new InvoiceSAMT_ExcelKhordehForoshiDTO();
                    _ExcelSAMT_ExcelEntryKhordeh.InvoiceItemId = myInvoiceItems[i].InvoiceItemId;

                    // Invoice-level fields are set to empty strings; this method fills only
                    // item-level values.
                    _ExcelSAMT_ExcelEntryKhordeh.InvoiceDate = "";
                    _ExcelSAMT_ExcelEntryKhordeh.InvoiceNumber = "";
                    _ExcelSAMT_ExcelEntryKhordeh.CodeMelli = "";
                    _ExcelSAMT_ExcelEntryKhordeh.CustomerName = "";
                    _ExcelSAMT_ExcelEntryKhordeh.Mobile = "";
                    _ExcelSAMT_ExcelEntryKhordeh.AnbarCodePosti = "";
                    _ExcelSAMT_ExcelEntryKhordeh.Comment = "";
                    _ExcelSAMT_ExcelEntryKhordeh.ProductFanniCode = myInvoiceItems[i].ProductFanniCode;
                    // Each row takes the tracking value of its own serial. Price, discount and tax
                    // are the item's per-unit values, repeated on every serial of that item.
                    _ExcelSAMT_ExcelEntryKhordeh.ShenasehRahgiri = myInvoiceItems[i].TheProduct_SerialList[j].ShenasehRahgiri;
                    // Price is already a per-unit value, so it is only formatted, and commas are
                    // then removed from the text.
                    string P = _myCommonDA.FixedMyNumber(Convert.ToString(myInvoiceItems[i].Price));
                    _ExcelSAMT_ExcelEntryKhordeh.Price = P.Replace(",", "");
                    // The discount is divided by Few to give a per-unit value. Example:
                    // DiscountValue 3000 over Few 3 gives 1000 before formatting.
                    string D = _myCommonDA.FixedMyNumber(Convert.ToString(myInvoiceItems[i].DiscountValue / myInvoiceItems[i].Few));
                    _ExcelSAMT_ExcelEntryKhordeh.Discount = D.Replace(",", "");
                    // Tax and duty are added before the division by Few. Example: Avarez 90 plus
                    // Maliat 900 over Few 3 gives 330.
                    string M = _myCommonDA.FixedMyNumber(Convert.ToString((myInvoiceItems[i].Avarez + myInvoiceItems[i].Maliat) / myInvoiceItems[i].Few));
                    _ExcelSAMT_ExcelEntryKhordeh.MaliatAvarez = M.Replace(",", "");
                    // A row is exported only when both the technical code and the tracking value
                    // differ from the empty string.
                    if (_ExcelSAMT_ExcelEntryKhordeh.ProductFanniCode != "" && _ExcelSAMT_ExcelEntryKhordeh.ShenasehRahgiri != "")
                    {
                        ExcelSAMT_ExcelEntryKhordehList.Add(_ExcelSAMT_ExcelEntryKhordeh);
                    }
                    else
                    {
                        // The message gives 1-based positions: i + 1 for the item and j + 1 for
                        // the serial within it. It is shown once for each skipped serial, so an
                        // item with several serials can raise several messages.
                        XtraMessageBox.Show("کاربر گرامی : \n\nکالای موجود در فاکتور انتخاب شده ردیف " + (i + 1).ToString()
                                               + " در ردیف " + (j + 1).ToString() + " از این فاکتور ،  کد فنی یا شناسه رهگیری ندارد و در لیست ثبت نمی شود");
                    }
                }
            }
            // The list may be empty when the input is empty, when no item has serials, or when
            // every serial was skipped.
            return ExcelSAMT_ExcelEntryKhordehList;
        
        
        }
        #endregion

    }
}
