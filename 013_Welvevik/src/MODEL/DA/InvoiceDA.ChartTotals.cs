/*
 * Reads invoice figures from a SQL Server database for charts and reports. Each method opens its
 * own connection, runs one aggregate query, and reads the single row it returns into a decimal or
 * an int. ShowSoodOneInvoice works on a single invoice's items and returns two figures through out
 * parameters. The other methods sum or count Invoice rows by invoice type over a date range or a
 * single date, and some also filter by hour range or user. Every method catches its own
 * exceptions, shows the message in a DevExpress message box, and returns zero instead of throwing,
 * so callers never see a database error.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Computes two item-level sums for one invoice: price after discount minus cost at
        /// PurchasePrice, and the same minus cost at AvePurchasePrice. Only items of an invoice
        /// with StatusId 1 and InvoiceType 'F' count. _Criteria is raw SQL added to the end of the
        /// WHERE clause, so it must begin with a connector such as " AND ..." or be empty. Both
        /// outputs stay 0 when nothing matches or the query fails.
        /// </summary>
        public void ShowSoodOneInvoice(int _InvoiceId, out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice, string _Criteria)
        {
            // Out parameters must be assigned before any return. These zeros are also what the
            // caller gets when no item matches or an exception is caught.
            _SoodByPurchasePrice = 0;
            _SoodByAvePurchasePrice = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {


                using (SqlCommand Cmd = new SqlCommand())
                {


                    Cmd.Connection = _Con;
                    Cmd.CommandType = CommandType.Text;
                    // For each item, (SubTotalPrice - DiscountValue) - (Few * PurchasePrice *
                    // FewInUOM). For example, 500 - 50 - (2 * 100 * 1) = 250. ISNULL sits inside
                    // SUM, so an item whose expression is null adds 0. An invoice with no matching
                    // items makes SUM return NULL, not 0.
                    Cmd.CommandText = @" SELECT     SUM(ISNULL((dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - (dbo.InvoiceItem.Few *  dbo.InvoiceItem.PurchasePrice * dbo.InvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice, 
                  SUM(ISNULL((dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) - (dbo.InvoiceItem.Few *  dbo.InvoiceItem.AvePurchasePrice * dbo.InvoiceItem.FewInUOM ), 0)) AS SoodByAvePurchasePrice
FROM         dbo.InvoiceItem INNER JOIN
                      dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId
WHERE    (dbo.Invoice.InvoiceId = @InvoiceId) AND  (dbo.Invoice.StatusId=1) AND (dbo.Invoice.InvoiceType='F' ) ";

                    // Appended verbatim after the fixed filter. Whatever it contains becomes part
                    // of the WHERE clause and runs with the query.
                    Cmd.CommandText += _Criteria;

                    Cmd.Parameters.Clear();




                    // شماره فاکتور
                    Cmd.Parameters.AddWithValue("@InvoiceId", _InvoiceId);



                    try
                    {

                        // Opening inside the try means a failed connection is caught and reported
                        // like any query error. The using blocks still dispose the connection and
                        // command.
                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            // An aggregate query without GROUP BY returns exactly one row, even
                            // when no rows match. That is why the result of Read is not checked
                            // before the columns are read.
                            Dr.Read();
                            // The ordinal lookups depend on the AS aliases in the SQL text.
                            // Renaming an alias there without changing these strings makes
                            // GetOrdinal throw, which the catch turns into a message box.
                            int T1 = Dr.GetOrdinal("SoodByPurchasePrice");
                            int T2 = Dr.GetOrdinal("SoodByAvePurchasePrice");



                            // NULL here means the invoice did not match the filter or has no
                            // items. The out value then keeps its initial 0.
                            if (!Dr.IsDBNull(T1))
                            {
                                _SoodByPurchasePrice = Convert.ToDecimal(Dr[T1]);
                            }
                            if (!Dr.IsDBNull(T2))
                            {
                                _SoodByAvePurchasePrice = Convert.ToDecimal(Dr[T2]);
                            }
                        }
                    }

                    catch (Exception Ex)
                    {
                        // Any failure, from connection, SQL or conversion, ends here. The user
                        // sees the message and the method returns normally with whatever values
                        // were assigned before the failure.
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }
        }

        #region SumTotalPriceOfAllUserForChart

        /// <summary>
        /// Returns the combined total of TotalPrice, SumMaliat, SumAvarez and GerdShodeh over
        /// invoices of type F or R. Invoices must fall between the two dates (inclusive) and have a
        /// TimeUser from _StartTime o'clock up to, but not including, _EndTime o'clock. The hours
        /// are whole numbers turned into "HH:00:00" text. Returns 0 when nothing matches or the
        /// query fails.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForChart(DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {
            decimal _Sum;
            _Sum = 0;
            String _StartTimeStr = "";
            String _EedTimeStr = "";
            // Pads single-digit hours to two digits: 9 becomes "09:00:00" and 14 becomes
            // "14:00:00". If TimeUser is compared as text, the fixed width keeps "09:00:00" before
            // "10:00:00"; an unpadded "9:00:00" would sort after it.
            if (_StartTime < 10)
            {
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";

            }


            // The end hour is padded the same way. Since the SQL uses TimeUser < @EndTime, an end
            // of 12 covers times up to 11:59:59 but not 12:00:00 itself.
            if (_EndTime < 10)
            {
                _EedTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EedTimeStr = _EndTime.ToString() + ":00:00";

            }



            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {


                using (SqlCommand Cmd = new SqlCommand())
                {


                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;


                    // Each column is summed separately and wrapped in ISNULL. A column that is
                    // null on every matching row, or a range with no rows, then adds 0 instead of
                    // turning the whole total NULL. For example, TotalPrice 100 and 200 with
                    // SumMaliat 9 and NULL give 300 + 9 + the other two sums.
                    Cmd.CommandText =
                      @" SELECT  
                   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) AND (TimeUser >= @StartTime) AND (TimeUser < @EndTime)  
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) ";

                    Cmd.Parameters.Clear();

                    // The hour bounds are passed as strings, so the comparison with TimeUser
                    // depends on how SQL Server converts between that column's type and text.
                    Cmd.Parameters.AddWithValue("@StartTime", _StartTimeStr);
                    Cmd.Parameters.AddWithValue("@EndTime", _EedTimeStr);
                    // In a .NET custom format, "/" is replaced by the current culture's date
                    // separator, and the year, month and day come from that culture's calendar.
                    // The text only matches stored InvoiceDate values when the culture matches how
                    // dates are stored. Both date bounds are inclusive.
                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            // One aggregate row is always returned. ISNULL around every SUM means
                            // mySum is never NULL here, so the IsDBNull check only guards against
                            // changes to the SQL.
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySum");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Sum = Convert.ToDecimal(Dr[T1]);
                            }

                        }
                    }

                    catch (Exception Ex)
                    {
                        // On error the method still returns _Sum, which is still 0. Callers cannot
                        // tell a failed query from an empty range.
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Sum;
        }

        #endregion

        #region SumCountOfAllUserForChart

        /// <summary>
        /// Counts invoices of type F or R using the same date and hour filters as
        /// SumTotalPriceOfAllUserForChart. Called with the same arguments, it gives the number of
        /// invoices behind that total. Returns 0 when nothing matches or the query fails.
        /// </summary>
        public int SumCountOfAllUserForChart(DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {
            int _Count = 0;

            String _StartTimeStr = "";
            String _EedTimeStr = "";
            if (_StartTime < 10)
            {
                // Same padding rule as the total methods, so both methods build identical hour
                // bounds for the same inputs.
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";

            }


            if (_EndTime < 10)
            {
                _EedTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EedTimeStr = _EndTime.ToString() + ":00:00";

            }

            


            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // COUNT(InvoiceId) returns 0, not NULL, when no rows match. It skips any row
                    // whose InvoiceId is NULL.
                    Cmd.CommandText = @" SELECT  
                 COUNT(InvoiceId) AS mySumCount
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
AND (TimeUser >= @StartTime) AND (TimeUser < @EndTime)  
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) ";


                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartTime", _StartTimeStr);
                    Cmd.Parameters.AddWithValue("@EndTime", _EedTimeStr);
                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySumCount");


                            if (!Dr.IsDBNull(T1))
                            {
                                // Convert.ToInt32 reads the int that COUNT returns. The default 0
                                // stays only when the query fails before this line.
                                _Count = Convert.ToInt32(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Count;
        }

        #endregion

        #region SumTotalPriceOfUserForChart

        /// <summary>
        /// Same total as SumTotalPriceOfAllUserForChart, narrowed to invoices whose UserId equals
        /// _UserId. A user id with no invoices in the window gives 0.
        /// </summary>
        public decimal SumTotalPriceOfUserForChart(DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            decimal _Sum;
            _Sum = 0;
            String _StartTimeStr = "";
            String _EedTimeStr = "";
            if (_StartTime < 10)
            {
                // 7 becomes "07:00:00"; 23 becomes "23:00:00".
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";

            }


            if (_EndTime < 10)
            {
                _EedTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EedTimeStr = _EndTime.ToString() + ":00:00";

            }



            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {


                using (SqlCommand Cmd = new SqlCommand())
                {


                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;


                    // Same four-column total and date/hour filters as the all-user version, plus
                    // the UserId condition.
                    Cmd.CommandText =
                      @" SELECT   
                   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
AND (TimeUser >= @StartTime) AND (TimeUser < @EndTime) 
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate)  AND (UserId = @UserId)";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartTime", _StartTimeStr);
                    Cmd.Parameters.AddWithValue("@EndTime", _EedTimeStr);
                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));

                    // کد کاربر
                    Cmd.Parameters.AddWithValue("@UserId", _UserId);

                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            // The single aggregate row is read without checking Read's result, as
                            // in the other methods.
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySum");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Sum = Convert.ToDecimal(Dr[T1]);
                            }

                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Sum;
        }

        #endregion

        #region SumCountOfUserForChart

        /// <summary>
        /// Per-user counterpart of SumCountOfAllUserForChart: counts F and R invoices of one UserId
        /// within the date range and hour window. Called with the same arguments, it gives the
        /// count behind SumTotalPriceOfUserForChart.
        /// </summary>
        public int SumCountOfUserForChart(DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            int _Count = 0;

            String _StartTimeStr = "";
            String _EedTimeStr = "";
            if (_StartTime < 10)
            {
                // Hour padding identical to the other chart methods.
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";

            }


            if (_EndTime < 10)
            {
                _EedTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EedTimeStr = _EndTime.ToString() + ":00:00";

            }

            


            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;



                    // Matching invoices are counted, not summed, so a user with no invoices in the
                    // window gets 0 from COUNT itself.
                    Cmd.CommandText =
                     @" SELECT    
                 COUNT(InvoiceId) AS mySumCount
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
AND (TimeUser >= @StartTime) AND (TimeUser < @EndTime)  
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate)  AND (UserId = @UserId)";


                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartTime", _StartTimeStr);
                    Cmd.Parameters.AddWithValue("@EndTime", _EedTimeStr);
                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));

                    // کد کاربر
                    Cmd.Parameters.AddWithValue("@UserId", _UserId);




                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySumCount");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Count = Convert.ToInt32(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Count;
        }

        #endregion

        #region SumTotalPriceOfAllUserForDailyChart

        /// <summary>
        /// Range variant with no hour filter. It totals TotalPrice, SumMaliat, SumAvarez and
        /// GerdShodeh for F and R invoices dated from _StartDate through _EndDate, inclusive. The
        /// overload that takes only _StartDate matches a single date instead.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForDailyChart(DateTime _StartDate, DateTime _EndDate)
        {
            decimal _Sum;
            _Sum = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // Each column is wrapped in ISNULL(SUM(...), 0), so an empty range yields 0
                    // rather than NULL.
                    Cmd.CommandText =
                       @"SELECT   
                   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) ";

                    Cmd.Parameters.Clear();

                    // Both bounds use the culture-dependent "yyyy/MM/dd" text. With equal start
                    // and end dates, the range covers exactly that one date.
                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySum");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Sum = Convert.ToDecimal(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Sum;
        }

        #endregion

        #region SumCountOfAllUserForDailyChart

        /// <summary>
        /// Counts F and R invoices dated from _StartDate through _EndDate, inclusive, with no hour
        /// or user filter. It pairs with the range overload of SumTotalPriceOfAllUserForDailyChart.
        /// </summary>
        public int SumCountOfAllUserForDailyChart(DateTime _StartDate, DateTime _EndDate)
        {
            int _Count = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // COUNT yields 0 for an empty range.
                    Cmd.CommandText =
      @"SELECT    
                 COUNT(InvoiceId) AS mySumCount
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySumCount");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Count = Convert.ToInt32(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Count;
        }

        #endregion

        #region SumTotalKharidOfAllUserForDailyChart

        /// <summary>
        /// Same four-column total as the sales methods, but over invoices of type K only, dated
        /// from _StartDate through _EndDate, inclusive. Returns 0 when nothing matches or the query
        /// fails.
        /// </summary>
        public decimal SumTotalKharidOfAllUserForDailyChart(DateTime _StartDate, DateTime _EndDate)
        {
            decimal _Sum;
            _Sum = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // Only the InvoiceType filter differs from the F/R range total. The F/R and K
                    // figures come from the same columns and can be compared directly.
                    Cmd.CommandText =
                       @"SELECT   
                   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum
FROM         dbo.Invoice
WHERE     (InvoiceType='K' ) 
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            // The aggregate always returns one row, and ISNULL keeps mySum
                            // non-NULL.
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySum");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Sum = Convert.ToDecimal(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Sum;
        }

        #endregion

        #region SumCountKharidOfAllUserForDailyChart

        /// <summary>
        /// Counts type K invoices dated from _StartDate through _EndDate, inclusive. It pairs with
        /// SumTotalKharidOfAllUserForDailyChart.
        /// </summary>
        public int SumCountKharidOfAllUserForDailyChart(DateTime _StartDate, DateTime _EndDate)
        {
            int _Count = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // COUNT returns 0 when no type K invoices fall in the range.
                    Cmd.CommandText =
      @"SELECT    
                 COUNT(InvoiceId) AS mySumCount
FROM         dbo.Invoice
WHERE     (InvoiceType='K' ) 
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySumCount");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Count = Convert.ToInt32(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Count;
        }

        #endregion

        #region SumTotalPriceOfAllUserForDailyChart

        /// <summary>
        /// Single-date overload. It totals F and R invoices whose InvoiceDate equals the formatted
        /// _StartDate. The time of day in _StartDate is dropped by the "yyyy/MM/dd" format.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForDailyChart(DateTime _StartDate)
        {
            decimal _Sum;
            _Sum = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // Equality on InvoiceDate means only rows whose stored value compares equal to
                    // the date text count. The ISNULL wrappers still give 0 for a date with no
                    // invoices.
                    Cmd.CommandText =
                       @"SELECT   
                   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
 AND (InvoiceDate = @StartDate) ";

                    Cmd.Parameters.Clear();

                    // Only one parameter is needed, since the filter is a single equality.
                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySum");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Sum = Convert.ToDecimal(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Sum;
        }

        #endregion

        #region SumCountOfAllUserForDailyChart

        /// <summary>
        /// Single-date overload of SumCountOfAllUserForDailyChart. It counts F and R invoices whose
        /// InvoiceDate equals the formatted _StartDate.
        /// </summary>
        public int SumCountOfAllUserForDailyChart(DateTime _StartDate)
        {
            int _Count = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // COUNT gives 0 for a date with no matching invoices.
                    Cmd.CommandText =
      @"SELECT    
                 COUNT(InvoiceId) AS mySumCount
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
 AND (InvoiceDate = @StartDate) ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySumCount");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Count = Convert.ToInt32(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Count;
        }

        #endregion

        #region SumTotalPriceOfAllUserForKharidDailyChart

        /// <summary>
        /// Totals type K invoices on exactly the formatted _StartDate, using the same four columns
        /// as the other totals.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForKharidDailyChart(DateTime _StartDate)
        {
            decimal _Sum;
            _Sum = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // TotalPrice is written without the table prefix, but the query reads only
                    // dbo.Invoice, so it is the same column as dbo.Invoice.TotalPrice elsewhere.
                    Cmd.CommandText =
                       @"SELECT   
                   ISNULL(SUM(TotalPrice), 0)  +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum
FROM         dbo.Invoice
WHERE     (InvoiceType='K' ) 
 AND (InvoiceDate = @StartDate) ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            // One aggregate row is always present, and mySum is non-NULL because
                            // of ISNULL.
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySum");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Sum = Convert.ToDecimal(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Sum;
        }

        #endregion

        #region SumTotalPriceOfUserForDailyChart

        /// <summary>
        /// Range variant for one user. It totals F and R invoices with UserId equal to _UserId,
        /// dated from _StartDate through _EndDate, inclusive, with no hour filter. Another overload
        /// takes a single date instead of a range.
        /// </summary>
        public decimal SumTotalPriceOfUserForDailyChart(DateTime _StartDate, DateTime _EndDate, int _UserId)
        {
            decimal _Sum;
            _Sum = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // Same four ISNULL-wrapped sums as the all-user range total, plus the UserId
                    // filter.
                    Cmd.CommandText =
                       @"SELECT   
                   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) +  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) AND (UserId = @UserId) ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));

                    // کد کاربر
                    Cmd.Parameters.AddWithValue("@UserId", _UserId);


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            // Reads the single aggregate row. A user with no invoices in the range
                            // gives mySum 0, not NULL.
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySum");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Sum = Convert.ToDecimal(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Sum;
        }

        #endregion

        #region SumCountOfUserForDailyChart

        /// <summary>
        /// Counts F and R invoices for one UserId dated from _StartDate through _EndDate,
        /// inclusive. There is a single-date overload with the same name.
        /// </summary>
        public int SumCountOfUserForDailyChart(DateTime _StartDate, DateTime _EndDate, int _UserId)
        {
            int _Count = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // COUNT returns 0 for a user with no invoices in the range.
                    Cmd.CommandText =
      @"SELECT   
                 COUNT(InvoiceId) AS mySumCount
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) AND (UserId = @UserId) ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));

                    // کد کاربر
                    Cmd.Parameters.AddWithValue("@UserId", _UserId);


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySumCount");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Count = Convert.ToInt32(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Count;
        }

        #endregion

        #region SumTotalKharidOfUserForDailyChart

        /// <summary>
        /// Totals type K invoices for one UserId dated from _StartDate through _EndDate, inclusive.
        /// It mirrors SumTotalPriceOfUserForDailyChart with the invoice type filter swapped.
        /// </summary>
        public decimal SumTotalKharidOfUserForDailyChart(DateTime _StartDate, DateTime _EndDate, int _UserId)
        {
            decimal _Sum;
            _Sum = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // Only the type K filter and the UserId condition distinguish this from the
                    // all-user K range total.
                    Cmd.CommandText =
                       @"SELECT    
                   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum
FROM         dbo.Invoice
WHERE     (InvoiceType='K'  ) 
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) AND (UserId = @UserId) ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));

                    // کد کاربر
                    Cmd.Parameters.AddWithValue("@UserId", _UserId);


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            // One aggregate row is always returned, and ISNULL keeps mySum
                            // non-NULL.
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySum");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Sum = Convert.ToDecimal(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Sum;
        }

        #endregion

        #region SumCountKharidOfUserForDailyChart

        /// <summary>
        /// Counts type K invoices for one UserId dated from _StartDate through _EndDate, inclusive.
        /// It pairs with SumTotalKharidOfUserForDailyChart.
        /// </summary>
        public int SumCountKharidOfUserForDailyChart(DateTime _StartDate, DateTime _EndDate, int _UserId)
        {
            int _Count = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // COUNT yields 0 when the user has no type K invoices in the range.
                    Cmd.CommandText =
      @"SELECT   
                 COUNT(InvoiceId) AS mySumCount
FROM         dbo.Invoice
WHERE     (InvoiceType='K'  ) 
 AND (InvoiceDate >= @StartDate)  
 AND (InvoiceDate <= @EndDate) AND (UserId = @UserId) ";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    Cmd.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));

                    // کد کاربر
                    Cmd.Parameters.AddWithValue("@UserId", _UserId);


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySumCount");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Count = Convert.ToInt32(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Count;
        }

        #endregion

        #region SumTotalPriceOfUserForDailyChart

        /// <summary>
        /// Single-date overload for one user. It totals F and R invoices whose InvoiceDate equals
        /// the formatted _StartDate and whose UserId equals _UserId.
        /// </summary>
        public decimal SumTotalPriceOfUserForDailyChart(DateTime _StartDate, int _UserId)
        {
            decimal _Sum;
            _Sum = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // The equality on InvoiceDate replaces the range bounds of the other overload.
                    // The ISNULL wrappers give 0 on a day with no invoices.
                    Cmd.CommandText =
                       @"SELECT   
                   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
 AND (InvoiceDate = @StartDate) AND(UserId = @UserId)";

                    Cmd.Parameters.Clear();

                    // The time part of _StartDate is dropped by the format, so any time on that
                    // date selects the same invoices.
                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));

                    // کد کاربر
                    Cmd.Parameters.AddWithValue("@UserId", _UserId);


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySum");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Sum = Convert.ToDecimal(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Sum;
        }

        #endregion

        #region SumCountOfUserForDailyChart

        /// <summary>
        /// Single-date overload of SumCountOfUserForDailyChart. It counts F and R invoices of one
        /// UserId whose InvoiceDate equals the formatted _StartDate.
        /// </summary>
        public int SumCountOfUserForDailyChart(DateTime _StartDate, int _UserId)
        {
            int _Count = 0;

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = _Con;

                    Cmd.CommandType = CommandType.Text;

                    // COUNT returns 0 when the user has no matching invoices on that date.
                    Cmd.CommandText =
      @"SELECT   
                 COUNT(InvoiceId) AS mySumCount
FROM         dbo.Invoice
WHERE     (InvoiceType='F' OR InvoiceType='R' ) 
 AND (InvoiceDate = @StartDate) AND(UserId = @UserId)";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));

                    // کد کاربر
                    Cmd.Parameters.AddWithValue("@UserId", _UserId);


                    try
                    {

                        _Con.Open();


                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            Dr.Read();
                            int T1 = Dr.GetOrdinal("mySumCount");


                            if (!Dr.IsDBNull(T1))
                            {
                                _Count = Convert.ToInt32(Dr[T1]);
                            }


                        }
                    }

                    catch (Exception Ex)
                    {
                        // As in every method here, the error is shown to the user and the method
                        // returns its 0 default instead of rethrowing.
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);

                    }
                }
            }

            return _Count;
        }

        #endregion
    }
}
