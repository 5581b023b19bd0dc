/*
 * Reads payment totals and id lists from the dbo.SpeedInvoice table, and every query keeps only
 * rows with StatusId 1 and the given invoice type. Sum methods run one aggregate query and copy
 * its single row into a new SpeedInvoiceDATA, leaving a field at its default where the sum is
 * NULL. List methods return distinct customer ids or invoice ids. Filters split rows by card
 * payment (Fcart above zero or zero), by the Personeli flag, and by user, save flag, card bank
 * account and an optional start date; the _INHOTEL variants drop the user and save-flag tests.
 * Methods taking a SqlCommand run on the caller's connection with no error handling, and the rest
 * open their own connection from _ConSTR.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;


namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Sums the card-paid invoices of one guest for one card bank account, with no cashier,
        /// save-flag or day filter. Staff invoices are left out because ISNULL(Personeli, 0) = 0
        /// counts a NULL flag as not staff. On a database error the message is shown in a box and
        /// the exception is rethrown to the caller.
        /// </summary>
        public SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Cart_Discount_Charge_NoPersoneli_INHOTEL(int Cust_Id, int BankAccountId, char _InvoiceType)
        {
            // Each field of the result keeps its default value unless the matching sum comes back
            // non-NULL, so a guest with no card-paid invoices on this account still gets an
            // object, never null.
            SpeedInvoiceDATA ResultObj = new SpeedInvoiceDATA();
            // Each call opens and disposes its own connection built from _ConSTR, so calls share
            // no state beyond that string.
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    // An aggregate with no GROUP BY always yields exactly one row, even when
                    // nothing matches, and then every SUM is NULL. Bon, Fcart and GerdShodeh go
                    // through ISNULL so a NULL cell adds as zero, while the other sums skip NULL
                    // cells; for example, Fcart cells of 40 and NULL sum to 40. The WHERE clause
                    // keeps only rows whose card amount, with NULL read as 0, is above zero.
                    Cmd.CommandText =
                        "SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh, SUM(ISNULL(Bon, 0)) AS Bon, SUM(ISNULL(Fcart, 0)) AS Fcart, SUM(TotalDiscount) AS TotalDiscount ,SUM(TotalCharge) AS TotalCharge, SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh  FROM         dbo.SpeedInvoice "
                        +
                        " WHERE   (CustomerId = @CustomerId) AND  (BankAccountIdForCart=@BankAccountIdForCart )  AND (InvoiceType =@InvoiceType) AND (StatusId=1)   AND (ISNULL(Fcart, 0) > 0) AND (ISNULL(Personeli, 0) = 0 )"
                        ;
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    Cmd.Parameters.AddWithValue("@BankAccountIdForCart", BankAccountId);
                    // The char is sent as a one-character string, so InvoiceType is compared with
                    // a text value.
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        // The connection is opened inside the try block, so a failure to connect
                        // is also shown in the message box before it reaches the caller.
                        Con.Open();
                        // The reader is disposed when its block ends, before the outer using
                        // blocks dispose the command and the connection.
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Store Value in ResultObj
                            if (Myreader.Read())
                            {
                                // Ordinals are looked up by the aliases given in the SELECT. If an
                                // alias is renamed there but not here, GetOrdinal throws
                                // IndexOutOfRangeException, which the catch block shows and
                                // rethrows.
                                int cFNaghd = Myreader.GetOrdinal("FNaghd");
                                int cFNesieh = Myreader.GetOrdinal("FNesieh");
                                int cBon = Myreader.GetOrdinal("Bon");
                                int cFcart = Myreader.GetOrdinal("Fcart");
                                int cTotalDiscount = Myreader.GetOrdinal("TotalDiscount");
                                int cTotalCharge = Myreader.GetOrdinal("TotalCharge");
                                int cGerdShodeh = Myreader.GetOrdinal("GerdShodeh");

                                // Each IsDBNull guard is needed because Convert.ToDecimal throws
                                // InvalidCastException on DBNull.Value. When no invoice matches,
                                // all seven columns are NULL and no field is assigned.
                                if (!Myreader.IsDBNull(cFNaghd))
                                {
                                    ResultObj.FNaghd = Convert.ToDecimal(Myreader[cFNaghd]);
                                }

                                if (!Myreader.IsDBNull(cFNesieh))
                                {
                                    ResultObj.FNesieh = Convert.ToDecimal(Myreader[cFNesieh]);
                                }

                                if (!Myreader.IsDBNull(cBon))
                                {
                                    ResultObj.Bon = Convert.ToDecimal(Myreader[cBon]);
                                }

                                if (!Myreader.IsDBNull(cFcart))
                                {
                                    ResultObj.Fcart = Convert.ToDecimal(Myreader[cFcart]);
                                }

                                if (!Myreader.IsDBNull(cTotalDiscount))
                                {
                                    ResultObj.TotalDiscount = Convert.ToDecimal(Myreader[cTotalDiscount]);
                                }

                                if (!Myreader.IsDBNull(cTotalCharge))
                                {
                                    ResultObj.TotalCharge = Convert.ToDecimal(Myreader[cTotalCharge]);
                                }

                                if (!Myreader.IsDBNull(cGerdShodeh))
                                {
                                    ResultObj.GerdShodeh = Convert.ToDecimal(Myreader[cGerdShodeh]);
                                }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // The message is shown and the exception is then rethrown to the caller.
                        XtraMessageBox.Show(exc.Message);
                        // A bare throw keeps the original stack trace, and the enclosing using
                        // blocks still dispose the command and the connection as the exception
                        // leaves.
                        throw;
                    }
                }
            }
            //Return Obj
            return ResultObj;
        }
        /// <summary>
        /// Sums one user's saved invoices for one customer that have no card amount and no staff
        /// flag, optionally for a single start date. It is the only sum method here that also reads
        /// BonBes. Errors are shown in a message box and then rethrown.
        /// </summary>
        public SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli(int User_Id, int Cust_Id, char _InvoiceType, string _MiladiFromDate)
        {
            SpeedInvoiceDATA ResultObj = new SpeedInvoiceDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    // ISNULL(Fcart, 0) = 0 counts a NULL card amount as no card payment, which for
                    // non-negative amounts is the complement of the Fcart > 0 test in the card
                    // sum. SaveFlag = 1 and the UserId match narrow the rows to one user's saved
                    // invoices.
                    Cmd.CommandText =
                        "SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh,  SUM(ISNULL(Bon, 0)) AS Bon, SUM(ISNULL(BonBes, 0)) AS BonBes, SUM(TotalDiscount) AS TotalDiscount ,SUM(TotalCharge) AS TotalCharge , SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh  FROM         dbo.SpeedInvoice "
                        +
                        " WHERE     (UserId = @UserId) AND (CustomerId = @CustomerId)  AND (InvoiceType =@InvoiceType) AND (StatusId=1) AND (SaveFlag=1) AND (ISNULL(Fcart, 0) = 0 ) AND (ISNULL(Personeli, 0) = 0 ) "
                        ;
                    //Add UserId FilterCondition From MiladiDateFilterCondition
                    if (_MiladiFromDate != "")
                    {
                        // The clause is appended only for a non-empty date string, and an empty
                        // string leaves every day in. A null string is not equal to the empty
                        // string, so it also appends the clause, and the parameter then binds an
                        // empty string through the ?? fallback.
                        Cmd.CommandText = Cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@UserId", User_Id);
                    Cmd.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // This test mirrors the one that appended the clause, so the @StartDate
                    // placeholder and its parameter are always added together. A placeholder
                    // without a parameter would make SQL Server reject the command.
                    if (_MiladiFromDate != "")
                    {
                        Cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        Con.Open();
                        // The connection is opened inside the try block, so a failure to connect
                        // also reaches the message-box handler.
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Store Value in ResultObj
                            if (Myreader.Read())
                            {
                                int cFNaghd = Myreader.GetOrdinal("FNaghd");
                                int cFNesieh = Myreader.GetOrdinal("FNesieh");
                                int cBon = Myreader.GetOrdinal("Bon");
                                // BonBes is summed through ISNULL like Bon, so it is NULL only
                                // when no row matches at all.
                                int cBonBes = Myreader.GetOrdinal("BonBes");
                                int cTotalDiscount = Myreader.GetOrdinal("TotalDiscount");
                                int cTotalCharge = Myreader.GetOrdinal("TotalCharge");
                                int cGerdShodeh = Myreader.GetOrdinal("GerdShodeh");

                                if (!Myreader.IsDBNull(cFNaghd))
                                {
                                    ResultObj.FNaghd = Convert.ToDecimal(Myreader[cFNaghd]);
                                }

                                if (!Myreader.IsDBNull(cFNesieh))
                                {
                                    ResultObj.FNesieh = Convert.ToDecimal(Myreader[cFNesieh]);
                                }

                                if (!Myreader.IsDBNull(cBon))
                                {
                                    ResultObj.Bon = Convert.ToDecimal(Myreader[cBon]);
                                }

                                if (!Myreader.IsDBNull(cBonBes))
                                {
                                    ResultObj.BonBes = Convert.ToDecimal(Myreader[cBonBes]);
                                }

                                if (!Myreader.IsDBNull(cTotalDiscount))
                                {
                                    ResultObj.TotalDiscount = Convert.ToDecimal(Myreader[cTotalDiscount]);
                                }

                                if (!Myreader.IsDBNull(cTotalCharge))
                                {
                                    ResultObj.TotalCharge = Convert.ToDecimal(Myreader[cTotalCharge]);
                                }

                                if (!Myreader.IsDBNull(cGerdShodeh))
                                {
                                    ResultObj.GerdShodeh = Convert.ToDecimal(Myreader[cGerdShodeh]);
                                }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message);
                        // Rethrowing means the caller never receives a partly filled object after
                        // a failure; the message box appears first.
                        throw;
                    }
                }
            }
            //Return Obj
            return ResultObj;
        }
        /// <summary>
        /// Sums one guest's invoices with no card amount and no staff flag, across all users, save
        /// states and days. Unlike the other sum methods here it does not rethrow: after showing an
        /// error it returns the object as filled so far.
        /// </summary>
        public SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli_INHOTEL(int Cust_Id, char _InvoiceType)
        {
            SpeedInvoiceDATA ResultObj = new SpeedInvoiceDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    // No UserId, SaveFlag or StartDate test appears, so the totals cover every
                    // active row of this customer and invoice type. The Fcart and Personeli tests
                    // match those of the per-user non-card sum, and BonBes is not selected here.
                    Cmd.CommandText =
                        "SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh,  SUM(ISNULL(Bon, 0)) AS Bon, SUM(TotalDiscount) AS TotalDiscount ,SUM(TotalCharge) AS TotalCharge , SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh  FROM         dbo.SpeedInvoice "
                        +
                        " WHERE      (CustomerId = @CustomerId)  AND (InvoiceType =@InvoiceType) AND (StatusId=1)  AND (ISNULL(Fcart, 0) = 0 ) AND (ISNULL(Personeli, 0) = 0 ) "
                        ;
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        // Opening the connection inside the try block means a connection failure
                        // is also caught by the message-box handler.
                        Con.Open();
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Store Value in ResultObj
                            if (Myreader.Read())
                            {
                                int cFNaghd = Myreader.GetOrdinal("FNaghd");
                                int cFNesieh = Myreader.GetOrdinal("FNesieh");
                                int cBon = Myreader.GetOrdinal("Bon");
                                int cTotalDiscount = Myreader.GetOrdinal("TotalDiscount");
                                int cTotalCharge = Myreader.GetOrdinal("TotalCharge");
                                int cGerdShodeh = Myreader.GetOrdinal("GerdShodeh");

                                if (!Myreader.IsDBNull(cFNaghd))
                                {
                                    ResultObj.FNaghd = Convert.ToDecimal(Myreader[cFNaghd]);
                                }

                                if (!Myreader.IsDBNull(cFNesieh))
                                {
                                    ResultObj.FNesieh = Convert.ToDecimal(Myreader[cFNesieh]);
                                }

                                if (!Myreader.IsDBNull(cBon))
                                {
                                    ResultObj.Bon = Convert.ToDecimal(Myreader[cBon]);
                                }

                                if (!Myreader.IsDBNull(cTotalDiscount))
                                {
                                    ResultObj.TotalDiscount = Convert.ToDecimal(Myreader[cTotalDiscount]);
                                }

                                if (!Myreader.IsDBNull(cTotalCharge))
                                {
                                    ResultObj.TotalCharge = Convert.ToDecimal(Myreader[cTotalCharge]);
                                }

                                if (!Myreader.IsDBNull(cGerdShodeh))
                                {
                                    ResultObj.GerdShodeh = Convert.ToDecimal(Myreader[cGerdShodeh]);
                                }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // With no rethrow, the caller receives ResultObj after the message. A
                        // failure before Read leaves every field at its default, which looks the
                        // same as a guest with no matching invoices.
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            //Return Obj
            return ResultObj;
        }
        /// <summary>
        /// Sums one user's saved staff invoices for one customer, card-paid or not, optionally for
        /// one start date. Errors are shown and then rethrown.
        /// </summary>
        public SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Discount_Charge_Personeli(int User_Id, int Cust_Id, char _InvoiceType, string _MiladiFromDate)
        {
            SpeedInvoiceDATA ResultObj = new SpeedInvoiceDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    // ISNULL(Personeli, 0) = 1 keeps only rows whose flag is exactly 1; a NULL
                    // flag reads as 0 and falls into the non-staff queries instead. There is no
                    // Fcart test, so card and non-card staff invoices are summed together, and
                    // Fcart itself is not selected.
                    Cmd.CommandText =
                        "SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh,  SUM(ISNULL(Bon, 0)) AS Bon, SUM(TotalDiscount) AS TotalDiscount ,SUM(TotalCharge) AS TotalCharge , SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh  FROM         dbo.SpeedInvoice "
                        +
                        " WHERE     (UserId = @UserId) AND (CustomerId = @CustomerId)  AND (InvoiceType =@InvoiceType) AND (StatusId=1) AND (SaveFlag=1)  AND (ISNULL(Personeli, 0) = 1 ) "
                        //Add UserId FilterCondition From MiladiDateFilterCondition
                        ;
                    // As in the other dated queries, a non-empty string adds an exact StartDate
                    // match, while an empty string sums every day.
                    if (_MiladiFromDate != "")
                    {
                        Cmd.CommandText = Cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@UserId", User_Id);
                    Cmd.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // Kept under the same condition as the appended clause, so the placeholder and
                    // its parameter stay paired.
                    if (_MiladiFromDate != "")
                    {
                        Cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Store Value in ResultObj
                            if (Myreader.Read())
                            {
                                int cFNaghd = Myreader.GetOrdinal("FNaghd");
                                int cFNesieh = Myreader.GetOrdinal("FNesieh");
                                int cBon = Myreader.GetOrdinal("Bon");
                                int cTotalDiscount = Myreader.GetOrdinal("TotalDiscount");
                                int cTotalCharge = Myreader.GetOrdinal("TotalCharge");
                                int cGerdShodeh = Myreader.GetOrdinal("GerdShodeh");

                                if (!Myreader.IsDBNull(cFNaghd))
                                {
                                    ResultObj.FNaghd = Convert.ToDecimal(Myreader[cFNaghd]);
                                }

                                if (!Myreader.IsDBNull(cFNesieh))
                                {
                                    ResultObj.FNesieh = Convert.ToDecimal(Myreader[cFNesieh]);
                                }

                                if (!Myreader.IsDBNull(cBon))
                                {
                                    ResultObj.Bon = Convert.ToDecimal(Myreader[cBon]);
                                }

                                if (!Myreader.IsDBNull(cTotalDiscount))
                                {
                                    ResultObj.TotalDiscount = Convert.ToDecimal(Myreader[cTotalDiscount]);
                                }

                                if (!Myreader.IsDBNull(cTotalCharge))
                                {
                                    ResultObj.TotalCharge = Convert.ToDecimal(Myreader[cTotalCharge]);
                                }

                                if (!Myreader.IsDBNull(cGerdShodeh))
                                {
                                    ResultObj.GerdShodeh = Convert.ToDecimal(Myreader[cGerdShodeh]);
                                }

                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message);
                        // Rethrown after the message, so the return below runs only when the query
                        // succeeded.
                        throw;
                    }
                }
            }
            //Return Obj
            return ResultObj;
        }
        /// <summary>
        /// Lists the distinct customers for whom one user has saved, active, non-staff invoices,
        /// optionally on one start date. For example, invoices for customers 7, 7 and 9 yield two
        /// entries, 7 and 9, in whatever order the server returns, since there is no ORDER BY.
        /// Errors are shown but not rethrown.
        /// </summary>
        public IList<int> FindCustomerIdForUserIdNoPersoneli(int user_Id, char _InvoiceType, string _MiladiFromDate)
        {
            IList<int> ResultListObj = new List<int>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    // Unlike the per-customer queries, no Fcart test is applied, so customers who
                    // paid only by card are listed too.
                    Cmd.CommandText =
                        "select Distinct CustomerId From SpeedInvoice "
                        +
                        " where UserId=@UserId and StatusId=1 and SaveFlag=1 And InvoiceType=@InvoiceType  AND ISNULL(Personeli,0) = 0 ";
                    //Add UserId FilterCondition From MiladiDateFilterCondition
                    if (_MiladiFromDate != "")
                    {
                        Cmd.CommandText = Cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@UserId", user_Id);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // The parameter is bound only when the clause was appended, so an empty date
                    // string sends neither the placeholder nor the parameter.
                    if (_MiladiFromDate != "")
                    {
                        Cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Read TheMethodRows
                            while (Myreader.Read())
                            {
                                //Store Value in ResultObj
                                int cus_Id = 0;
                                // Convert.ToInt32 throws on a NULL CustomerId. The catch below
                                // then shows the message, and the method returns the ids read
                                // before that row.
                                cus_Id = Convert.ToInt32(Myreader["CustomerId"]);
                                //Add ResultObj
                                ResultListObj.Add(cus_Id);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // No rethrow: on any failure the caller gets the list as built so far,
                        // which is empty if the connection or the query itself failed.
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Same as the non-staff customer list, but it keeps only rows whose Personeli flag is 1,
        /// so a customer with both kinds of invoices appears in both lists.
        /// </summary>
        public IList<int> FindCustomerIdForUserId_Personeli(int user_Id, char _InvoiceType, string _MiladiFromDate)
        {
            IList<int> ResultListObj = new List<int>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    Cmd.CommandText =
                        "select Distinct CustomerId From SpeedInvoice "
                        +
                        " where UserId=@UserId and StatusId=1 and SaveFlag=1 And InvoiceType=@InvoiceType  AND ISNULL(Personeli,0) = 1 ";
                    //Add UserId FilterCondition From MiladiDateFilterCondition
                    if (_MiladiFromDate != "")
                    {
                        Cmd.CommandText = Cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@UserId", user_Id);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "")
                    {
                        Cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Read TheMethodRows
                            while (Myreader.Read())
                            {
                                //Store Value in ResultObj
                                int cus_Id = 0;
                                // A NULL CustomerId throws here and ends the loop through the
                                // catch block below.
                                cus_Id = Convert.ToInt32(Myreader["CustomerId"]);
                                //Add ResultObj
                                ResultListObj.Add(cus_Id);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Errors end the loop, and the partial list is returned without a rethrow.
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Lists the ids of one user's saved, card-paid invoices for one customer and one card bank
        /// account, staff and non-staff alike, optionally on one start date. It runs on the
        /// caller's command, whose connection must already be open. There is no try block, so every
        /// error goes straight to the caller.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdForCart(int CustId, int User_Id, int _BankAccountIdForCart, char _InvoiceType, string _MiladiFromDate, SqlCommand theCommand)
        {
            IList<int> ResultListObj = new List<int>();
            {
                // CommandType, CommandText and Parameters are all overwritten, so the same command
                // can be passed in repeatedly, for example once per customer, without text left
                // over from an earlier query.
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText =
                    "select SpeedInvoiceId From SpeedInvoice "
                    +
                    " where CustomerId=@CustomerId and UserId=@UserId and StatusId=1  and SaveFlag=1  AND InvoiceType=@InvoiceType AND ISNULL(Fcart, 0)>0 AND  BankAccountIdForCart=@BankAccountIdForCart"
                    //Add UserId FilterCondition From MiladiDateFilterCondition
                    ;
                if (_MiladiFromDate != "")
                {
                    theCommand.CommandText = theCommand.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                }
                // Clear matters here because the caller's command may still carry parameters from
                // its previous query, which would otherwise be sent again alongside these.
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@CustomerId", CustId);
                theCommand.Parameters.AddWithValue("@UserId", User_Id);
                theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                theCommand.Parameters.AddWithValue("@BankAccountIdForCart", _BankAccountIdForCart);
                if (_MiladiFromDate != "")
                {
                    theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                }
                // The reader is disposed before returning, which frees the connection for the
                // caller's next command. A second open reader on one connection is refused unless
                // multiple active result sets are enabled.
                using (SqlDataReader Myreader = theCommand.ExecuteReader())
                {
                    //Read TheMethodRows
                    while (Myreader.Read())
                    {
                        //Store Value in ResultObj
                        int SpeedInvoiceId = 0;
                        // Convert.ToInt32 on a NULL id throws straight out to the caller, since
                        // this overload has no catch.
                        SpeedInvoiceId = Convert.ToInt32(Myreader["SpeedInvoiceId"]);
                        //Add ResultObj
                        ResultListObj.Add(SpeedInvoiceId);
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Like the per-user card list on the caller's command, but without the UserId and SaveFlag
        /// tests, so every active card-paid invoice of the customer on that bank account is listed.
        /// The date filter is still optional, and staff rows are included.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdForCart_INHOTEL(int CustId, int _BankAccountIdForCart, char _InvoiceType, string _MiladiFromDate, SqlCommand theCommand)
        {
            IList<int> ResultListObj = new List<int>();
            {
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText =
                    "select SpeedInvoiceId From SpeedInvoice "
                    +
                    " where CustomerId=@CustomerId and StatusId=1  AND InvoiceType=@InvoiceType AND ISNULL(Fcart, 0)>0 AND  BankAccountIdForCart=@BankAccountIdForCart"
                    //Add UserId FilterCondition From MiladiDateFilterCondition
                    ;
                if (_MiladiFromDate != "")
                {
                    theCommand.CommandText = theCommand.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                }
                // Parameters left from the caller's previous query are dropped first. @UserId no
                // longer appears in the text, so it is not added here.
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@CustomerId", CustId);
                theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                theCommand.Parameters.AddWithValue("@BankAccountIdForCart", _BankAccountIdForCart);
                if (_MiladiFromDate != "")
                {
                    theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                }
                // Disposed before returning, so the caller can run another command on the same
                // connection right away.
                using (SqlDataReader Myreader = theCommand.ExecuteReader())
                {
                    //Read TheMethodRows
                    while (Myreader.Read())
                    {
                        //Store Value in ResultObj
                        int SpeedInvoiceId = 0;
                        SpeedInvoiceId = Convert.ToInt32(Myreader["SpeedInvoiceId"]);
                        //Add ResultObj
                        ResultListObj.Add(SpeedInvoiceId);
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Opens its own connection, unlike the overload that takes a SqlCommand. It also excludes
        /// staff invoices, which that overload does not. Errors are shown in a box and then
        /// rethrown to the caller.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdForCart_NoPersoneli(int CustId, int User_Id, int _BankAccountIdForCart, char _InvoiceType, string _MiladiFromDate)
        {
            // Stays empty when no row matches; after a failure the method rethrows instead of
            // returning it.
            IList<int> ResultListObj = new List<int>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    // Uses the same card and bank-account filter as the command overload, plus
                    // ISNULL(Personeli, 0) = 0, so both staff invoices and rows with a NULL or
                    // zero card amount are left out.
                    Cmd.CommandText =
                        "select SpeedInvoiceId From SpeedInvoice "
                        +
                        " where CustomerId=@CustomerId and UserId=@UserId and InvoiceType=@InvoiceType and  StatusId=1 and SaveFlag=1 and ISNULL(Fcart, 0)>0 and (ISNULL(Personeli, 0) = 0) AND BankAccountIdForCart=@BankAccountIdForCart "
                        //Add UserId FilterCondition From MiladiDateFilterCondition
                        ;
                    if (_MiladiFromDate != "")
                    {
                        Cmd.CommandText = Cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@CustomerId", CustId);
                    Cmd.Parameters.AddWithValue("@UserId", User_Id);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    Cmd.Parameters.AddWithValue("@BankAccountIdForCart", _BankAccountIdForCart);
                    // The placeholder and the parameter share one condition, so an empty date
                    // string skips both.
                    if (_MiladiFromDate != "")
                    {
                        Cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        // Opened inside the try block, so a connection failure is shown and
                        // rethrown like a query error.
                        Con.Open();
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Read TheMethodRows
                            while (Myreader.Read())
                            {
                                //Store Value in ResultObj
                                int SpeedInvoiceId = 0;
                                SpeedInvoiceId = Convert.ToInt32(Myreader["SpeedInvoiceId"]);
                                //Add ResultObj
                                ResultListObj.Add(SpeedInvoiceId);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message);
                        // Rethrown, so the caller sees the failure instead of an empty list.
                        throw;
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Lists every active, card-paid, non-staff invoice of one guest on one card bank account,
        /// for any user, save state or day. Its filter is the same as that of the first sum method
        /// in this class, so these ids are the rows that method adds up. Errors are shown and not
        /// rethrown, and the ids read so far are returned.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdForCart_NoPersoneli_INHOTEL(int CustId, int _BankAccountIdForCart, char _InvoiceType)
        {
            IList<int> ResultListObj = new List<int>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    Cmd.CommandText =
                        "select SpeedInvoiceId From SpeedInvoice "
                        +
                        " where CustomerId=@CustomerId and InvoiceType=@InvoiceType and  StatusId=1 and ISNULL(Fcart, 0)>0 and (ISNULL(Personeli, 0) = 0) AND BankAccountIdForCart=@BankAccountIdForCart "
                        ;
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@CustomerId", CustId);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    Cmd.Parameters.AddWithValue("@BankAccountIdForCart", _BankAccountIdForCart);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Read TheMethodRows
                            while (Myreader.Read())
                            {
                                //Store Value in ResultObj
                                int SpeedInvoiceId = 0;
                                SpeedInvoiceId = Convert.ToInt32(Myreader["SpeedInvoiceId"]);
                                //Add ResultObj
                                ResultListObj.Add(SpeedInvoiceId);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Without a rethrow, a failed query returns the same empty list as a guest
                        // with no matching invoices.
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Lists the ids of one user's saved invoices for one customer that have no card amount,
        /// staff rows included, optionally on one start date. It uses the caller's command, which
        /// must have an open connection, and has no error handling.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdWithoutCart(int CustId, int User_Id, char _InvoiceType, string _MiladiFromDate, SqlCommand theCommand)
        {
            IList<int> ResultListObj = new List<int>();
            {
                theCommand.CommandType = System.Data.CommandType.Text;
                // ISNULL(Fcart, 0)=0 makes a NULL card amount count as a non-card invoice, the
                // other side of the card list's Fcart > 0 test.
                theCommand.CommandText =
                    "select SpeedInvoiceId From SpeedInvoice "
                    +
                    " where CustomerId=@CustomerId and UserId=@UserId and StatusId=1  and SaveFlag = 1 AND InvoiceType=@InvoiceType AND ISNULL(Fcart, 0)=0 "
                    //Add UserId FilterCondition From MiladiDateFilterCondition
                    ;
                if (_MiladiFromDate != "")
                {
                    theCommand.CommandText = theCommand.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                }
                // Clearing first drops parameters from the caller's previous query, such as
                // @BankAccountIdForCart from a card lookup on the same command.
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@CustomerId", CustId);
                theCommand.Parameters.AddWithValue("@UserId", User_Id);
                theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                if (_MiladiFromDate != "")
                {
                    theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                }
                // The reader must be closed before the caller runs another query on this
                // connection, and the using block does that before the method returns.
                using (SqlDataReader Myreader = theCommand.ExecuteReader())
                {
                    //Read TheMethodRows
                    while (Myreader.Read())
                    {
                        //Store Value in ResultObj
                        int SpeedInvoiceId = 0;
                        SpeedInvoiceId = Convert.ToInt32(Myreader["SpeedInvoiceId"]);
                        //Add ResultObj
                        ResultListObj.Add(SpeedInvoiceId);
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Lists non-card invoice ids for one customer on the caller's command, without the UserId
        /// and SaveFlag tests. Staff rows are included, and the date filter stays optional.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdWithoutCart_INHOTEL(int CustId, char _InvoiceType, string _MiladiFromDate, SqlCommand theCommand)
        {
            IList<int> ResultListObj = new List<int>();
            {
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText =
                    "select SpeedInvoiceId From SpeedInvoice "
                    +
                    " where CustomerId=@CustomerId and StatusId=1  AND InvoiceType=@InvoiceType AND ISNULL(Fcart, 0)=0 "
                    //Add UserId FilterCondition From MiladiDateFilterCondition
                    ;
                // An empty string leaves all days in the query; any other value, null included,
                // adds an exact StartDate match.
                if (_MiladiFromDate != "")
                {
                    theCommand.CommandText = theCommand.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                }
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@CustomerId", CustId);
                theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                if (_MiladiFromDate != "")
                {
                    theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                }
                using (SqlDataReader Myreader = theCommand.ExecuteReader())
                {
                    //Read TheMethodRows
                    while (Myreader.Read())
                    {
                        //Store Value in ResultObj
                        int SpeedInvoiceId = 0;
                        // A NULL id throws straight to the caller, since this overload has no
                        // catch.
                        SpeedInvoiceId = Convert.ToInt32(Myreader["SpeedInvoiceId"]);
                        //Add ResultObj
                        ResultListObj.Add(SpeedInvoiceId);
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Opens its own connection and lists one user's saved, non-card, non-staff invoice ids for
        /// one customer, optionally on one start date. Its filter is the same as that of the
        /// per-user non-staff sum method, so with the same arguments these are the rows it totals.
        /// Errors are shown and then rethrown.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli(int CustId, int User_Id, char _InvoiceType, string _MiladiFromDate)
        {
            IList<int> ResultListObj = new List<int>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    Cmd.CommandText =
                        "select SpeedInvoiceId From SpeedInvoice "
                        +
                        " where CustomerId=@CustomerId and UserId=@UserId and InvoiceType=@InvoiceType and  StatusId=1 and SaveFlag=1 and ISNULL(Fcart, 0) = 0 and ISNULL(Personeli, 0) = 0  "
                        //Add UserId FilterCondition From MiladiDateFilterCondition
                        ;
                    if (_MiladiFromDate != "")
                    {
                        Cmd.CommandText = Cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@CustomerId", CustId);
                    Cmd.Parameters.AddWithValue("@UserId", User_Id);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "")
                    {
                        Cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        // Opened inside the try block, so a connection failure is also shown and
                        // rethrown.
                        Con.Open();
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Read TheMethodRows
                            while (Myreader.Read())
                            {
                                //Store Value in ResultObj
                                int SpeedInvoiceId = 0;
                                SpeedInvoiceId = Convert.ToInt32(Myreader["SpeedInvoiceId"]);
                                //Add ResultObj
                                ResultListObj.Add(SpeedInvoiceId);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message);
                        // Rethrown after the message, so a failure never comes back as a short or
                        // empty list.
                        throw;
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Lists one guest's active invoices with no card amount and no staff flag, for any user,
        /// save state or day. The filter is the same as that of the guest-wide non-card sum method,
        /// so these ids are the rows it adds up. Errors are shown and not rethrown.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli_INHOTEL(int CustId, char _InvoiceType)
        {
            IList<int> ResultListObj = new List<int>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    Cmd.CommandText =
                        "select SpeedInvoiceId From SpeedInvoice "
                        +
                        " where CustomerId=@CustomerId  and InvoiceType=@InvoiceType and  StatusId=1 and  ISNULL(Fcart, 0) = 0 and ISNULL(Personeli, 0) = 0  "
                        ;
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@CustomerId", CustId);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Read TheMethodRows
                            while (Myreader.Read())
                            {
                                //Store Value in ResultObj
                                int SpeedInvoiceId = 0;
                                SpeedInvoiceId = Convert.ToInt32(Myreader["SpeedInvoiceId"]);
                                //Add ResultObj
                                ResultListObj.Add(SpeedInvoiceId);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // After the message, the method returns whatever ids were collected before
                        // the failure.
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
        /// <summary>
        /// Lists one user's saved staff invoice ids for one customer, card-paid or not, optionally
        /// on one start date. The filter is the same as that of the staff sum method, so these are
        /// the rows it totals. Errors are shown and then rethrown.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserId_Personeli(int CustId, int User_Id, char _InvoiceType, string _MiladiFromDate)
        {
            IList<int> ResultListObj = new List<int>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    // ISNULL(Personeli, 0) = 1 leaves out rows with a NULL flag, which the
                    // non-staff lists pick up instead.
                    Cmd.CommandText =
                        "select SpeedInvoiceId From SpeedInvoice "
                        +
                        " where CustomerId=@CustomerId and UserId=@UserId and InvoiceType=@InvoiceType and  StatusId=1 and SaveFlag=1  and ISNULL(Personeli, 0) = 1  "
                        //Add UserId FilterCondition From MiladiDateFilterCondition
                        ;
                    if (_MiladiFromDate != "")
                    {
                        Cmd.CommandText = Cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@CustomerId", CustId);
                    Cmd.Parameters.AddWithValue("@UserId", User_Id);
                    Cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    if (_MiladiFromDate != "")
                    {
                        Cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        Con.Open();
                        using (SqlDataReader Myreader = Cmd.ExecuteReader())
                        {
                            //Read TheMethodRows
                            while (Myreader.Read())
                            {
                                //Store Value in ResultObj
                                int SpeedInvoiceId = 0;
                                // A NULL id would throw here. The catch block shows it and
                                // rethrows it to the caller.
                                SpeedInvoiceId = Convert.ToInt32(Myreader["SpeedInvoiceId"]);
                                //Add ResultObj
                                ResultListObj.Add(SpeedInvoiceId);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        XtraMessageBox.Show(exc.Message);
                        // Rethrown, so the return below is reached only after every row has been
                        // read.
                        throw;
                    }
                }
            }
            //Return Obj
            return ResultListObj;
        }
    }
}
