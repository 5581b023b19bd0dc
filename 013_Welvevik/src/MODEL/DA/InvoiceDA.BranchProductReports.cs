/*
 * Reads sold quantities of one product from SQL Server through Dapper, combining regular invoices
 * (Invoice/InvoiceItem, types 'F' or 'R') with speed invoices (SpeedInvoice/SpeedInvoiceItem,
 * types 'S' or 'D'). Each method builds a single UNION ALL query whose halves sum FewInUOM times
 * Few per group. The product id is bound as a parameter, while date filter text built by the
 * caller is spliced into the query. The methods differ only in grouping (per date, or per date and
 * invoice), in the DTO the rows map onto, and, for the hourly method, in an added time window and
 * echoed label columns. Nothing is shared between calls: each opens its own connection, and any
 * exception is shown in a message box and yields an empty list.
 */
using Dapper;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns per-invoice totals for one product inside an hour window, tagging every row with
        /// the branch and hour labels taken from fixedValue. _StartTime is inclusive and _EndTime
        /// exclusive, so calls for 8 to 9 and 9 to 10 cover 08:00:00 to 10:00:00 without counting a
        /// sale twice.
        /// </summary>
        public List<BranchProductInInvoiceHourlyDTO> GetProductInInvoiceFSHourlyGroupByDateAndNumberList(string _MyConSTR, int ProductId, string InvoiceFDate, string InvoiceSDate, int _StartTime, int _EndTime, BranchProductInInvoiceHourlyDTO fixedValue)
        {
            List<BranchProductInInvoiceHourlyDTO> List = new List<BranchProductInInvoiceHourlyDTO>();
            string TimeStartT = "";
            string TimeEndT = "";
            // Hours below 10 get a leading zero so the literal always has two hour digits: 7
            // becomes "07:00:00" and 13 becomes "13:00:00".
            if (_StartTime < 10)
            {
                TimeStartT = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {

                TimeStartT = _StartTime.ToString() + ":00:00";
            }
            // The end hour is padded the same way and used as an exclusive bound, so 10 gives
            // "10:00:00" and a sale stamped exactly 10:00:00 belongs to the next window.
            if (_EndTime < 10)
            {
                TimeEndT = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {

                TimeEndT = _EndTime.ToString() + ":00:00";
            }
            // Opening the connection and running the query both sit inside this try, so a bad
            // connection string, an unreachable server or a SQL error is caught below instead of
            // reaching the caller.
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_MyConSTR))
                {

                    // Both halves of the UNION ALL must list the same number of columns in the
                    // same order with compatible types, so a column added to one SELECT needs a
                    // match in the other. Speed rows put 0 in InvoiceId and their SpeedInvoiceId
                    // in InvoiceNumber. InvoiceFDate and InvoiceSDate are inserted as raw SQL
                    // right after the ProductId test, so each must be empty or begin with a
                    // connective such as AND.
                    string sqlQuery = "SELECT    @BranchSerial AS BranchSerial, @BranchName AS BranchName, @HourName AS HourName, @HourNameLTR AS HourNameLTR, dbo.Invoice.InvoiceDate, 'فاکتور فروش' AS Description, " +
                                             "ISNULL(SUM(dbo.InvoiceItem.FewInUOM * dbo.InvoiceItem.Few), 0) AS SumFewProduct ,dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber " +
                                              "FROM dbo.Invoice INNER JOIN " +
                                             " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                              "WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND (dbo.InvoiceItem.ProductId = @ProductId) " + InvoiceFDate + " AND (TimeUser >= '" + TimeStartT + "') AND (TimeUser < '" + TimeEndT + "') " +
                                              "GROUP BY dbo.Invoice.InvoiceDate , dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber " +
                                              " union all " +
                                              "SELECT    @BranchSerial AS BranchSerial, @BranchName AS BranchName, @HourName AS HourName, @HourNameLTR AS HourNameLTR, dbo.SpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری' AS Description, " +
                                              "ISNULL(SUM(dbo.SpeedInvoiceItem.FewInUOM * dbo.SpeedInvoiceItem.Few), 0) AS SumFewProduct, 0 AS InvoiceId, dbo.SpeedInvoice.SpeedInvoiceId AS InvoiceNumber " +
                                              "FROM dbo.SpeedInvoice INNER JOIN " +
                                              "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND (dbo.SpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate + " AND (StartTime >= '" + TimeStartT + "') AND (StartTime < '" + TimeEndT + "') " +
                                              "GROUP BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.SpeedInvoiceId ";
                    // Dapper turns each anonymous-object property into a parameter of the same
                    // name, so ProductId feeds @ProductId and the four fixedValue properties feed
                    // the echoed columns. ToList reads every row before the connection is
                    // disposed, and List is replaced only once that succeeds.
                    List = dbConnection.Query<BranchProductInInvoiceHourlyDTO>(sqlQuery, new { ProductId, fixedValue.BranchSerial, fixedValue.BranchName, fixedValue.HourName, fixedValue.HourNameLTR }).ToList();


                }
            }
            catch (Exception e) { DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            // After a failure this is still the empty list created at the top, so the result is
            // never null, and from the return value alone an error looks like a window with no
            // sales.
            return List;
        }

        /// <summary>
        /// Returns one row per date and source: a date's regular-invoice quantities summed
        /// together, and its speed-invoice quantities summed separately. A date with both kinds of
        /// sale appears twice, once under each Description literal, so a single daily figure needs
        /// the pair added.
        /// </summary>
        public List<BranchProductInInvoiceDaylyDTO> GetProductInInvoiceFSDaylyGroupByDateList(string _MyConSTR, int ProductId, string InvoiceFDate, string InvoiceSDate)
        {

            List<BranchProductInInvoiceDaylyDTO> List = new List<BranchProductInInvoiceDaylyDTO>();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_MyConSTR))
                {

                    // SumFewProduct sums FewInUOM times Few over the group's item lines, e.g.
                    // lines of 12 × 3 and 1 × 5 give 41. ISNULL turns a sum over only NULL
                    // products into 0. Speed invoices expose StartDate under the InvoiceDate
                    // alias, so both halves fill the same property.
                    string sqlQuery = "SELECT  dbo.Invoice.InvoiceDate, 'فاکتور فروش' AS Description, " +
                                             "ISNULL(SUM(dbo.InvoiceItem.FewInUOM * dbo.InvoiceItem.Few), 0) AS SumFewProduct " +
                                              "FROM dbo.Invoice INNER JOIN " +
                                             " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                              "WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND (dbo.InvoiceItem.ProductId = @ProductId) " + InvoiceFDate + " " +
                                              "GROUP BY dbo.Invoice.InvoiceDate " +
                                              " union all " +
                                              "SELECT   dbo.SpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری' AS Description," +
                                              "ISNULL(SUM(dbo.SpeedInvoiceItem.FewInUOM * dbo.SpeedInvoiceItem.Few), 0) AS SumFewProduct " +
                                              "FROM dbo.SpeedInvoice INNER JOIN " +
                                              "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND (dbo.SpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate + " " +
                                              "GROUP BY dbo.SpeedInvoice.StartDate ";

                    // Only ProductId is bound here, because the date filters are already part of
                    // the query text.
                    List = dbConnection.Query<BranchProductInInvoiceDaylyDTO>(sqlQuery, new { ProductId }).ToList();


                }
            }
            catch (Exception e) { DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return List;
        }


        /// <summary>
        /// Same sources and filters as the date-only query, but grouped by invoice as well, so
        /// every regular invoice and every speed invoice gets its own row with its quantity of the
        /// product.
        /// </summary>
        public List<BranchProductInInvoiceDaylyDTO> GetProductInInvoiceFSDaylyGroupByDateAndNumberList(string _MyConSTR, int ProductId, string InvoiceFDate, string InvoiceSDate)
        {

            List<BranchProductInInvoiceDaylyDTO> List = new List<BranchProductInInvoiceDaylyDTO>();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_MyConSTR))
                {

                    // SQL Server requires every selected column that is neither aggregated nor
                    // constant to appear in GROUP BY, which is why InvoiceId, InvoiceNumber and
                    // SpeedInvoiceId are listed there next to the dates.
                    string sqlQuery = "SELECT  dbo.Invoice.InvoiceDate, 'فاکتور فروش' AS Description, " +
                                             "ISNULL(SUM(dbo.InvoiceItem.FewInUOM * dbo.InvoiceItem.Few), 0) AS SumFewProduct,dbo.Invoice.InvoiceId,dbo.Invoice.InvoiceNumber  " +
                                              " FROM dbo.Invoice INNER JOIN " +
                                             " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                              "WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND (dbo.InvoiceItem.ProductId = @ProductId) " + InvoiceFDate + " " +
                                              "GROUP BY dbo.Invoice.InvoiceDate,dbo.Invoice.InvoiceId ,dbo.Invoice.InvoiceNumber " +
                                              " union all " +
                                              "SELECT   dbo.SpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری' AS Description, " +
                                              "ISNULL(SUM(dbo.SpeedInvoiceItem.FewInUOM * dbo.SpeedInvoiceItem.Few), 0) AS SumFewProduct, 0 AS InvoiceId ,dbo.SpeedInvoice.SpeedInvoiceId AS InvoiceNumber " +
                                              " FROM dbo.SpeedInvoice INNER JOIN " +
                                              "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND (dbo.SpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate + " " +
                                              "GROUP BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.SpeedInvoiceId ";

                    // The query has no ORDER BY, so rows come back in whatever order the server
                    // returns them.
                    List = dbConnection.Query<BranchProductInInvoiceDaylyDTO>(sqlQuery, new { ProductId }).ToList();


                }
            }
            catch (Exception e) { DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return List;
        }

        /// <summary>
        /// Sends the same SQL as the daily per-invoice query and differs only in mapping onto the
        /// monthly DTO. No grouping coarser than a single date happens here, so the month is
        /// expressed only through the caller's date filters and the result type.
        /// </summary>
        public List<BranchProductInInvoiceMonthlyDTO> GetProductInInvoiceFSMonthlyGroupByDateAndNumberList(string _MyConSTR, int ProductId, string InvoiceFDate, string InvoiceSDate)
        {

            List<BranchProductInInvoiceMonthlyDTO> List = new List<BranchProductInInvoiceMonthlyDTO>();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_MyConSTR))
                {

                    string sqlQuery = "SELECT  dbo.Invoice.InvoiceDate, 'فاکتور فروش' AS Description, " +
                                             "ISNULL(SUM(dbo.InvoiceItem.FewInUOM * dbo.InvoiceItem.Few), 0) AS SumFewProduct,dbo.Invoice.InvoiceId,dbo.Invoice.InvoiceNumber  " +
                                              " FROM dbo.Invoice INNER JOIN " +
                                             " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                              "WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND (dbo.InvoiceItem.ProductId = @ProductId) " + InvoiceFDate + " " +
                                              "GROUP BY dbo.Invoice.InvoiceDate,dbo.Invoice.InvoiceId ,dbo.Invoice.InvoiceNumber " +
                                              " union all " +
                                              "SELECT   dbo.SpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری' AS Description, " +
                                              "ISNULL(SUM(dbo.SpeedInvoiceItem.FewInUOM * dbo.SpeedInvoiceItem.Few), 0) AS SumFewProduct, 0 AS InvoiceId ,dbo.SpeedInvoice.SpeedInvoiceId AS InvoiceNumber " +
                                              " FROM dbo.SpeedInvoice INNER JOIN " +
                                              "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND (dbo.SpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate + " " +
                                              "GROUP BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.SpeedInvoiceId ";

                    // Columns fill monthly DTO properties with matching names, including InvoiceId
                    // and InvoiceNumber, and Dapper ignores columns that have no matching
                    // property.
                    List = dbConnection.Query<BranchProductInInvoiceMonthlyDTO>(sqlQuery, new { ProductId }).ToList();


                }
            }
            catch (Exception e) { DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return List;
        }


        /// <summary>
        /// Per-invoice totals again, with SQL identical to the daily and monthly per-invoice
        /// methods. Only the result type differs, and the span covered is set solely by the date
        /// fragments passed in.
        /// </summary>
        public List<BranchProductInInvoiceFasllyDTO> GetProductInInvoiceFSFasllyGroupByDateAndNumberList(string _MyConSTR, int ProductId, string InvoiceFDate, string InvoiceSDate)
        {

            List<BranchProductInInvoiceFasllyDTO> List = new List<BranchProductInInvoiceFasllyDTO>();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_MyConSTR))
                {

                    string sqlQuery = "SELECT  dbo.Invoice.InvoiceDate, 'فاکتور فروش' AS Description, " +
                                             "ISNULL(SUM(dbo.InvoiceItem.FewInUOM * dbo.InvoiceItem.Few), 0) AS SumFewProduct,dbo.Invoice.InvoiceId,dbo.Invoice.InvoiceNumber  " +
                                              " FROM dbo.Invoice INNER JOIN " +
                                             " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                              "WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND (dbo.InvoiceItem.ProductId = @ProductId) " + InvoiceFDate + " " +
                                              "GROUP BY dbo.Invoice.InvoiceDate,dbo.Invoice.InvoiceId ,dbo.Invoice.InvoiceNumber " +
                                              " union all " +
                                              "SELECT   dbo.SpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری' AS Description, " +
                                              "ISNULL(SUM(dbo.SpeedInvoiceItem.FewInUOM * dbo.SpeedInvoiceItem.Few), 0) AS SumFewProduct, 0 AS InvoiceId ,dbo.SpeedInvoice.SpeedInvoiceId AS InvoiceNumber " +
                                              " FROM dbo.SpeedInvoice INNER JOIN " +
                                              "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND (dbo.SpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate + " " +
                                              "GROUP BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.SpeedInvoiceId ";

                    // A failure here leaves List as the initial empty list.
                    List = dbConnection.Query<BranchProductInInvoiceFasllyDTO>(sqlQuery, new { ProductId }).ToList();


                }
            }
            catch (Exception e) { DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return List;
        }


        /// <summary>
        /// Date-level totals mapped onto the monthly DTO, with the same SQL as the daily date-only
        /// query. A month with sales of both kinds on each of 20 days therefore yields 40 rows, not
        /// one monthly total.
        /// </summary>
        public List<BranchProductInInvoiceMonthlyDTO> GetProductInInvoiceFSMonthlyGroupByDateList(string _MyConSTR, int ProductId, string InvoiceFDate, string InvoiceSDate)
        {

            List<BranchProductInInvoiceMonthlyDTO> List = new List<BranchProductInInvoiceMonthlyDTO>();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_MyConSTR))
                {

                    // With no invoice columns selected, each half collapses all invoices of a date
                    // into a single row.
                    string sqlQuery = "SELECT  dbo.Invoice.InvoiceDate, 'فاکتور فروش' AS Description, " +
                                             "ISNULL(SUM(dbo.InvoiceItem.FewInUOM * dbo.InvoiceItem.Few), 0) AS SumFewProduct " +
                                              " FROM dbo.Invoice INNER JOIN " +
                                             " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                              "WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND (dbo.InvoiceItem.ProductId = @ProductId) " + InvoiceFDate + " " +
                                              "GROUP BY dbo.Invoice.InvoiceDate " +
                                              " union all " +
                                              "SELECT   dbo.SpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری' AS Description, " +
                                              "ISNULL(SUM(dbo.SpeedInvoiceItem.FewInUOM * dbo.SpeedInvoiceItem.Few), 0) AS SumFewProduct " +
                                              " FROM dbo.SpeedInvoice INNER JOIN " +
                                              "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND (dbo.SpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate + " " +
                                              "GROUP BY dbo.SpeedInvoice.StartDate ";

                    List = dbConnection.Query<BranchProductInInvoiceMonthlyDTO>(sqlQuery, new { ProductId }).ToList();


                }
            }
            catch (Exception e) { DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            return List;
        }
        /// <summary>
        /// Date-level totals mapped onto BranchProductInInvoiceFasllyDTO, with SQL identical to the
        /// daily and monthly date-only methods: one row per date per source, not one per longer
        /// period.
        /// </summary>
        public List<BranchProductInInvoiceFasllyDTO> GetProductInInvoiceFSFasllyGroupByDateList(string _MyConSTR, int ProductId, string InvoiceFDate, string InvoiceSDate)
        {

            List<BranchProductInInvoiceFasllyDTO> List = new List<BranchProductInInvoiceFasllyDTO>();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_MyConSTR))
                {

                    // GROUP BY lists only the date, the one selected column in each half that is
                    // neither aggregated nor constant. Selecting another such column without
                    // adding it here makes SQL Server reject the query.
                    string sqlQuery = "SELECT  dbo.Invoice.InvoiceDate, 'فاکتور فروش' AS Description, " +
                                             "ISNULL(SUM(dbo.InvoiceItem.FewInUOM * dbo.InvoiceItem.Few), 0) AS SumFewProduct " +
                                              " FROM dbo.Invoice INNER JOIN " +
                                             " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                              "WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND (dbo.InvoiceItem.ProductId = @ProductId) " + InvoiceFDate + " " +
                                              "GROUP BY dbo.Invoice.InvoiceDate " +
                                              " union all " +
                                              "SELECT   dbo.SpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری' AS Description, " +
                                              "ISNULL(SUM(dbo.SpeedInvoiceItem.FewInUOM * dbo.SpeedInvoiceItem.Few), 0) AS SumFewProduct " +
                                              " FROM dbo.SpeedInvoice INNER JOIN " +
                                              "dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "WHERE (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') AND (dbo.SpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate + " " +
                                              "GROUP BY dbo.SpeedInvoice.StartDate ";

                    List = dbConnection.Query<BranchProductInInvoiceFasllyDTO>(sqlQuery, new { ProductId }).ToList();


                }
            }
            catch (Exception e) { DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            // Returns the mapped rows, or the initial empty list if the query threw.
            return List;
        }
    }
}
