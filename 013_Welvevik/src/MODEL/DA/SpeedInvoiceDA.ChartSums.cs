/*
 * Reads and updates SpeedInvoice rows in SQL Server for charts, settlement lists and per-day
 * summaries. Each method opens its own SqlConnection from _ConSTR, builds the command text, runs
 * it and maps the result to a number, a DTO list or a DataSet. On any exception it shows the
 * message in an XtraMessageBox and returns whatever it holds at that point: zero, an empty or
 * partly filled list, or an empty DataSet. The chart methods turn whole hours into "HH:00:00"
 * literals and dates into invariant "yyyy/MM/dd" literals and count only StatusId=1 rows. Methods
 * that take Criteria append the caller's text directly to the finished SQL. Update_Editting checks
 * timestamps in memory first and then again in the UPDATE itself.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Counts StatusId=1 invoices of one type across all users whose StartDate lies in the
        /// inclusive date range and whose StartTime falls in the hour window. For example,
        /// _StartTime 8 and _EndTime 12 match times from "08:00:00" up to, but not including,
        /// "12:00:00". The result is 0 both when nothing matches and when the query fails.
        /// </summary>
        public int SumCountOfAllUserForChartNoTaeed(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {
            // Stays 0 unless the reader yields a non-null value, so a failed query also returns 0.
            int _Count = 0;

            string StartTimeString = "";
            string EndTimeString = "";

            // Pads single-digit hours so the literal always has two hour digits: 7 becomes
            // "07:00:00" and 15 stays "15:00:00". The value is not range-checked, so whatever
            // integer is passed is used as given.
            if (_StartTime < 10)
            {
                StartTimeString = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                StartTimeString = _StartTime.ToString() + ":00:00";
            }

            // Same padding for the upper bound, which the query treats as exclusive.
            if (_EndTime < 10)
            {
                EndTimeString = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                EndTimeString = _EndTime.ToString() + ":00:00";
            }


            // Each call uses its own connection; the using blocks close and dispose it and the
            // command even when the catch runs.
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {

                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // Only InvoiceType is passed as a parameter; the time and date bounds are
                    // placed in the text as quoted literals. The invariant culture keeps the date
                    // separator as '/' and the digits Western whatever the machine's regional
                    // settings are. StartDate uses <= on both ends, so both boundary days are
                    // included, while StartTime uses < on the end bound.
                    MyCommand.CommandText = @" SELECT   COUNT(SpeedInvoiceId)  AS mySumCount " +
                        @" FROM         dbo.SpeedInvoice " +
                        @" WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType ) AND (StartTime >= '" + StartTimeString + "') AND (StartTime < '" + EndTimeString + "')  " +
                        @"  AND (StartDate >= '" + _StartDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  " +
                        @"  AND (StartDate <= '" + _EndDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";

                    MyCommand.Parameters.Clear();
                    // The char is sent as a one-character string so it compares against the
                    // InvoiceType column as text.
                    MyCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        MyConnection.Open();

                        using (SqlDataReader myDataReader = MyCommand.ExecuteReader())
                        {
                            // An aggregate without GROUP BY returns exactly one row, so the result
                            // of Read is not checked.
                            myDataReader.Read();
                            // COUNT never yields NULL, so the IsDBNull test only guards the
                            // conversion.
                            int SumCountFildOrdinal = myDataReader.GetOrdinal("mySumCount");
                            if (!myDataReader.IsDBNull(SumCountFildOrdinal))
                            {
                                _Count = Convert.ToInt32(myDataReader[SumCountFildOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message is shown and _Count stays 0, so callers cannot tell a
                        // failure from an empty range.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _Count;


        }

        /// <summary>
        /// Adds two totals for one user over the same status, type, date and hour filter as the
        /// count methods: the sum of TotalPrice plus the sum of GerdShodeh. For example, rows with
        /// TotalPrice 100 and 250 and GerdShodeh 0.5 and NULL give 350.5.
        /// </summary>
        public decimal SumTotalPriceOfUserForChart(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            decimal _Sum = 0;

            string StartTimeString = "";
            string EndTimeString = "";

            if (_StartTime < 10)
            {
                StartTimeString = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                StartTimeString = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                EndTimeString = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                EndTimeString = _EndTime.ToString() + ":00:00";
            }


            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {

                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // Each SUM is wrapped in ISNULL separately. If every GerdShodeh were NULL, the
                    // sum would otherwise be NULL, and adding it would make the whole expression
                    // NULL. With no matching rows the result is 0 + 0.
                    MyCommand.CommandText = @" SELECT   ISNULL(SUM(TotalPrice), 0) +  ISNULL(SUM(GerdShodeh), 0) AS mySum " +
                        @" FROM         dbo.SpeedInvoice " +
                        @" WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType ) AND (StartTime >= '" + StartTimeString + "') AND (StartTime < '" + EndTimeString + "')  " +
                        @"  AND (StartDate >= '" + _StartDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  " +
                        @"  AND (StartDate <= '" + _EndDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                        @"  AND (UserId = @UserId)";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // The user filter is passed as a parameter, unlike the time and date bounds.
                    MyCommand.Parameters.AddWithValue("@UserId", _UserId);
                    try
                    {
                        MyConnection.Open();

                        using (SqlDataReader myDataReader = MyCommand.ExecuteReader())
                        {
                            myDataReader.Read();
                            int SumFildOrdinal = myDataReader.GetOrdinal("mySum");
                            // ISNULL in the query already rules out NULL here, so this check only
                            // protects the conversion.
                            if (!myDataReader.IsDBNull(SumFildOrdinal))
                            {
                                _Sum = Convert.ToDecimal(myDataReader[SumFildOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _Sum;
        }

        /// <summary>
        /// Same filter as SumTotalPriceOfUserForChart, but sums TotalPrice alone and leaves out
        /// GerdShodeh. The two methods differ in exactly that one term.
        /// </summary>
        public decimal SumTotalPriceOfUserForChartNoTaeed(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            decimal _Sum = 0;

            string StartTimeString = "";
            string EndTimeString = "";

            if (_StartTime < 10)
            {
                StartTimeString = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                StartTimeString = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                EndTimeString = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                EndTimeString = _EndTime.ToString() + ":00:00";
            }


            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {

                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // ISNULL turns the NULL that SUM returns over zero rows into 0.
                    MyCommand.CommandText = @" SELECT   ISNULL(SUM(TotalPrice), 0) AS mySum " +
                        @" FROM         dbo.SpeedInvoice " +
                        @" WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType ) AND (StartTime >= '" + StartTimeString + "') AND (StartTime < '" + EndTimeString + "')  " +
                        @"  AND (StartDate >= '" + _StartDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  " +
                        @"  AND (StartDate <= '" + _EndDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                        @"  AND (UserId = @UserId)";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    MyCommand.Parameters.AddWithValue("@UserId", _UserId);
                    try
                    {
                        MyConnection.Open();

                        using (SqlDataReader myDataReader = MyCommand.ExecuteReader())
                        {
                            myDataReader.Read();
                            int SumFildOrdinal = myDataReader.GetOrdinal("mySum");
                            if (!myDataReader.IsDBNull(SumFildOrdinal))
                            {
                                _Sum = Convert.ToDecimal(myDataReader[SumFildOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _Sum;
        }

        public int SumCountOfUserForChartNoTaeed(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            int _Count = 0;

            string StartTimeString = "";
            string EndTimeString = "";

            if (_StartTime < 10)
            {
                StartTimeString = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                StartTimeString = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                EndTimeString = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                EndTimeString = _EndTime.ToString() + ":00:00";
            }


            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {

                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // The COUNT result always comes back as a single non-null row, so the reader
                    // is read once.
                    MyCommand.CommandText = @" SELECT   COUNT(SpeedInvoiceId) AS mySumCount " +
                        @" FROM         dbo.SpeedInvoice " +
                        @" WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType ) AND (StartTime >= '" + StartTimeString + "') AND (StartTime < '" + EndTimeString + "')  " +
                        @"  AND (StartDate >= '" + _StartDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  " +
                        @"  AND (StartDate <= '" + _EndDate.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') " +
                        @"  AND (UserId = @UserId)";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    MyCommand.Parameters.AddWithValue("@UserId", _UserId);
                    try
                    {
                        MyConnection.Open();

                        using (SqlDataReader myDataReader = MyCommand.ExecuteReader())
                        {
                            myDataReader.Read();
                            int SumCountFildOrdinal = myDataReader.GetOrdinal("mySumCount");
                            if (!myDataReader.IsDBNull(SumCountFildOrdinal))
                            {
                                _Count = Convert.ToInt32(myDataReader[SumCountFildOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _Count;
        }

        /// <summary>
        /// Returns one VasetehOuterStatusDTO per joined row for invoices with Outer_Order = 1,
        /// FNesieh &gt; 0 and a SpeedInvoiceVaseteh row whose VasetehId &gt; 0. The Customer table
        /// is joined twice. The main join names the invoice's customer. The Customer_1 alias names
        /// the Vaseteh. Because the WHERE demands VasetehId &gt; 0, invoices with no
        /// SpeedInvoiceVaseteh row drop out despite the LEFT JOIN. An invoice with several such
        /// rows appears once per row.
        /// </summary>
        public IList<MODEL.DTO.VasetehOuterStatusDTO> FindVasetehOuterTasvieh(string Criteria)
        {
            IList<MODEL.DTO.VasetehOuterStatusDTO> LV = new List<MODEL.DTO.VasetehOuterStatusDTO>();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // Region is a LEFT JOIN, so a customer with no matching region still appears,
                    // with NULL RegionName and HazinehPeik.
                    MyCommand.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.StartDate, dbo.Customer.FullName AS CustomerName, Customer_1.FullName AS VasetehName, " +
                        @" dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoiceVaseteh.VasetehId, dbo.Customer.RegionId , dbo.Region.RegionName, dbo.Region.HazinehPeik ,dbo.SpeedInvoice.UserId " +
                        @" FROM         dbo.SpeedInvoice INNER JOIN " +
                        @"       dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN " +
                        @"       dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId LEFT OUTER JOIN " +
                        @"       dbo.Customer AS Customer_1 ON dbo.SpeedInvoiceVaseteh.VasetehId = Customer_1.CustomerId " +
                        @" LEFT OUTER JOIN       dbo.Region  ON dbo.Region.RegionId = dbo.Customer.RegionId " +
                        @" WHERE     (dbo.SpeedInvoice.Outer_Order = 1) AND ( dbo.SpeedInvoice.FNesieh > 0 ) " +
                        @"       AND (dbo.SpeedInvoiceVaseteh.VasetehId > 0) ";

                    // The caller's text is appended right after the last condition, so it has to
                    // continue the WHERE clause, for example by starting with " AND ". An empty or
                    // null Criteria leaves the query unchanged.
                    MyCommand.CommandText += Criteria;

                    MyCommand.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader myDataReader = MyCommand.ExecuteReader())
                        {
                            // Ordinals are looked up once before the loop. A column missing from
                            // the result makes GetOrdinal throw, which the catch reports.
                            int fieldSpeedInvoiceIdOrdinal = myDataReader.GetOrdinal("SpeedInvoiceId");
                            int fieldStartDateOrdinal = myDataReader.GetOrdinal("StartDate");

                            int fieldCustomerNameOrdinal = myDataReader.GetOrdinal("CustomerName");
                            int fieldVasetehNameOrdinal = myDataReader.GetOrdinal("VasetehName");
                            int fieldFNesiehOrdinal = myDataReader.GetOrdinal("FNesieh");

                            int fieldVasetehIdOrdinal = myDataReader.GetOrdinal("VasetehId");
                            int fieldRegionIdOrdinal = myDataReader.GetOrdinal("RegionId");
                            int fieldRegionNameOrdinal = myDataReader.GetOrdinal("RegionName");
                            int fieldHazinehPeikOrdinal = myDataReader.GetOrdinal("HazinehPeik");
                            int fieldUserIdOrdinal = myDataReader.GetOrdinal("UserId");

                            while (myDataReader.Read())
                            {
                                // Each column is tested for DBNull separately, and a NULL leaves
                                // the matching DTO property at its default value.
                                MODEL.DTO.VasetehOuterStatusDTO data = new MODEL.DTO.VasetehOuterStatusDTO();

                                if (!myDataReader.IsDBNull(fieldSpeedInvoiceIdOrdinal))
                                {
                                    data.SpeedInvoiceId = Convert.ToInt32(myDataReader[fieldSpeedInvoiceIdOrdinal]);
                                }

                                if (!myDataReader.IsDBNull(fieldStartDateOrdinal))
                                {
                                    data.StartDate = Convert.ToDateTime(myDataReader[fieldStartDateOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(fieldCustomerNameOrdinal))
                                {
                                    data.CustomerName = Convert.ToString(myDataReader[fieldCustomerNameOrdinal]);
                                }

                                if (!myDataReader.IsDBNull(fieldVasetehNameOrdinal))
                                {
                                    data.VasetehName = Convert.ToString(myDataReader[fieldVasetehNameOrdinal]);
                                }

                                if (!myDataReader.IsDBNull(fieldFNesiehOrdinal))
                                {
                                    data.FNesieh = Convert.ToDecimal(myDataReader[fieldFNesiehOrdinal]);
                                }

                                if (!myDataReader.IsDBNull(fieldVasetehIdOrdinal))
                                {
                                    data.VasetehId = Convert.ToInt32(myDataReader[fieldVasetehIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(fieldRegionIdOrdinal))
                                {
                                    data.RegionId = Convert.ToInt32(myDataReader[fieldRegionIdOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(fieldRegionNameOrdinal))
                                {
                                    data.RegionName = Convert.ToString(myDataReader[fieldRegionNameOrdinal]);
                                }
                                if (!myDataReader.IsDBNull(fieldHazinehPeikOrdinal))
                                {
                                    data.HazinehPeik = Convert.ToDecimal(myDataReader[fieldHazinehPeikOrdinal]);
                                }

                                if (!myDataReader.IsDBNull(fieldUserIdOrdinal))
                                {
                                    data.UserId = Convert.ToInt32(myDataReader[fieldUserIdOrdinal]);
                                }


                                LV.Add(data);

                            }
                        }
                        // Normal exit returns the filled list from inside the try.
                        return LV;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // Reached only after an exception. The list then holds any rows added before the
            // failure.
            return LV;
        }

        /// <summary>
        /// Same filter as FindVasetehOuterTasvieh, returned as a DataSet table named
        /// "SpeedInvoiceVasetehOuterTasviehDT" instead of DTOs. RegionName, FNesieh and HazinehPeik
        /// are wrapped in ISNULL so the table holds '' or 0 rather than NULL. The column list has
        /// no UserId and puts the columns in a different order from the DTO query.
        /// </summary>
        public DataSet FindVasetehOuterTasviehDataSetDTO(string Criteria)
        {
            DataSet myDataSet = new DataSet();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    MyCommand.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.StartDate, dbo.Customer.FullName AS CustomerName, dbo.SpeedInvoiceVaseteh.VasetehId, Customer_1.FullName AS VasetehName, dbo.Customer.RegionId," +
                        @"ISNULL(dbo.Region.RegionName, '') AS RegionName,  ISNULL(dbo.SpeedInvoice.FNesieh, 0) AS FNesieh, ISNULL(dbo.Region.HazinehPeik, 0) AS HazinehPeik " +
                        @" FROM         dbo.SpeedInvoice INNER JOIN" +
                        @"        dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN " +
                        @"       dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId LEFT OUTER JOIN " +
                        @"       dbo.Customer AS Customer_1 ON dbo.SpeedInvoiceVaseteh.VasetehId = Customer_1.CustomerId  LEFT OUTER JOIN" +
                        @"       dbo.Region  ON dbo.Region.RegionId = dbo.Customer.RegionId " +
                    @" WHERE     (dbo.SpeedInvoice.Outer_Order = 1) AND ( ISNULL(dbo.SpeedInvoice.FNesieh, 0) > 0 ) " +
                    @"       AND (dbo.SpeedInvoiceVaseteh.VasetehId > 0) ";

                    // As in the DTO version, Criteria must continue the existing WHERE clause.
                    MyCommand.CommandText += Criteria;

                    MyCommand.Parameters.Clear();

                    try
                    {
                        MyConnection.Open();

                        // The adapter constructor already takes MyCommand as its select command,
                        // so the next assignment sets the same object again.
                        using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyDataAdapter.SelectCommand = MyCommand;
                            // A CommandTimeout of 0 lets the fill wait without a time limit.
                            MyDataAdapter.SelectCommand.CommandTimeout = 0;
                            // The connection is already open, so Fill leaves it open and the outer
                            // using closes it. If Fill fails, the DataSet may be empty or hold
                            // only part of the table.
                            MyDataAdapter.Fill(myDataSet, "SpeedInvoiceVasetehOuterTasviehDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return myDataSet;
        }

        /// <summary>
        /// Sets UserId on one invoice by its id. The number of rows affected is not checked, so an
        /// id that matches nothing passes silently, and the caller gets no result either way.
        /// </summary>
        public void UpdateUserIdOfSpeedInvoice(int SpeedInvoiceId, int _NewUserId)
        {
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = @" Update dbo.SpeedInvoice  Set UserId=@UserId " +
                        @" WHERE (dbo.SpeedInvoice.SpeedInvoiceId=@SpeedInvoiceId) ";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("UserId", _NewUserId);
                    MyCommand.Parameters.AddWithValue("SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        MyConnection.Open();
                        MyCommand.ExecuteNonQuery();
                    }
                    catch (Exception Err)
                    {
                        // Errors are reported only to the user through a message box with an error
                        // icon; nothing is returned or rethrown.
                        XtraMessageBox.Show(Err.Message, "خطا  "
                                                       , System.Windows.Forms.MessageBoxButtons.OK
                                                       , System.Windows.Forms.MessageBoxIcon.Error
                                                       , System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the distinct ids of invoices whose customer has at least one Room_Customer row.
        /// DISTINCT stops a customer with several Room_Customer rows from repeating the same
        /// invoice id.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForRoom_Customer(string Criteria)
        {
            IList<int> LV = new List<int>();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {

                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    // The text ends after the join and has no WHERE, so any filter in Criteria
                    // must supply its own WHERE keyword.
                    MyCommand.CommandText = "SELECT DISTINCT dbo.SpeedInvoice.SpeedInvoiceId " +
                                                    "  FROM         dbo.SpeedInvoice INNER JOIN  " +
                                                           " dbo.Room_Customer ON dbo.SpeedInvoice.CustomerId = dbo.Room_Customer.CustomerId ";

                    MyCommand.CommandText += Criteria;

                    MyCommand.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader myDataReader = MyCommand.ExecuteReader())
                        {

                            while (myDataReader.Read())     //  پیدا کردن رکوردهای مورد نظر  
                            {

                                int SpeedInvoiceId = 0;

                                // Convert.ToInt32 is applied without a DBNull test. A NULL id
                                // would throw there, and the catch would then return the ids
                                // gathered so far.
                                SpeedInvoiceId = Convert.ToInt32(myDataReader["SpeedInvoiceId"]);
                                LV.Add(SpeedInvoiceId);

                            }

                        }
                        // On success the list is returned from inside the try; the return after
                        // the catch is used only after a failure.
                        return LV;
                    }
                    catch (Exception Err)
                    {
                        XtraMessageBox.Show(Err.Message);
                    }
                }
            }
            return LV;
        }

        /// <summary>
        /// Sets the Editting flag of one invoice under an optimistic check on its row timestamp.
        /// NetWorkCode comes back as 0 on success, 1 when the row has changed since the caller
        /// loaded it, and -1 when the row cannot be found or the update throws. The check runs
        /// twice: first in memory against a fresh GetById copy, then in the UPDATE's WHERE clause.
        /// The second check catches a change made between the read and the write.
        /// </summary>
        public void Update_Editting(MODEL.DATA.SpeedInvoiceDATA SpeedInvoice, bool _Value, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // A fresh copy is read by id so its timestamp can be compared with the one the caller
            // holds.
            SpeedInvoiceDATA SpeedInvoiceOld = GetById(SpeedInvoice.SpeedInvoiceId);

            if (SpeedInvoiceOld == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored timestamp, so the caller's timestamp must have
            // at least that many elements.
            int TimeStampLength = SpeedInvoiceOld.MyTimeStamp.GetLength(0);

            for (int i = 0; i < TimeStampLength; i++)
            {
                string NewTimeStamp = "";
                string OldTimeStamp = "";

                // Elements are compared through their string forms, one position at a time. If the
                // stored stamp ends in 209 and the caller's ends in 210, the strings differ, the
                // code is set to 1 and nothing is written.
                NewTimeStamp = SpeedInvoice.MyTimeStamp.GetValue(i).ToString();
                OldTimeStamp = SpeedInvoiceOld.MyTimeStamp.GetValue(i).ToString();

                if (NewTimeStamp != OldTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    // The WHERE repeats the timestamp test in SQL. A row changed after GetById no
                    // longer matches, and zero rows are updated.
                    MyCommand.CommandText = "update SpeedInvoice  set Editting=@Editting where SpeedInvoiceId=@SpeedInvoiceId and myTimeStamp=@myTimeStamp";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice.SpeedInvoiceId);
                    MyCommand.Parameters.AddWithValue("@Editting", _Value);
                    // The timestamp array goes in as a binary parameter and is compared with the
                    // row's myTimeStamp.
                    MyCommand.Parameters.AddWithValue("@myTimeStamp", SpeedInvoice.MyTimeStamp);
                    try
                    {
                        MyConnection.Open();
                        // Zero rows affected means either the timestamp no longer matches or the
                        // row is gone; both are reported as 1.
                        if (MyCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception Err)
                    {
                        // Any database error gives -1 and an error message box.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(Err.Message, "خطا  "
                                                       , System.Windows.Forms.MessageBoxButtons.OK
                                                       , System.Windows.Forms.MessageBoxIcon.Error
                                                       , System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Counts invoices per StartDate and user, in any status, whose InvoiceType is the given
        /// one or 'W'. It returns them in table "SpeedInvoiceDT" with columns UserId, UserName,
        /// StartDate and FewSpeedInvoice. The INNER JOIN to Users leaves out invoices whose UserId
        /// has no Users row. TOP (100) PERCENT with the ORDER BY returns every group, sorted by
        /// date and then user.
        /// </summary>
        public DataSet FindTaeedSeparateByDateDateSet(char _InvoiceType, int _UserId)
        {
            DataSet myDataSet = new DataSet();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    // The parentheses around the OR keep it inside the type test when the user
                    // filter is added after it with AND.
                    MyCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.SpeedInvoice.UserId,  dbo.Users.UserName, " +
                        "dbo.SpeedInvoice.StartDate, COUNT(dbo.SpeedInvoice.SpeedInvoiceId) " +
                        "                        AS FewSpeedInvoice " +
                        "  FROM         dbo.SpeedInvoice INNER JOIN " +
                        "   dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                        "  WHERE     (dbo.SpeedInvoice.InvoiceType = @InvoiceType OR " +
                        " dbo.SpeedInvoice.InvoiceType = 'W') ";

                    // A user id of 0 or below adds no filter, so the groups cover all users. A
                    // positive id is written into the text as an integer literal.
                    if (_UserId > 0)
                    {
                        MyCommand.CommandText += " AND (dbo.SpeedInvoice.UserId=" + _UserId + ") ";
                    }

                    // GROUP BY and ORDER BY are appended only after the optional user filter,
                    // because every WHERE condition has to come before them.
                    MyCommand.CommandText += " GROUP BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.UserId, dbo.Users.UserName " +
                              "  ORDER BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.UserId, dbo.Users.UserName ";


                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());

                    try
                    {
                        MyConnection.Open();

                        using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyDataAdapter.SelectCommand = MyCommand;
                            MyDataAdapter.SelectCommand.CommandTimeout = 0;
                            MyDataAdapter.Fill(myDataSet, "SpeedInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }

        /// <summary>
        /// Same per-date, per-user counts as FindTaeedSeparateByDateDateSet, limited to invoices
        /// whose SaveFlag is 0 or NULL. ISNULL makes a NULL SaveFlag count as 0. The WHERE is built
        /// in a different order, but it checks the same type and user conditions.
        /// </summary>
        public DataSet FindSaveSeparateByDateDataSet(char _InvoiceType, int _UserId)
        {
            DataSet myDataSet = new DataSet();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    MyCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.SpeedInvoice.UserId,  dbo.Users.UserName, " +
                        "dbo.SpeedInvoice.StartDate, COUNT(dbo.SpeedInvoice.SpeedInvoiceId) " +
                        "                        AS FewSpeedInvoice " +
                        "  FROM         dbo.SpeedInvoice INNER JOIN " +
                        "   dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                        "  WHERE (ISNULL(dbo.SpeedInvoice.SaveFlag,0) = 0) ";

                    if (_UserId > 0)
                    {
                        MyCommand.CommandText += " AND (dbo.SpeedInvoice.UserId=" + _UserId + ") ";
                    }

                    // The invoice-type test comes after the optional user filter here, and its
                    // parentheses keep the OR from widening the SaveFlag and user conditions.
                    MyCommand.CommandText += " AND (dbo.SpeedInvoice.InvoiceType = @InvoiceType OR " +
                        " dbo.SpeedInvoice.InvoiceType = 'W') " +
                              " GROUP BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.UserId, dbo.Users.UserName " +
                              "  ORDER BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.UserId, dbo.Users.UserName ";


                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());

                    try
                    {
                        MyConnection.Open();

                        using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCommand))
                        {
                            MyDataAdapter.SelectCommand = MyCommand;
                            MyDataAdapter.SelectCommand.CommandTimeout = 0;
                            MyDataAdapter.Fill(myDataSet, "SpeedInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDataSet;
        }

        /// <summary>
        /// Counts StatusId = 2 invoices of one type for one user whose StartDate equals
        /// _MailadiDate, which is passed as a string. A null date is sent as DBNull. Comparing with
        /// NULL matches no row, so the count is then 0. TOP (100) PERCENT on a single aggregate row
        /// still returns that one row.
        /// </summary>
        public int FindFewMovaghatSeparateByDate(char _InvoiceType, int UserId, string _MailadiDate)
        {
            int _FewMovaghatSpeedInvoice = 0;

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;

                    MyCommand.CommandText = "SELECT     TOP (100) PERCENT COUNT(SpeedInvoiceId) AS FewMovaghatSpeedInvoice " +
                        " FROM         dbo.SpeedInvoice " +
                        " WHERE     (InvoiceType = @InvoiceType) AND (StatusId = 2) AND (UserId=@UserId) " +
                        "AND (StartDate=@MailadiDate)";

                    MyCommand.Parameters.Clear();
                    MyCommand.Parameters.AddWithValue("@UserId", UserId);
                    MyCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // The cast to object lets the ?? operator swap a null string for DBNull.Value,
                    // which a parameter needs to carry NULL.
                    MyCommand.Parameters.AddWithValue("@MailadiDate", (object)_MailadiDate ?? DBNull.Value);

                    try
                    {
                        MyConnection.Open();

                        using (SqlDataReader myDataReader = MyCommand.ExecuteReader())
                        {
                            // The ordinal can be read before Read because the reader knows its
                            // columns as soon as ExecuteReader returns.
                            int FewMovaghatSpeedInvoiceOrdinal = myDataReader.GetOrdinal("FewMovaghatSpeedInvoice");
                            myDataReader.Read();
                            if (!myDataReader.IsDBNull(FewMovaghatSpeedInvoiceOrdinal))
                            {
                                _FewMovaghatSpeedInvoice = Convert.ToInt32(myDataReader[FewMovaghatSpeedInvoiceOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // Returns 0 when no row matches, the date is null or the query fails.
            return _FewMovaghatSpeedInvoice;


        }

    }
}
