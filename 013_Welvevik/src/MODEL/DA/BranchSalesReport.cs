using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Written from its callers (the branch sales dashboard's hourly, weekday, monthly and seasonal reports):
    /// the branches' sales gathered in the *OfBranchOffline tables, counted and summed per branch and period.
    /// Each row: BranchSerial, BranchName, the period's columns, InvoiceCount, SumPrice (of TotalPrice).
    /// branchList is the comma-separated serials (all branches when null); compareType is Equal, Less,
    /// Greater, Between (fromDate..toDate, both inclusive) or All.
    /// </summary>
    public static class BranchSalesReport
    {
        /// <summary> a table of branch sales, the column its date is in and the one its time ("HH:mm:ss") is in </summary>
        public sealed class Source
        {
            public readonly string Table, DateColumn, TimeColumn;
            public Source(string table, string dateColumn, string timeColumn) { Table = table; DateColumn = dateColumn; TimeColumn = timeColumn; }
        }

        public static readonly Source Invoices = new Source("dbo.InvoiceOfBranchOffline", "InvoiceDate", "TimeUser");
        public static readonly Source OldSpeedInvoices = new Source("dbo.OldSpeedInvoiceOfBranchOffline", "StartDate", "StartTime");

        public static Task<DataTable> ByHourAsync(string conStr, Source source, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            string hour = "CAST(SUBSTRING(" + source.TimeColumn + ", 1, 2) AS int)";
            return LoadAsync(conStr, "SELECT BranchSerial, MAX(BranchName) AS BranchName, " + hour + " AS HourOfDay, COUNT(*) AS InvoiceCount, SUM(TotalPrice) AS SumPrice FROM " + source.Table +
                Where(source, branchList, compareType) + " GROUP BY BranchSerial, " + hour + " ORDER BY BranchSerial, " + hour, branchList, fromDate, toDate);
        }

        public static Task<DataTable> ByDayOfWeekAsync(string conStr, Source source, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            return ByPeriodAsync(conStr, source, "ShamsiDayOfWeekIndex", "ShamsiDayOfWeekName", "Day", branchList, compareType, fromDate, toDate);
        }

        public static Task<DataTable> ByMonthAsync(string conStr, Source source, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            return ByPeriodAsync(conStr, source, "ShamsiMonthIndex", "ShamsiMonthName", "Month", branchList, compareType, fromDate, toDate);
        }

        public static Task<DataTable> BySeasonAsync(string conStr, Source source, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            return ByPeriodAsync(conStr, source, "ShamsiSeasonIndex", "ShamsiSeasonName", "Season", branchList, compareType, fromDate, toDate);
        }

        // the period's index and name as {period}Index, {period}Name and "{index} - {name}" as {period}Index_{period}Name
        static Task<DataTable> ByPeriodAsync(string conStr, Source source, string indexColumn, string nameColumn, string period, string branchList, string compareType, DateTime? fromDate, DateTime? toDate)
        {
            string sql = "SELECT BranchSerial, MAX(BranchName) AS BranchName, " + indexColumn + " AS " + period + "Index, " + nameColumn + " AS " + period + "Name, " +
                "CAST(" + indexColumn + " AS nvarchar(10)) + N' - ' + " + nameColumn + " AS " + period + "Index_" + period + "Name, COUNT(*) AS InvoiceCount, SUM(TotalPrice) AS SumPrice FROM " + source.Table +
                Where(source, branchList, compareType) + " GROUP BY BranchSerial, " + indexColumn + ", " + nameColumn + " ORDER BY BranchSerial, " + indexColumn;
            return LoadAsync(conStr, sql, branchList, fromDate, toDate);
        }

        static string Where(Source source, string branchList, string compareType)
        {
            string where = " WHERE (1 = 1)";
            if (branchList != null)
                where += " AND (N',' + @BranchList + N',' LIKE N'%,' + BranchSerial + N',%')";
            switch (compareType)
            {
                case "Equal": return where + " AND " + source.DateColumn + " = @FromDate";
                case "Less": return where + " AND " + source.DateColumn + " < @FromDate";
                case "Greater": return where + " AND " + source.DateColumn + " > @FromDate";
                case "Between": return where + " AND " + source.DateColumn + " >= @FromDate AND " + source.DateColumn + " <= @ToDate";
                default: return where;
            }
        }

        static async Task<DataTable> LoadAsync(string conStr, string sql, string branchList, DateTime? fromDate, DateTime? toDate)
        {
            var table = new DataTable();
            using (var conn = new SqlConnection(conStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                // only the values the query names
                if (sql.Contains("@BranchList"))
                    cmd.Parameters.Add("@BranchList", SqlDbType.NVarChar, -1).Value = branchList;
                if (sql.Contains("@FromDate"))
                    cmd.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = (object)fromDate?.Date ?? DBNull.Value;
                if (sql.Contains("@ToDate"))
                    cmd.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = (object)toDate?.Date ?? DBNull.Value;
                await conn.OpenAsync().ConfigureAwait(false);
                using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
                    table.Load(reader);
            }
            return table;
        }
    }
}
