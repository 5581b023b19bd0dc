/*
 * Computes totals over the SpeedInvoice table for reports and builds a barcode string from an
 * invoice id, date and time. Each Sum method opens its own SqlConnection from the stored
 * connection string and runs one SUM query. Most of these queries keep only rows with StatusId 1
 * and a single InvoiceType, optionally narrowed to a StartDate range. They return 0 when the sum
 * is NULL or an error stops the read. The per-user and all-user methods differ only by the UserId
 * condition. SumNesiehOfCustomer nets two private customer queries, and FindAllUserName uses
 * Dapper to list the distinct user names behind matching invoices.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Dapper;
using System.Data;
using System.Linq;
using Welvevik.WinUI.Forms;
using System.Data.OleDb;



namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Connection string used by every query method in this class; each call builds a fresh
        /// SqlConnection from it, so no connection is held open between calls.
        /// </summary>
        string _ConSTR;
        public SpeedInvoiceDA()
        {
            // Read once at construction: if SplashForm.ConStr is reassigned later, an existing
            // instance keeps the old string, so create a new SpeedInvoiceDA after the connection
            // string changes.
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Builds the barcode text by concatenating the Shamsi date digits, the time digits and the
        /// invoice id, with no separators and no padding of the id. For example, a Shamsi date
        /// shaped yyyy/mm/dd, a startTime of "08:15:30" and id 7 give yyyymmdd + "081530" + "7".
        /// The result is therefore 14 characters plus as many as the id has digits. A negative id
        /// adds a minus sign.
        /// </summary>
        public string GetTotalBarcode(int SpeedInvoiceId, DateTime startDate, string startTime)
        {
            CommonDA commonDA = new CommonDA();
            // The substrings below assume the converted string has the year at positions 0-3, the
            // month at 5-6 and the day at 8-9, with one separator character between them; a
            // shorter string makes Substring throw ArgumentOutOfRangeException, which this method
            // does not catch.
            var _starDate_Shamsi = commonDA.MiladiToShamsi(startDate);
            string ny = _starDate_Shamsi.Substring(0, 4);
            string nm = _starDate_Shamsi.Substring(5, 2);
            string nd = _starDate_Shamsi.Substring(8, 2);

            string nId = SpeedInvoiceId.ToString();

            // startTime must be shaped hh:mm:ss (at least 8 characters with separators at
            // positions 2 and 5); only the digit pairs are kept, so "08:15:30" becomes "081530".
            string hour = startTime.Substring(0, 2);
            string min = startTime.Substring(3, 2);
            string second = startTime.Substring(6, 2);
            string nTime = hour + min + second;
            // Order matters for anyone parsing the barcode back: date, then time, then id. The id
            // has variable width, so it can only be recovered as everything after the first 14
            // characters.
            return ny + nm + nd + nTime + nId;
        }
        /// <summary>
        /// Returns the sum of FNaghd over one user's invoices with StatusId 1 and the given
        /// InvoiceType, optionally limited to a StartDate range. Errors are shown in a message box
        /// and the method then returns whatever Sum held, which is 0 unless the read had already
        /// succeeded.
        /// </summary>
        public decimal SumNaghdOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal Sum;
            // Starting at 0 makes 0 the answer for no matching rows, a NULL sum, and any failure
            // before the value is read.
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    // SUM without GROUP BY always yields exactly one row, which is what the single
                    // dr.Read() further down relies on.
                    myCommand.CommandText = " SELECT  SUM(FNaghd) AS mySum  FROM         SpeedInvoice  WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    // The range filter is added only when both bounds are non-empty. A null bound
                    // also passes this check, because null != "" is true. Passing just one bound
                    // ignores the range entirely.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    // The char is sent as a one-character string, so the comparison against
                    // InvoiceType happens as text on the server.
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        // The ?? only matters for a null bound, which reached here through the
                        // check above and is sent as an empty string instead of a missing value.
                        // The same rule holds in every method that filters by date.
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        // Opening inside the try means connection failures are reported through
                        // the same message box as query errors instead of escaping to the caller.
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            // The return value of Read is not checked because the aggregate query
                            // always returns one row; GetOrdinal then locates the aliased column
                            // mySum.
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            // SUM over zero matching rows, or over rows whose values are all NULL,
                            // returns NULL, so this check keeps Sum at 0 in those cases instead of
                            // letting Convert.ToDecimal fail.
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from opening, executing or reading is swallowed after
                        // display, so callers cannot tell a failure from a real total of 0.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
          
            return Sum;
        }
        /// <summary>
        /// Same FNaghd total as SumNaghdOfUserId, but across all users. The optional date bounds
        /// default to "", which skips the range filter and sums over all dates.
        /// </summary>
        public decimal SumNaghdOfAllUser(char _InvoiceType, string _MiladiFromDate = "", string _MiladiToDate = "")
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    // No UserId condition here, so only the @InvoiceType parameter and, when both
                    // bounds are set, the two date parameters are added below.
                    myCommand.CommandText = " SELECT  SUM(FNaghd) AS mySum  FROM         SpeedInvoice  WHERE    (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }
                    myCommand.Parameters.Clear();                 
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Lists each user name that has at least one invoice with StatusId 1 and the given
        /// InvoiceType, optionally within the StartDate range. On any error it shows the message
        /// and returns an empty list.
        /// </summary>
        public List<string> FindAllUserName(char InvoiceType, string _MiladiFromDate = "", string _MiladiToDate = "")
        {            
            // Created up front so the method returns an empty list rather than null when the query
            // throws.
            var FarsaList = new List<string>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // The inner join on UserId drops invoices whose user is missing from Users.
                    // DISTINCT returns a name once however many invoices it has, and no ORDER BY
                    // is given, so the list order is up to the server.
                    string query = "SELECT DISTINCT dbo.Users.UserName "
                    + " FROM dbo.SpeedInvoice "
                    + "INNER JOIN  dbo.Users "
                    + "ON dbo.SpeedInvoice.UserId = dbo.Users.UserId "
                    + " WHERE (dbo.SpeedInvoice.StatusId = 1) AND (dbo.SpeedInvoice.InvoiceType = @InvoiceType) ";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        query += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    // Dapper opens the closed connection itself and, with buffered set to true,
                    // reads every row before returning, so the list is complete once the using
                    // block disposes the connection. FromDate and ToDate are always supplied here,
                    // but the query text names them only when the range clause was appended above.
                    FarsaList = cnn.Query<string>(query,
                        new
                        {
                            InvoiceType = InvoiceType,
                            FromDate = _MiladiFromDate ?? "",
                            ToDate = _MiladiToDate ?? ""
                        },
                        null, true, null, CommandType.Text).ToList();

                }
            }
            catch (Exception EXP)
            {
                // The caption is a fixed Persian error title, and the error icon distinguishes
                // this dialog from the plain message boxes used by the Sum methods.
                DevExpress.XtraEditors.XtraMessageBox.Show(EXP.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return FarsaList;
        }
        /// <summary>
        /// Sums the Fnesieh column for one user's invoices, with the same StatusId 1, InvoiceType
        /// and optional StartDate rules as SumNaghdOfUserId. A NULL sum or any error gives 0.
        /// </summary>
        public decimal SumNesiehOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(Fnesieh) AS mySum  FROM         SpeedInvoice  WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Net figure for one customer: the Fnesieh total of all invoices whose InvoiceType is not
        /// 'w', minus the Fnesieh total of those whose type is 'w'. For example, 500 on the first
        /// group and 120 on the second return 380. Either part falling back to 0 on an error
        /// changes the net silently, apart from any message box it shows.
        /// </summary>
        public decimal SumNesiehOfCustomer(int CustomerId,string  Criteria)
        {
            // Both parts receive the same Criteria string, so any extra filter applies to both
            // sides of the subtraction alike.
            decimal Nesieh_Forosh= SumNesiehForoshOfCustomer(CustomerId,Criteria);
            decimal Nesieh_Bargashti = SumNesiehBargashtiOfCustomer(CustomerId,Criteria);
            return Nesieh_Forosh- Nesieh_Bargashti;
        }
        /// <summary>
        /// Returns the Fnesieh total for a customer's invoices with StatusId 1 and any InvoiceType
        /// other than 'w', narrowed by Criteria. There is no date parameter here; any period limit
        /// has to come through Criteria.
        /// </summary>
        decimal SumNesiehForoshOfCustomer(int CustomerId, string Criteria)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    // ISNULL makes the query return 0 rather than NULL when nothing matches.
                    // Criteria is appended as-is after the last condition, so it must be empty or
                    // a fragment that continues the WHERE clause, for example one starting with
                    // AND.
                    myCommand.CommandText = " SELECT  ISNULL(SUM(FNesieh), 0) AS mySum  FROM         SpeedInvoice  WHERE     (CustomerId  = @CustomerId ) AND (StatusId=1) AND (InvoiceType <> 'w' ) " + Criteria;

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId ", CustomerId);
               


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            // This inner try covers only reading the value: a failure there sets
                            // Sum to 0 with no message. Failures in opening or executing still
                            // reach the outer catch and its message box.
                            try
                            {
                                dr.Read();
                                int myIndex = dr.GetOrdinal("mySum");
                                if (!dr.IsDBNull(myIndex))
                                {
                                    Sum = Convert.ToDecimal(dr[myIndex]);
                                }
                            }

                            catch (Exception)
                            {
                                // Resetting to 0 also discards a value that Convert had already
                                // assigned, though the Convert call is the last step that can
                                // throw.
                                Sum = 0;
                            }




                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Counterpart of SumNesiehForoshOfCustomer, restricted to InvoiceType 'w'. Its result is
        /// subtracted in SumNesiehOfCustomer.
        /// </summary>
        decimal SumNesiehBargashtiOfCustomer(int CustomerId, string Criteria)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    // Differs from the query in SumNesiehForoshOfCustomer only by = 'w' instead of
                    // <> 'w'. Together the two cover every StatusId 1 invoice of the customer that
                    // matches Criteria, unless InvoiceType is NULL, since NULL matches neither
                    // comparison.
                    myCommand.CommandText = " SELECT  ISNULL(SUM(FNesieh), 0) AS mySum  FROM         SpeedInvoice  WHERE     (CustomerId  = @CustomerId ) AND (StatusId=1) AND (InvoiceType = 'w' ) " + Criteria;

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId ", CustomerId);



                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            try
                            {
                                dr.Read();
                                int myIndex = dr.GetOrdinal("mySum");
                                if (!dr.IsDBNull(myIndex))
                                {
                                    Sum = Convert.ToDecimal(dr[myIndex]);
                                }
                            }

                            catch (Exception)
                            {
                                Sum = 0;
                            }




                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Sums Bon minus BonBes per invoice for one user, with the same StatusId 1, InvoiceType
        /// and optional StartDate rules as the other per-user totals.
        /// </summary>
        public decimal SumBonOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    // The subtraction happens per row before summing. A row where either column is
                    // NULL yields NULL and SUM skips it, so a row with Bon 100 and BonBes 30 adds
                    // 70, while a row with Bon 100 and BonBes NULL adds nothing.
                    myCommand.CommandText = " SELECT  SUM(Bon- BonBes) AS mySum  FROM         SpeedInvoice  WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// All-user version of SumNesiehOfUserId: sums Fnesieh over StatusId 1 invoices of the
        /// given type. The date bounds are optional and filter only when both are non-empty.
        /// </summary>
        public decimal SumNesiehOfAllUser(char _InvoiceType, string _MiladiFromDate = "", string _MiladiToDate = "")
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(Fnesieh) AS mySum  FROM         SpeedInvoice  WHERE   (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }
      

                    myCommand.Parameters.Clear();                  
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// All-user version of SumBonOfUserId. A row where Bon or BonBes is NULL is skipped by SUM
        /// in the same way.
        /// </summary>
        public decimal SumBonOfAllUser(char _InvoiceType, string _MiladiFromDate = "", string _MiladiToDate = "")
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(Bon- BonBes) AS mySum  FROM         SpeedInvoice  WHERE   (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Sums Fcart for one user's invoices with StatusId 1 and the given type, optionally
        /// limited by StartDate.
        /// </summary>
        public decimal SumCartOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    // ISNULL here works per row, so NULL Fcart values count as 0. When no rows
                    // match at all, SUM still returns NULL, and the IsDBNull check below keeps the
                    // result at 0.
                    myCommand.CommandText = " SELECT  SUM(ISNULL(Fcart, 0)) AS mySum  FROM         SpeedInvoice  WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// All-user version of SumCartOfUserId, with the same per-row ISNULL and the same optional
        /// date range.
        /// </summary>
        public decimal SumCartOfAllUser(char _InvoiceType, string _MiladiFromDate = "", string _MiladiToDate = "")
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(ISNULL(Fcart, 0)) AS mySum  FROM         SpeedInvoice  WHERE    (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Sums TotalDiscount for one user's StatusId 1 invoices of the given type, optionally
        /// within the StartDate range. A NULL sum or an error gives 0.
        /// </summary>
        public decimal SumKosoratOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(TotalDiscount) AS mySum  FROM         dbo.SpeedInvoice  WHERE   (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Sums GerdShodeh for one user's StatusId 1 invoices of the given type, optionally within
        /// the StartDate range. Rows with NULL GerdShodeh are ignored by SUM.
        /// </summary>
        public decimal SumGerdShodehOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(GerdShodeh) AS mySum  FROM         dbo.SpeedInvoice  WHERE   (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// All-user version of SumKosoratOfUserId over TotalDiscount. Leaving the bounds at their
        /// "" defaults sums over every date.
        /// </summary>
        public decimal SumKosoratOfAllUser(char _InvoiceType, string _MiladiFromDate = "", string _MiladiToDate = "")
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(TotalDiscount) AS mySum  FROM         dbo.SpeedInvoice  WHERE   (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// All-user version of SumGerdShodehOfUserId. It has the same InvoiceType parameter and the
        /// same rule that both bounds are needed for the range to apply.
        /// </summary>
        public decimal SumGerdShodehOfAllUser(char _InvoiceType, string _MiladiFromDate = "", string _MiladiToDate = "")
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(GerdShodeh) AS mySum  FROM         dbo.SpeedInvoice  WHERE   (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Sums TotalCharge for one user's StatusId 1 invoices of the given type, optionally within
        /// the StartDate range. A NULL sum or an error gives 0.
        /// </summary>
        public decimal SumChargeOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(TotalCharge) AS mySum  FROM         dbo.SpeedInvoice  WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// All-user version of SumChargeOfUserId. It adds only the type parameter, plus the two
        /// dates when both are non-empty.
        /// </summary>
        public decimal SumChargeOfAllUser(char _InvoiceType, string _MiladiFromDate = "", string _MiladiToDate = "")
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(TotalCharge) AS mySum  FROM         dbo.SpeedInvoice  WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Sums SubTotalPrice for one user's StatusId 1 invoices of the given type, optionally
        /// within the StartDate range.
        /// </summary>
        public decimal SumSubTotalPriceOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(SubTotalPrice) AS mySum  FROM         dbo.SpeedInvoice  WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// All-user version of SumSubTotalPriceOfUserId. Its default "" bounds sum over every date.
        /// </summary>
        public decimal SumSubTotalPriceOfAllUser(char _InvoiceType, string _MiladiFromDate = "", string _MiladiToDate = "")
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT  SUM(SubTotalPrice) AS mySum  FROM         dbo.SpeedInvoice  WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
        /// <summary>
        /// Sums FNaghd for one user's StatusId 1 invoices whose InvoiceType is fixed to 'W' in the
        /// query text, so unlike the other per-user totals it takes no type argument.
        /// </summary>
        public decimal SumNaghdBarghashtiOfUserId(int User_Id, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal Sum;
            Sum = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = CommandType.Text;
                    // The type is a literal in the SQL, so the only parameters are @UserId and,
                    // when both bounds are non-empty, the two dates. Whether 'W' also matches a
                    // lowercase 'w' depends on the column's collation on the server.
                    myCommand.CommandText = " SELECT  SUM(FNaghd) AS mySum  FROM         dbo.SpeedInvoice  WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType='W' )";
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        myCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        myCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }
                   


                    try
                    {
                        myCon.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            int myIndex = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(myIndex))
                            {
                                // As in the other totals, Sum changes from 0 only when the single
                                // aggregate row carries a non-NULL value.
                                Sum = Convert.ToDecimal(dr[myIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Sum;
        }
    }
}
