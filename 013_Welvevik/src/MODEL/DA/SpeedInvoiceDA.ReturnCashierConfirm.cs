/*
 * Reads per-user and per-customer figures from the SpeedInvoice tables and turns one user's
 * qualifying sales of invoice type 'W' into one consolidated invoice per customer. Each query
 * helper opens its own connection and runs one SELECT. On any exception it shows the message in an
 * XtraMessageBox and returns what it has so far or its default (empty list, false or 0), so to the
 * caller a failure looks like an empty result. The variants without the _INHOTEL suffix filter by
 * user and, when the date string is not empty, by StartDate; the _INHOTEL ones and the
 * one-argument overload filter by customer only. TaeedeSandoghBargashtiSpeedInvoice drives the
 * flow, and GetTimeWork separately turns two time-of-day strings into hours.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;
using Welvevik.MODEL.DATA;
namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        #region Get/*************************************************************/

        /// <summary>
        /// Returns the distinct BankAccountIdForCart values of one user's saved, status-1 invoices
        /// of the given type for one customer whose Fcart is positive. A NULL Fcart counts as 0 and
        /// is excluded. Passing an empty date string searches every date; any other value, null
        /// included, limits the search to that StartDate.
        /// </summary>
        public IList<int> UserCustomer_BankAccountList(int UserId, int CustomerId, char _InvoiceType, string _MiladiFromDate)
        {
            IList<int> VarieList = new List<int>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // DISTINCT returns each account once, so three qualifying invoices on the same
                    // account give a one-element list. Row order is whatever the server returns,
                    // since there is no ORDER BY.
                    myCommand.CommandText = "SELECT DISTINCT BankAccountIdForCart  FROM         dbo.SpeedInvoice  where (UserId=@UserId) and (StatusId=1) and (SaveFlag=1)  And (InvoiceType=@InvoiceType) AND (CustomerId = @CustomerId) AND (ISNULL(Fcart, 0 ) > 0)";

                    // Only an exactly empty string skips the filter. A null date still appends the
                    // clause, which then compares StartDate with the empty string bound below.
                    if (_MiladiFromDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", UserId);
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // @StartDate is bound on every call, even when the clause is absent and the
                    // parameter goes unused. The ?? sends a null date as an empty string, because
                    // SqlClient treats a parameter whose value is null as not supplied and fails
                    // the query.
                    myCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                int TempInt = 0;
                                // A NULL account id among the distinct values makes
                                // Convert.ToInt32 throw. The catch below then shows the message,
                                // and the ids already read are still returned.
                                TempInt = Convert.ToInt32(Reader["BankAccountIdForCart"]);
                                VarieList.Add(TempInt);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors are only displayed, never rethrown, so callers receive the
                        // partial or empty list.
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return VarieList;
        }
        /// <summary>
        /// Same lookup as UserCustomer_BankAccountList, but for every user and without the SaveFlag
        /// and StartDate conditions. Only the customer, the invoice type, StatusId 1 and a positive
        /// Fcart select rows.
        /// </summary>
        public IList<int> UserCustomer_BankAccountList_INHOTEL( int CustomerId, char _InvoiceType)
        {
            IList<int> VarieList = new List<int>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT DISTINCT BankAccountIdForCart  FROM         dbo.SpeedInvoice  where (StatusId=1)   And (InvoiceType=@InvoiceType) AND (CustomerId = @CustomerId) AND (ISNULL(Fcart, 0 ) > 0)";

                   
                    myCommand.Parameters.Clear();
                    
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                int TempInt = 0;
                                TempInt = Convert.ToInt32(Reader["BankAccountIdForCart"]);
                                VarieList.Add(TempInt);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return VarieList;
        }
        /// <summary>
        /// Returns true when the user has at least one saved, status-1 invoice of the given type
        /// for the customer with Fcart and Personeli both 0 or NULL. The optional StartDate filter
        /// follows the same empty-string rule as UserCustomer_BankAccountList.
        /// TaeedeSandoghBargashtiSpeedInvoice uses it to decide whether a customer gets a
        /// consolidated invoice.
        /// </summary>
        public bool UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli(int UserId, int CustomerId, char _InvoiceType, string _MiladiFromDate)
        {
            bool b = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // COUNT without GROUP BY always yields exactly one row, 0 when nothing
                    // matches, so the single unchecked Read below always lands on a row.
                    myCommand.CommandText = "SELECT Count( SpeedInvoiceId)  AS mySum" +
                        "  FROM         dbo.SpeedInvoice " +
                         " where (UserId=@UserId) and (StatusId=1) and (SaveFlag=1)  And (InvoiceType=@InvoiceType) AND (CustomerId = @CustomerId) AND " +
                         " (ISNULL(Fcart, 0) = 0) AND " +
                         " (ISNULL(Personeli, 0) = 0) ";
                    if (_MiladiFromDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", UserId);
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    myCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            Reader.Read();
                            int Ordinal = Reader.GetOrdinal("mySum");
                            // The count is never NULL, so the result depends only on whether it is
                            // above zero; for example a count of 2 gives true and 0 gives false.
                            if (!(Reader.IsDBNull(Ordinal)) && Convert.ToDecimal(Reader[Ordinal]) > 0) 
                            {
                                b = true;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return b;
        }
        /// <summary>
        /// Customer-wide form of the check above. It ignores the user, SaveFlag and date, and
        /// requires only StatusId 1, the invoice type, and Fcart and Personeli of 0 or NULL.
        /// </summary>
        public bool UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli_INHOTEL( int CustomerId, char _InvoiceType)
        {
            bool b = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT Count( SpeedInvoiceId)  AS mySum" +
                        "  FROM         dbo.SpeedInvoice " +
                         " where  (StatusId=1)   And (InvoiceType=@InvoiceType) AND (CustomerId = @CustomerId) AND " +
                         " (ISNULL(Fcart, 0) = 0) AND " +
                         " (ISNULL(Personeli, 0) = 0) ";
                    

                    myCommand.Parameters.Clear();
                    
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            Reader.Read();
                            int Ordinal = Reader.GetOrdinal("mySum");
                            if (!(Reader.IsDBNull(Ordinal)) && Convert.ToDecimal(Reader[Ordinal]) > 0) 
                            {
                                b = true;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return b;
        }
        /// <summary>
        /// Sums FewGuest over the user's type-'D' invoices for the customer where Fcart is positive
        /// and Personeli is 0 or NULL, optionally on one StartDate. Unlike the account and count
        /// queries above, it has no StatusId or SaveFlag condition.
        /// </summary>
        public int SumFewGuestByUserIdCustomerIdWithCartNoPersoneli( int UserId, int CustomerId, string _MiladiFromDate)
        {
            int _SumFewGuest = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The inner joins to Customer and Users drop invoices whose customer or user
                    // row is missing. ISNULL around SUM turns the no-match case into 0 instead of
                    // NULL.
                    myCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest " +
                        "  FROM         dbo.SpeedInvoice INNER JOIN " +
                        "     dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "     dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                        "  WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND " +
                        " (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.InvoiceType = 'D') " +
                        " AND (ISNULL(Fcart, 0 ) > 0) " +
                        " AND (ISNULL(Personeli, 0 ) = 0) ";
                    if (_MiladiFromDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", UserId);
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            Reader.Read();
                            int Ordinal = Reader.GetOrdinal("FewGuest");
                            if (!(Reader.IsDBNull(Ordinal)))
                            {
                                // A sum outside the Int32 range makes the conversion throw, and
                                // the catch then leaves the result at 0.
                                _SumFewGuest = Convert.ToInt32(Reader[Ordinal]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return _SumFewGuest;
        }
        /// <summary>
        /// Customer-wide form of SumFewGuestByUserIdCustomerIdWithCartNoPersoneli. It has no user
        /// and no date filter and keeps the 'D' type, positive-Fcart and zero-Personeli conditions.
        /// </summary>
        public int SumFewGuestByUserIdCustomerIdWithCartNoPersoneli_INHOTEL(int CustomerId)
        {
            int _SumFewGuest = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The Users join is kept even though no user is filtered, so invoices without
                    // a matching Users row are still left out of the sum.
                    myCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest " +
                        "  FROM         dbo.SpeedInvoice INNER JOIN " +
                        "     dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "     dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                        "  WHERE    (dbo.SpeedInvoice.CustomerId = @CustomerId) AND " +
                        " (dbo.SpeedInvoice.InvoiceType = 'D') " +
                        " AND (ISNULL(Fcart, 0 ) > 0) " +
                        " AND (ISNULL(Personeli, 0 ) = 0) ";
                   

                    myCommand.Parameters.Clear();
                    
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            Reader.Read();
                            int Ordinal = Reader.GetOrdinal("FewGuest");
                            if (!(Reader.IsDBNull(Ordinal)))
                            {
                                _SumFewGuest = Convert.ToInt32(Reader[Ordinal]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return _SumFewGuest;
        }
        /// <summary>
        /// Counterpart of the with-cart sum that selects invoices whose Fcart is 0 or NULL, again
        /// limited to the user, the customer, type 'D', Personeli 0 or NULL and optionally one
        /// StartDate.
        /// </summary>
        public int SumFewGuestByUserIdCustomerIdWithoutCartNoPersoneli(int UserId, int CustomerId, string _MiladiFromDate)
        {
            int _SumFewGuest = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // ISNULL(Fcart, 0) = 0 is the only condition that differs from the with-cart
                    // query, so for one user, customer and date the two sums split the
                    // zero-Personeli 'D' invoices between them.
                    myCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest " +
                        "  FROM         dbo.SpeedInvoice INNER JOIN " +
                        "     dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "     dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                        "  WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND " +
                        " (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.InvoiceType = 'D') " +
                        " AND (ISNULL(Fcart, 0 ) = 0) " +
                        " AND (ISNULL(Personeli, 0 ) = 0) ";
                    if (_MiladiFromDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", UserId);
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            Reader.Read();
                            int Ordinal = Reader.GetOrdinal("FewGuest");
                            if (!(Reader.IsDBNull(Ordinal)))
                            {
                                _SumFewGuest = Convert.ToInt32(Reader[Ordinal]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return _SumFewGuest;
        }
        /// <summary>
        /// Overload of the method above taking only the customer. It drops the user and date
        /// conditions and keeps Fcart 0 or NULL, type 'D' and Personeli 0 or NULL.
        /// </summary>
        public int SumFewGuestByUserIdCustomerIdWithoutCartNoPersoneli(int CustomerId)
        {
            int _SumFewGuest = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest " +
                        "  FROM         dbo.SpeedInvoice INNER JOIN " +
                        "     dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "     dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                        "  WHERE     (dbo.SpeedInvoice.CustomerId = @CustomerId) AND " +
                        " (dbo.SpeedInvoice.InvoiceType = 'D') " +
                        " AND (ISNULL(Fcart, 0 ) = 0) " +
                        " AND (ISNULL(Personeli, 0 ) = 0) ";
                    
                    myCommand.Parameters.Clear();
                   
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            Reader.Read();
                            int Ordinal = Reader.GetOrdinal("FewGuest");
                            if (!(Reader.IsDBNull(Ordinal)))
                            {
                                _SumFewGuest = Convert.ToInt32(Reader[Ordinal]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return _SumFewGuest;
        }
        /// <summary>
        /// Sums FewGuest over the user's type-'D' invoices for the customer where Personeli is
        /// exactly 1, regardless of Fcart, optionally limited to one StartDate. Other non-zero
        /// Personeli values match neither this query nor the zero-Personeli ones.
        /// </summary>
        public int SumFewGuestByUserIdCustomerId_Personeli( int UserId, int CustomerId, string _MiladiFromDate)
        {
            int _SumFewGuest = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest " +
                        "  FROM         dbo.SpeedInvoice INNER JOIN " +
                        "     dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "     dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                        "  WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND " +
                        " (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.InvoiceType = 'D') " +
                        " AND (ISNULL(Personeli, 0 ) = 1) ";
                    if (_MiladiFromDate != "")
                    {
                        myCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", UserId);
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            Reader.Read();
                            int Ordinal = Reader.GetOrdinal("FewGuest");
                            if (!(Reader.IsDBNull(Ordinal)))
                            {
                                _SumFewGuest = Convert.ToInt32(Reader[Ordinal]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return _SumFewGuest;
        }
        #endregion
        #region Taeed Sandogh Bargashti /*************************************************************/
        /// <summary>
        /// For the given user, and optionally one StartDate, builds and inserts one invoice per
        /// customer from all of that customer's type-'W' speed invoices with Fcart and Personeli of
        /// 0 or NULL. Items are merged by product and price, totals are computed here, and payment,
        /// charge and discount figures come from FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli.
        /// CaschId, ShiftId and Shenaseh_Taeed are copied onto every invoice, and SabteSanad
        /// becomes both its invoice and settlement date.
        /// </summary>
        public void TaeedeSandoghBargashtiSpeedInvoice( int UserId, int CaschId, DateTime SabteSanad, int ShiftId, string _MiladiFromDate, int Shenaseh_Taeed)
        {
            // These data-access objects are created once and reused for every customer in the
            // loop.
            SarfaslDA _SarfaslDA = new SarfaslDA();
            InvoiceDA _InvoiceDA = new InvoiceDA();
            CustomerDA _CustomerDA = new CustomerDA();
            UserDA _UserDA = new UserDA();
            SpeedInvoiceAdjustmentDA _SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA _SpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            SoftwareSettingDA _SoftwareSettingDA = new SoftwareSettingDA();
            ProductDA _ProductDA = new ProductDA();

            // Every lookup below uses invoice type 'W', including the customer list, the check,
            // the id list and the payment totals.
            char __InvoiceType = 'W';
            try
            {
                // Each returned customer is handled on its own. An exception anywhere outside the
                // item query ends the whole loop through the outer catch.
                IList<int> ListCustomerId = FindCustomerIdForUserIdNoPersoneli(UserId, __InvoiceType, _MiladiFromDate);
                for (int i = 0; i < ListCustomerId.Count; i++)
                {
                    // Customers with no qualifying invoice are skipped without creating anything.
                    if (UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli(UserId, ListCustomerId[i], __InvoiceType, _MiladiFromDate))
                    {
                        InvoiceData _Invoice = new InvoiceData();
                        _Invoice.Shenaseh_Taeed = Shenaseh_Taeed;
                        _Invoice.FewGuest = 0;
                        _Invoice.CaschId = CaschId;
                        // The cash record is reloaded for each customer, although CaschId is the
                        // same on every pass.
                        _Invoice.theCasch = _SarfaslDA.GetByIdByDapper( _Invoice.CaschId);
                        _Invoice.CustomerId = ListCustomerId[i];
                        _Invoice.InvoiceType = __InvoiceType;
                        _Invoice.ShiftId = ShiftId;
                        // The same fixed text is used for both Description and EndComment on every
                        // generated invoice.
                        _Invoice.Description = "برگشت از فروش در فروش فوری ";
                        _Invoice.EndComment = "برگشت از فروش در فروش فوری ";
                        _Invoice.FCheck = 0;
                        _Invoice.FCheckKharji = 0;
                        _Invoice.StatusId = 1;
                        _Invoice.UserId = UserId;
                        _Invoice.InvoiceDate = SabteSanad;
                        _Invoice.TasviehDate = SabteSanad;

               
                        string whereVasetehAdjustmentList = "";
                        string whereVasetehAdjustmentListNew = "";
                        // MySpeedInvoiceIdInAdjustment is an instance field, so the ids of the
                        // last processed customer stay on this object after the method returns.
                        // Clear empties the previous list object before the field is pointed at
                        // the newly returned one.
                        MySpeedInvoiceIdInAdjustment.Clear();
                        MySpeedInvoiceIdInAdjustment = FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli(_Invoice.CustomerId, UserId, __InvoiceType, _MiladiFromDate);

                        // Builds two OR chains from the ids, for example ids 5 and 9 give "(
                        // dbo.SpeedInvoice.SpeedInvoiceId =5 ) OR (
                        // dbo.SpeedInvoice.SpeedInvoiceId =9 ) OR ", plus an unqualified copy. The
                        // ids are pasted into SQL text rather than bound as parameters.
                        for (int ii = 0; ii < MySpeedInvoiceIdInAdjustment.Count; ii++)
                        {
                            whereVasetehAdjustmentList = whereVasetehAdjustmentList + "( dbo.SpeedInvoice.SpeedInvoiceId =" + MySpeedInvoiceIdInAdjustment[ii] + " ) OR ";
                            whereVasetehAdjustmentListNew = whereVasetehAdjustmentListNew + "( SpeedInvoiceId  =" + MySpeedInvoiceIdInAdjustment[ii] + " ) OR ";
                        }
                        // Removes the trailing " OR ", which is 4 characters. With an empty id
                        // list the string is empty, Substring gets length -4 and throws, and the
                        // outer catch shows the message and stops any remaining customers.
                        whereVasetehAdjustmentList = whereVasetehAdjustmentList.Substring(0, whereVasetehAdjustmentList.Length - 4);
                        whereVasetehAdjustmentListNew = whereVasetehAdjustmentListNew.Substring(0, whereVasetehAdjustmentListNew.Length - 4);

                        // The adjustment and vaseteh sums receive the unqualified chain. The item
                        // query below needs the dbo.SpeedInvoice-qualified one because
                        // SpeedInvoiceId exists in both joined tables.
                        _Invoice.TheInvoiceAdjustment = _SpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(whereVasetehAdjustmentListNew);
                        _Invoice.TheInvoiceVaseteh = _SpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(whereVasetehAdjustmentListNew);


                        // HasError marks a failed item read, so the invoice for this customer is
                        // not totalled or inserted, and the loop moves on to the next customer.
                        bool HasError = false;
                        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                        {
                            using (SqlCommand myCommand = new SqlCommand())
                            {
                                myCommand.Connection = myConnection;
                                myCommand.CommandType = CommandType.Text;
                                // Merges the items of the selected invoices into one line per
                                // store, product, unit, price and related columns, summing Few.
                                // SubTotalPrice is SUM(Few) * Price rounded to decimal(18,0); for
                                // example rows with Few 2 and 3 at price 1000 become one line with
                                // Few 5 and SubTotalPrice 5000. DiscountValue, Maliat and Avarez
                                // are grouping keys too, so rows merge only when those values
                                // match. The inner joins drop items lacking matching product,
                                // store, unit or group rows.
                                myCommand.CommandText = "SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)        / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,        ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue  ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) As Avarez ,  ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh , ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent,  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                                " WHERE   " + whereVasetehAdjustmentList + 
                                 " GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue  ,  dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez,   dbo.SpeedInvoiceItem.PhiTolidKonandeh ,dbo.SpeedInvoiceItem.TolidKonandehSoodPercent  ,dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent  ";


                                myCommand.Parameters.Clear();
                                try
                                {
                                    myConnection.Open();
                                    using (SqlDataReader Reader = myCommand.ExecuteReader())
                                    {
                                        // GetOrdinal is valid before the first Read, so the
                                        // PurchasePrice position is looked up once and reused for
                                        // every row.
                                        int Ordinal_PurchasePrice = Reader.GetOrdinal("PurchasePrice");
                                        while (Reader.Read())
                                        {
                                            InvoiceItemData _InvoiceItem = new InvoiceItemData();
                                            _InvoiceItem.AnbarId = Convert.ToInt32(Reader["AnbarId"]);
                                            _InvoiceItem.ProductId = Convert.ToInt32(Reader["ProductId"]);
                                            _InvoiceItem.ProductCode = Convert.ToString(Reader["ProductCode"]);
                                            _InvoiceItem.BaseUOMId = Convert.ToInt32(Reader["BaseUOMId"]);
                                            _InvoiceItem.FewInUOM = Convert.ToDecimal(Reader["FewInUOM"]);
                                            _InvoiceItem.UOMId = Convert.ToInt32(Reader["UOMId"]);
                                            _InvoiceItem.Few = Convert.ToDecimal(Reader["Few"]);

                                            _InvoiceItem.price = Convert.ToDecimal(Reader["Price"]);
                                            _InvoiceItem.SubTotalPrice = Convert.ToDecimal(Reader["SubTotalPrice"]);

                                            _InvoiceItem.DiscountPercent = Convert.ToDecimal(Reader["DiscountPercent"]);
                                            _InvoiceItem.DiscountValue = Convert.ToDecimal(Reader["DiscountValue"]);
                                            // Rounds the discount to a whole number by formatting
                                            // it with zero decimals and parsing it back, both
                                            // under the current culture; for example 1234.56
                                            // becomes 1235.
                                            _InvoiceItem.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", _InvoiceItem.DiscountValue));
                                            _InvoiceItem.Maliat = Convert.ToDecimal(Reader["Maliat"]);
                                            _InvoiceItem.Avarez = Convert.ToDecimal(Reader["Avarez"]);
                                            // The line total is recomputed here from the rounded
                                            // discount, and the query's own TotalPrice column is
                                            // not read. For example a subtotal of 5000, discount
                                            // 250, Maliat 90 and Avarez 10 gives 4850.
                                            _InvoiceItem.TotalPrice = _InvoiceItem.SubTotalPrice - _InvoiceItem.DiscountValue + _InvoiceItem.Maliat + _InvoiceItem.Avarez;
                                            // Only PurchasePrice is checked for NULL.
                                            // AvePurchasePrice has no ISNULL in the query, and a
                                            // NULL there makes Convert.ToDecimal throw, which sets
                                            // HasError.
                                            if (!(Reader.IsDBNull(Ordinal_PurchasePrice)))
                                            {
                                                _InvoiceItem.PurchasePrice = Convert.ToDecimal(Reader[Ordinal_PurchasePrice]);
                                            }

                                            _InvoiceItem.AvePurchasePrice = Convert.ToDecimal(Reader["AvePurchasePrice"]);

                                            _InvoiceItem.Description = Convert.ToString(Reader["Description"]);
                                            _InvoiceItem.PhiTolidKonandeh = Convert.ToDecimal(Reader["PhiTolidKonandeh"]);
                                            _InvoiceItem.TolidKonandehSoodPercent = Convert.ToDecimal(Reader["TolidKonandehSoodPercent"]);
                                            _InvoiceItem.KhordehForoshiSoodPercent = Convert.ToDecimal(Reader["KhordehForoshiSoodPercent"]);
                                            // Each merged line triggers its own product lookup
                                            // through ProductDA.
                                            _InvoiceItem.TheProduct = _ProductDA.GetByIdByDapper( _InvoiceItem.ProductId);
                                            _Invoice.InvoiceItem.Add(_InvoiceItem);
                                        }
                                    }
                                }
                                catch (Exception e)
                                {
                                    // Any lines already added stay on this customer's invoice
                                    // object, but they are never totalled or inserted because
                                    // HasError skips that step.
                                    HasError = true;
                                    XtraMessageBox.Show(e.Message);
                                }
                            }
                        }
                        if (!HasError)
                        {
                            // Accumulates quantity, subtotal, line tax (Maliat), line Avarez and
                            // line discount over the merged lines.
                            for (int ii = 0; ii < _Invoice.InvoiceItem.Count; ii++)
                            {
                                _Invoice.TotalProduct += _Invoice.InvoiceItem[ii].Few;
                                _Invoice.SubTotalPrice += _Invoice.InvoiceItem[ii].SubTotalPrice;
                                _Invoice.SumMaliatSatri += _Invoice.InvoiceItem[ii].Maliat;
                                _Invoice.SumAvarezSatri += _Invoice.InvoiceItem[ii].Avarez;
                                _Invoice.SumTakhfifSatri += _Invoice.InvoiceItem[ii].DiscountValue;
                            }
                            // A negative discount total is clamped to 0, so it can never raise the
                            // subtotal.
                            if (_Invoice.SumTakhfifSatri < 0)
                            {
                                _Invoice.SumTakhfifSatri = 0;
                            }
                            // For example line subtotals 5000 and 3000 with discounts totalling
                            // 500 leave SubTotalPrice at 7500. TotalPrice starts from that figure;
                            // the Maliat and Avarez sums are kept in their own fields and are not
                            // added at this point.
                            _Invoice.SubTotalPrice -= _Invoice.SumTakhfifSatri;
                            _Invoice.TotalPrice = _Invoice.SubTotalPrice;
                           



                            // Payment and adjustment figures come from a separate lookup over the
                            // same user, customer, type and date, not from the merged items.
                            SpeedInvoiceDATA _SpeedInvoice = FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli(UserId, ListCustomerId[i], __InvoiceType, _MiladiFromDate);

                            _Invoice.FNaghd = _SpeedInvoice.FNaghd;
                            _Invoice.FNesieh = _SpeedInvoice.FNesieh;
                            _Invoice.Bon = _SpeedInvoice.Bon;
                            _Invoice.BonBes = _SpeedInvoice.BonBes;
                            _Invoice.SarfaslIdForBon = _SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            // The bon account record is loaded only when the SarfaslIdForBon
                            // setting gives a positive id.
                            if (_Invoice.SarfaslIdForBon > 0)
                            {
                                _Invoice.TheSarfaslForBon = _SarfaslDA.GetByIdByDapper(_Invoice.SarfaslIdForBon);
                            }

                            _Invoice.TotalDiscount = _SpeedInvoice.TotalDiscount;
                            _Invoice.TotalCharge = _SpeedInvoice.TotalCharge;
                            _Invoice.GerdShodeh = _SpeedInvoice.GerdShodeh;
                            // Adds charges and subtracts discounts; continuing the example, a
                            // TotalCharge of 200 and a TotalDiscount of 100 take TotalPrice from
                            // 7500 to 7600.
                            _Invoice.TotalPrice += _Invoice.TotalCharge - _Invoice.TotalDiscount;
                            // The invoice number comes from MaxInvoiceNumber called with 'Y', not
                            // with the invoice type 'W'.
                            _Invoice.InvoiceNumber = _InvoiceDA.MaxInvoiceNumber('Y');
                            _Invoice.TimeUser = _InvoiceDA.CurrentTimeLong();
                            _Invoice.theCustomer = _CustomerDA.GetByIdByDapper(ListCustomerId[i]);
                            _Invoice.theUsers = _UserDA.GetById(_Invoice.UserId);
                            _Invoice.BranchSerial = "";
                            _Invoice.QC = true;
                            // The insert counts as successful only when InvoiceDA.Insert returns a
                            // positive value; the date string is passed through to it unchanged.
                            if (_InvoiceDA.Insert(  _Invoice, false, _MiladiFromDate,  false) > 0)
                            {
                                // After a successful insert, a summary record is filled from the
                                // invoice's user, shift and totals. Reading TheShist and theUsers
                                // here throws if either is still null, and the outer catch ends
                                // the loop.
                                TaeedSandoghForEmailDA _TaeedSandoghForEmailDA = new TaeedSandoghForEmailDA();
                                TaeedSandoghForEmailDATA _TaeedSandoghForEmail = new TaeedSandoghForEmailDATA();
                                _TaeedSandoghForEmail.UserName = _Invoice.theUsers.UserName;
                                _TaeedSandoghForEmail.ShiftName = _Invoice.TheShist.ShiftName;
                                _TaeedSandoghForEmail.SubTotalPrice = _Invoice.SubTotalPrice;
                                _TaeedSandoghForEmail.Ezafat = _Invoice.TotalCharge;
                                _TaeedSandoghForEmail.Kosoorat = _Invoice.TotalDiscount;
                                _TaeedSandoghForEmail.TotalPrice = _Invoice.TotalPrice;
                                _TaeedSandoghForEmail.FNaghd = _Invoice.FNaghd;
                                _TaeedSandoghForEmail.FNesieh = _Invoice.FNesieh;
                                _TaeedSandoghForEmail.FCart = _Invoice.FCart;

                                
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // This catch covers everything outside the item query, so the first such error
                // shows a message and ends processing of all remaining customers.
                XtraMessageBox.Show(e.Message);
            }
        }
        #endregion
        #region Mohasebeh.tolid konandeh ,khorde foroshi  /*************************************************************/
        /// <summary>
        /// Returns the hours between two time-of-day strings. An empty string or one that
        /// TimeSpan.Parse rejects gives 1, and an end earlier than the start is treated as falling
        /// on the next day.
        /// </summary>
        public decimal GetTimeWork(string FirstTime, string EndTime)
        {
            decimal _TimeWork = 0;
            try
            {
                // An empty start or end counts as one hour. A null string is not caught here;
                // TimeSpan.Parse throws on it and the catch also returns 1.
                if (FirstTime == "" || EndTime == "")
                {
                    _TimeWork = 1;
                }
                else
                {
                    TimeSpan st1 = System.TimeSpan.Parse(FirstTime);
                    TimeSpan et2 = System.TimeSpan.Parse(EndTime);
                    // Same-day case, for example "08:00" to "17:30" gives 9.5 and equal times give
                    // 0.
                    _TimeWork = Convert.ToDecimal((et2 - st1).TotalHours);
                    // Crossing midnight, for example "22:00" to "06:30" first gives -15.5. The
                    // times are then placed on today and tomorrow, giving 8.5 hours.
                    if (et2 < st1)
                    {
                        DateTime MyDateTimeStart = DateTime.Now;
                        DateTime MyDateTimeEnd = MyDateTimeStart.AddDays(1);
                        // Hours and minutes are taken from the parsed times, so single-digit
                        // hours work as well. Seconds in the input are
                        // dropped here, though the TimeSpan difference above kept them.
                        DateTime _myStart = new DateTime(MyDateTimeStart.Year, MyDateTimeStart.Month, MyDateTimeStart.Day, st1.Hours, st1.Minutes, 0);
                        DateTime _myEnd = new DateTime(MyDateTimeEnd.Year, MyDateTimeEnd.Month, MyDateTimeEnd.Day, et2.Hours, et2.Minutes, 0);
                        _TimeWork = Convert.ToDecimal(_myEnd.Subtract(_myStart).TotalHours);
                    }

                }
            }
            catch (Exception)
            {
                // Any parse failure falls back to one hour instead of reporting an error.
                _TimeWork = 1;

            }
            return _TimeWork;
        }
		#endregion
    }
}
