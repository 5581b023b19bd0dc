/*
 * Reads invoice data for branch reports and stock figures from SQL Server, mostly as sums and
 * counts, and can change one invoice's StartDate. Every method opens its own connection inside a
 * using block and keeps nothing between calls. Some methods use the class field _ConSTR, and
 * others take a connection string from the caller. Callers pass Criteria as raw SQL text that is
 * pasted into the query; where the method adds " AND ..." after it, Criteria must already open a
 * WHERE clause. The _Offline variants read SpeedInvoiceOfBranchOffline and filter it by a
 * BranchSerial parameter. Error handling differs from method to method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO;
using Dapper;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Returns the number of SpeedInvoice rows, read through _ConSTR. On any error it shows the
        /// message in a dialog and returns 0, so a caller cannot tell a failure from an empty
        /// table.
        /// </summary>
        public int RetCountOfSpeedInvoice()
        {
            int myCount = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // An aggregate with no GROUP BY always yields exactly one row, so the single
                    // Read below always lands on a row when the query succeeds.
                    cmd.CommandText = "SELECT     ISNULL(COUNT(SpeedInvoiceId), 0) AS CountOfSpeedInvoice  FROM         dbo.SpeedInvoice ";

                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader sqlReader = cmd.ExecuteReader())
                        {
                            sqlReader.Read();
                            int indexOfCountOfSpeedInvoice = sqlReader.GetOrdinal("CountOfSpeedInvoice");
                            if (!sqlReader.IsDBNull(indexOfCountOfSpeedInvoice)) { myCount = Convert.ToInt32(sqlReader[indexOfCountOfSpeedInvoice]); }
                        }
                    }

                    catch (Exception error)
                    {
                        // Failures are shown to the user and then swallowed; myCount keeps its
                        // starting value of 0.
                        DevExpress.XtraEditors.XtraMessageBox.Show(error.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    }
                }
            }
            return myCount;
        }


        /// <summary>
        /// Sets StartDate on the one invoice whose SpeedInvoiceId matches, through _ConSTR. If no
        /// row matches, nothing changes and no error is raised.
        /// </summary>
        public void UpdateStartDate(int SpeedInvoiceId, DateTime newStartDate)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Update SpeedInvoice  set StartDate=@StartDate  where SpeedInvoiceId=@SpeedInvoiceId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StartDate", newStartDate);
                    cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                    }

                    catch (Exception error)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(error.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        // Unlike the count above, this method rethrows after showing the dialog,
                        // so callers must handle the exception as well.
                        throw;

                    }
                }
            }
        }


        /// <summary>
        /// Lists invoices for one branch from the database that _MyConSTR points to. Each row is
        /// tagged with that branch's serial and name and with the time it was fetched. Errors are
        /// not shown here; the message goes to errorMessage and the list comes back empty, so
        /// callers should check errorMessage rather than rely on an exception.
        /// </summary>
        public List<BranchSpeedInvoiceDTO> FindBranchListDTO(Welvevik.MODEL.DATA.BranchesDATA MyBranch, string _MyConSTR, string Criteria, out string errorMessage)
        {
            List<BranchSpeedInvoiceDTO> myList = new List<BranchSpeedInvoiceDTO>();
            CommonDA myCommonDA = new CommonDA();
            errorMessage = "";
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(_MyConSTR))
                {

                    // The branch serial and name come back as constant columns, so every row
                    // carries the branch it was read from. The returned TotalPrice is the stored
                    // TotalPrice plus SumMaliat, SumAvarez and GerdShodeh, with missing extras
                    // counted as 0. For example, 1000 + 90 + NULL + (-5) gives 1085. Criteria
                    // follows the joins, so it may hold a WHERE or ORDER BY clause, or be empty.
                    string sql = " SELECT     dbo.SpeedInvoice.SpeedInvoiceId,@BranchSerial AS BranchSerial , @BranchName AS BranchName ,  " +
                    "cast(CASE WHEN (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' ) THEN 'فروش'      ELSE '' END AS varchar(30)) AS SpeedInvoiceTypeTitle,  " +
                    "dbo.SpeedInvoice.StartDate,dbo.SpeedInvoice.StartTime,  dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, dbo.SpeedInvoice.SumMaliat, dbo.SpeedInvoice.SumAvarez, " +
                    "dbo.SpeedInvoice.TotalPrice + ISNULL(dbo.SpeedInvoice.SumMaliat, 0) + ISNULL(dbo.SpeedInvoice.SumAvarez, 0)   + ISNULL(dbo.SpeedInvoice.GerdShodeh, 0)   AS TotalPrice, " +
                    "dbo.SpeedInvoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName,   dbo.Users.UserName  , dbo.SpeedInvoice.Description,  dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart,  dbo.SpeedInvoice.FNesieh,  ISNULL(dbo.SpeedInvoice.TotalVazn,0.0) AS TotalVazn, ISNULL(dbo.SpeedInvoice.SumFewBox,0) AS SumFewBox  " +
                    "FROM         dbo.SpeedInvoice INNER JOIN        dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId  LEFT OUTER JOIN        dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId  " + Criteria;
                    // The "" + prefix turns a null serial or name into an empty string before
                    // binding. The arguments are no transaction, buffered results, a command
                    // timeout of 0 (no limit for SqlCommand) and plain text.
                    myList = db.Query<BranchSpeedInvoiceDTO>(sql, new { BranchSerial = "" + MyBranch.BranchSerial, BranchName = "" + MyBranch.BranchName }, null, true, 0, System.Data.CommandType.Text).ToList();

                }
            }
            catch (Exception error)
            {
                // The exception message goes to the caller instead of a dialog. myList is still
                // the empty list created above, because the assignment never finished.
                errorMessage = error.Message;
            }

            // ToList never returns null, so this check always passes. On an error the list is
            // empty and the loop below does nothing.
            if (myList != null)
            {
                // One stamp is taken before the loop, so all rows share the same fetch date and
                // time. The date is the current moment turned into a Shamsi string by CommonDA and
                // then converted back with ShamsiToMiladi.
                string _PersianDate = myCommonDA.MiladiToShamsi(DateTime.Now);
                DateTime _MiladiDate = myCommonDA.ShamsiToMiladi(_PersianDate);
                string mySTime = myCommonDA.CurrentTimeLong();

                foreach (BranchSpeedInvoiceDTO myItem in myList)
                {
                    myItem.GetFromBranchDate = _MiladiDate;
                    myItem.GetFromBranchTime = mySTime;
                }
            }
            return myList;
        }


        /// <summary>
        /// Returns the summed grand total (TotalPrice, SumMaliat, SumAvarez and GerdShodeh) of the
        /// SpeedInvoice rows that match Criteria and whose StartTime falls in the hour window
        /// [_StartTime, _EndTime). It shows errors in a dialog and then rethrows them.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForBranch(string _MyConSTR, string Criteria, int _StartTime, int _EndTime)
        {
            decimal result = 0;
            string _StartTimeStr = "";
            string _EndTimeStr = "";
            // Hours are written as HH:00:00 with a leading zero below 10. For example, _StartTime
            // 8 and _EndTime 14 give '08:00:00' and '14:00:00', so the filter keeps times from
            // 08:00:00 up to, but not including, 14:00:00.
            if (_StartTime < 10)
            {
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                _EndTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EndTimeStr = _EndTime.ToString() + ":00:00";
            }

            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(_MyConSTR))
                {

                    // Each column is summed and wrapped in ISNULL on its own, so a NULL in one
                    // column does not blank out the total, and no matching rows gives 0. For
                    // example, TotalPrice 100 and 200 with SumMaliat 9 and NULL gives 300 + 9 + 0
                    // + 0 = 309. Criteria must end in an open WHERE clause because " AND" follows
                    // it directly.
                    string sql = " SELECT   ISNULL(SUM(dbo.SpeedInvoice.TotalPrice), 0) + ISNULL(SUM(dbo.SpeedInvoice.SumMaliat), 0) +  ISNULL(SUM(dbo.SpeedInvoice.SumAvarez), 0) + ISNULL(SUM(dbo.SpeedInvoice.GerdShodeh), 0) AS mySum  FROM         dbo.SpeedInvoice " + Criteria + " AND (StartTime >= '" + _StartTimeStr + "') AND (StartTime < '" + _EndTimeStr + "') ";
                    // QuerySingle needs exactly one row, and the aggregate with no GROUP BY always
                    // gives one.
                    result = db.QuerySingle<decimal>(sql, null, null, null, System.Data.CommandType.Text);


                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Rethrown after the dialog, so the caller's handler runs too.
                throw;
            }
            return result;
        }

        /// <summary>
        /// Works like SumTotalPriceOfAllUserForBranch but reads SpeedInvoiceOfBranchOffline,
        /// limited to one BranchSerial. Here errors are shown and swallowed, and 0 is returned
        /// instead of rethrowing.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForBranch_Offline(string connectionString, string BranchSerial, string Criteria, int _StartTime, int _EndTime)
        {
            decimal result = 0;
            string _StartTimeStr = "";
            string _EndTimeStr = "";
            if (_StartTime < 10)
            {
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                _EndTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EndTimeStr = _EndTime.ToString() + ":00:00";
            }

            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(connectionString))
                {

                    // The BranchSerial filter is bound as a parameter, while the hour window uses
                    // the same HH:00:00 literals as the method above.
                    string sql = " SELECT   ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.SumMaliat), 0) +  ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.GerdShodeh), 0) AS mySum  FROM         dbo.SpeedInvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) AND (StartTime >= '" + _StartTimeStr + "') AND (StartTime < '" + _EndTimeStr + "') ";
                    result = db.QuerySingle<decimal>(sql, new { BranchSerial = "" + BranchSerial }, null, null, System.Data.CommandType.Text);


                }

            }
            catch (Exception exc)
            {
                // There is no rethrow here, so a failed query gives a result of 0.
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return result;
        }


        /// <summary>
        /// Counts the SpeedInvoice rows that match Criteria within the same half-open hour window
        /// used by the price sum. COUNT gives 0 when nothing matches. On an error it shows a dialog
        /// and returns 0.
        /// </summary>
        public int SumCountOfAllUserForBracnh(string _MyConSTR, string Criteria, int _StartTime, int _EndTime)
        {
            int result = 0;

            string _StartTimeStr = "";
            string _EndTimeStr = "";
            if (_StartTime < 10)
            {
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                _EndTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EndTimeStr = _EndTime.ToString() + ":00:00";
            }


            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(_MyConSTR))
                {

                    // Criteria is followed directly by " AND", so it must already contain WHERE
                    // and a condition.
                    string sql = " SELECT   COUNT(SpeedInvoiceId) AS CountOfInvoice  FROM         dbo.SpeedInvoice " + Criteria + " AND (StartTime >= '" + _StartTimeStr + "') AND (StartTime < '" + _EndTimeStr + "') ";
                    result = db.QuerySingle<int>(sql, null, null, null, System.Data.CommandType.Text);

                }

            }
            catch (Exception exc)
            {
                // The error is swallowed, and result keeps its starting value of 0.
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// Counts rows in SpeedInvoiceOfBranchOffline for one BranchSerial within the hour window,
        /// using the same padding and half-open bounds as the online count.
        /// </summary>
        public int SumCountOfAllUserForBracnh_Offline(string connectionString, string BranchSerial, string Criteria, int _StartTime, int _EndTime)
        {
            int result = 0;

            string _StartTimeStr = "";
            string _EndTimeStr = "";
            if (_StartTime < 10)
            {
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                _EndTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EndTimeStr = _EndTime.ToString() + ":00:00";
            }


            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(connectionString))
                {

                    // Counts the offline table's own id column. BranchSerial is bound, with null
                    // turned into an empty string by the "" + prefix.
                    string sql = " SELECT   COUNT(SpeedInvoiceOfBranchOfflineId) AS CountOfInvoice  FROM         dbo.SpeedInvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) AND (StartTime >= '" + _StartTimeStr + "') AND (StartTime < '" + _EndTimeStr + "') ";
                    result = db.QuerySingle<int>(sql, new { BranchSerial = "" + BranchSerial }, null, null, System.Data.CommandType.Text);

                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// Returns one row per distinct StartDate with that date's summed grand total and invoice
        /// count. Criteria sits before GROUP BY, so it can be empty or a full WHERE clause. On an
        /// error it shows a dialog and returns an empty list.
        /// </summary>
        public List<BranchInvoiceDaylyDTO> InvoiceDaylyListOfAllUserForBranchGroupByDate(string _MyConSTR, string Criteria)
        {
            List<BranchInvoiceDaylyDTO> myList = new List<BranchInvoiceDaylyDTO>();
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(_MyConSTR))
                {
                    // Grouping is on the full StartDate value, so each distinct stored value
                    // becomes its own row.
                    string sql = " SELECT  dbo.SpeedInvoice.StartDate AS InvoiceDate, ISNULL(SUM(dbo.SpeedInvoice.TotalPrice), 0) + ISNULL(SUM(dbo.SpeedInvoice.SumMaliat), 0) +  ISNULL(SUM(dbo.SpeedInvoice.SumAvarez), 0) + ISNULL(SUM(dbo.SpeedInvoice.GerdShodeh), 0) AS SumPrice , COUNT(SpeedInvoiceId) AS CountOfInvoice  FROM         dbo.SpeedInvoice " + Criteria + " GROUP BY dbo.SpeedInvoice.StartDate ";
                    myList = db.Query<BranchInvoiceDaylyDTO>(sql).ToList();


                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return myList;
        }

        /// <summary>
        /// The offline form of the per-date grouping, for one BranchSerial. Because " AND
        /// (BranchSerial=...)" is appended, Criteria must open a WHERE clause here, unlike the
        /// online form.
        /// </summary>
        public List<BranchInvoiceDaylyDTO> InvoiceDaylyListOfAllUserForBranchGroupByDate_Offline(string connectionString, string BranchSerial, string Criteria)
        {
            List<BranchInvoiceDaylyDTO> myList = new List<BranchInvoiceDaylyDTO>();
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    // Totals use the same per-column ISNULL sums as the other report queries, so
                    // dates with NULL tax columns still give a number.
                    string sql = " SELECT  dbo.SpeedInvoiceOfBranchOffline.StartDate AS InvoiceDate, ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.SumMaliat), 0) +  ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.GerdShodeh), 0) AS SumPrice , COUNT(SpeedInvoiceOfBranchOfflineId) AS CountOfInvoice  FROM         dbo.SpeedInvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) GROUP BY dbo.SpeedInvoiceOfBranchOffline.StartDate ";
                    myList = db.Query<BranchInvoiceDaylyDTO>(sql, new { BranchSerial = "" + BranchSerial }).ToList();


                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return myList;
        }

        /// <summary>
        /// Runs the same per-StartDate query as the daily list but maps the rows to
        /// BranchInvoiceMonthlyDTO. Any grouping by month has to happen in the caller, because SQL
        /// returns one row per date.
        /// </summary>
        public List<BranchInvoiceMonthlyDTO> InvoiceMonthlyListOfAllUserForBranchGroupByDate(string _MyConSTR, string Criteria)
        {
            List<BranchInvoiceMonthlyDTO> myList = new List<BranchInvoiceMonthlyDTO>();
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(_MyConSTR))
                {
                    // Gives the columns InvoiceDate, SumPrice and CountOfInvoice, which Dapper
                    // maps by name onto the DTO properties.
                    string sql = " SELECT  dbo.SpeedInvoice.StartDate AS InvoiceDate, ISNULL(SUM(dbo.SpeedInvoice.TotalPrice), 0) + ISNULL(SUM(dbo.SpeedInvoice.SumMaliat), 0) +  ISNULL(SUM(dbo.SpeedInvoice.SumAvarez), 0) + ISNULL(SUM(dbo.SpeedInvoice.GerdShodeh), 0) AS SumPrice,  COUNT(SpeedInvoiceId) AS CountOfInvoice  FROM         dbo.SpeedInvoice " + Criteria + " GROUP BY dbo.SpeedInvoice.StartDate ";
                    myList = db.Query<BranchInvoiceMonthlyDTO>(sql).ToList();


                }


            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return myList;
        }

        /// <summary>
        /// The offline per-date query mapped to BranchInvoiceMonthlyDTO, filtered by BranchSerial.
        /// Criteria must already contain WHERE.
        /// </summary>
        public List<BranchInvoiceMonthlyDTO> InvoiceMonthlyListOfAllUserForBranchGroupByDate_Offline(string connectionString, string BranchSerial, string Criteria)
        {
            List<BranchInvoiceMonthlyDTO> myList = new List<BranchInvoiceMonthlyDTO>();
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    string sql = " SELECT  dbo.SpeedInvoiceOfBranchOffline.StartDate AS InvoiceDate, ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.SumMaliat), 0) +  ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.GerdShodeh), 0) AS SumPrice,  COUNT(SpeedInvoiceOfBranchOfflineId) AS CountOfInvoice  FROM         dbo.SpeedInvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial)  GROUP BY dbo.SpeedInvoiceOfBranchOffline.StartDate ";
                    myList = db.Query<BranchInvoiceMonthlyDTO>(sql, new { BranchSerial = "" + BranchSerial }).ToList();


                }


            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return myList;
        }

        /// <summary>
        /// Runs the same per-StartDate query mapped to BranchInvoiceFasllyDTO. Rows are per date,
        /// so any wider grouping is left to the caller.
        /// </summary>
        public List<BranchInvoiceFasllyDTO> InvoiceFasllyListOfAllUserForBranchGroupByDate(string _MyConSTR, string Criteria)
        {
            List<BranchInvoiceFasllyDTO> myList = new List<BranchInvoiceFasllyDTO>();
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(_MyConSTR))
                {
                    string sql = " SELECT  dbo.SpeedInvoice.StartDate AS InvoiceDate, ISNULL(SUM(dbo.SpeedInvoice.TotalPrice), 0) + ISNULL(SUM(dbo.SpeedInvoice.SumMaliat), 0) +  ISNULL(SUM(dbo.SpeedInvoice.SumAvarez), 0) + ISNULL(SUM(dbo.SpeedInvoice.GerdShodeh), 0) AS SumPrice,  COUNT(SpeedInvoiceId) AS CountOfInvoice  FROM         dbo.SpeedInvoice " + Criteria + " GROUP BY dbo.SpeedInvoice.StartDate ";
                    myList = db.Query<BranchInvoiceFasllyDTO>(sql).ToList();


                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return myList;
        }



        /// <summary>
        /// The offline per-date query for one BranchSerial, mapped to BranchInvoiceFasllyDTO. On an
        /// error it shows a dialog and returns an empty list.
        /// </summary>
        public List<BranchInvoiceFasllyDTO> InvoiceFasllyListOfAllUserForBranchGroupByDate_Offline(string connectionString, string BranchSerial, string Criteria)
        {
            List<BranchInvoiceFasllyDTO> myList = new List<BranchInvoiceFasllyDTO>();
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(connectionString))
                {
                    string sql = " SELECT  dbo.SpeedInvoiceOfBranchOffline.StartDate AS InvoiceDate, ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.SumMaliat), 0) +  ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.SpeedInvoiceOfBranchOffline.GerdShodeh), 0) AS SumPrice,  COUNT(SpeedInvoiceOfBranchOfflineId) AS CountOfInvoice  FROM         dbo.SpeedInvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial)  GROUP BY dbo.SpeedInvoiceOfBranchOffline.StartDate ";
                    myList = db.Query<BranchInvoiceFasllyDTO>(sql, new { BranchSerial = "" + BranchSerial }).ToList();


                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return myList;
        }



        /// <summary>
        /// Returns, for every AnbarId and ProductId pair, the quantity in base units summed over
        /// invoices with StatusId 1 and InvoiceType 'S' or 'D'. It uses the connection string
        /// passed in, not _ConSTR.
        /// </summary>
        private List<ProductBySDInForiDTO> GetForoshProductListBySDInFori(string ConnectionString)
        {
            List<ProductBySDInForiDTO> myInvoiceDTO = new List<ProductBySDInForiDTO>();
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(ConnectionString))
                {

                    // Each item adds Few * FewInUOM. For example, 2 × 12 and 3 × 1 for the same
                    // pair give 27. The ORDER BY returns the pairs sorted by AnbarId and then
                    // ProductId.
                    string sql = " SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId,  ISNULL(SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM), 0) AS SumFewByBaseUOM " +
            " FROM dbo.SpeedInvoice INNER JOIN  " +
            "  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  " +
            "  WHERE (dbo.SpeedInvoice.StatusId = 1) AND  " +
            "  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D')  " +
            "  GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId  " +
            "  ORDER BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId ";
                    myInvoiceDTO = db.Query<ProductBySDInForiDTO>(sql).ToList();


                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return myInvoiceDTO;
        }

        /// <summary>
        /// Returns the same base-unit sum for one AnbarId and ProductId pair, using _ConSTR and the
        /// StatusId 1 and InvoiceType 'S' or 'D' filter. It shows errors in a dialog and returns 0.
        /// </summary>
        public decimal GetSumForoshSD(int AnbarId, int ProductId)
        {
            decimal result = 0;
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {

                    string sql = " SELECT  ISNULL(SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM), 0) AS SumFewByBaseUOM " +
            " FROM dbo.SpeedInvoice INNER JOIN  " +
            "  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  " +
            "  WHERE (dbo.SpeedInvoice.StatusId = 1) AND  " +
            "  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D')  " +
            "AND (dbo.SpeedInvoiceItem.AnbarId=@AnbarId) AND (dbo.SpeedInvoiceItem.ProductId=@ProductId) ";
                    // The aggregate always gives one row, with ISNULL turning no matches into 0.
                    // FirstOrDefault would also give 0 if no row came back.
                    result = (from v in db.Query<decimal>(sql, new { AnbarId = AnbarId, ProductId = ProductId }) select v).FirstOrDefault<decimal>(); ;


                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// Works like GetSumForoshSD but only counts invoices whose StartDate is on or before
        /// _MiladiDate.
        /// </summary>
        public decimal GetSumForoshSD_LessEqualThanDate(int AnbarId, int ProductId, string _MiladiDate)
        {
            decimal result = 0;
            try
            {

                using (System.Data.IDbConnection db = new System.Data.SqlClient.SqlConnection(_ConSTR))
                {

                    // The date bound is compared inclusively, so invoices on the given date itself
                    // are counted.
                    string sql = " SELECT  ISNULL(SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM), 0) AS SumFewByBaseUOM " +
            " FROM dbo.SpeedInvoice INNER JOIN  " +
            "  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  " +
            "  WHERE (dbo.SpeedInvoice.StatusId = 1) AND  " +
            "  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D')  " +
            "AND (dbo.SpeedInvoiceItem.AnbarId=@AnbarId) AND (dbo.SpeedInvoiceItem.ProductId=@ProductId) " +
            " AND (dbo.SpeedInvoice.StartDate<=@MiladiDate)";
                    // _MiladiDate is bound as a string parameter, so SQL Server converts it when
                    // comparing it with StartDate. The text must be in a format the server can
                    // read as a date, or the query fails and 0 is returned after the dialog.
                    result = (from v in db.Query<decimal>(sql, new { AnbarId = AnbarId, ProductId = ProductId, MiladiDate = "" + _MiladiDate }) select v).FirstOrDefault<decimal>(); ;


                }

            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return result;
        }

    }
}
