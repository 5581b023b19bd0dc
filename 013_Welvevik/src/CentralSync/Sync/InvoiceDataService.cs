using System;
using System.Collections.Generic;
using Welvevik.MODEL.DA;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace Welvevik.CentralSync.Sync
{
    /// <summary>
    /// Written from its callers: reads the branch invoices gathered in the central database
    /// (dbo.InvoiceOfBranchOffline, which CentralSyncService fills) a page at a time, with the
    /// columns the user picked (all when none) and the filter the screen built.
    /// </summary>
    public class InvoiceDataService
    {
        readonly string _connectionString;

        public InvoiceDataService(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary> Page pageNumber (from 1) of pageSize invoices, newest first. </summary>
        public async Task<DataTable> GetInvoicesPagedAsync(int pageNumber, int pageSize, List<string> columns, string whereClause)
        {
            // column names come from the screen's own list of the table's columns
            string select = columns == null || columns.Count == 0 ? "*" : string.Join(",", columns.Select(c => "[" + c.Replace("]", "]]") + "]"));
            string sql = "SELECT " + select + " FROM dbo.InvoiceOfBranchOffline " + (whereClause ?? "") +
                         " ORDER BY InvoiceDate DESC, InvoiceId DESC OFFSET @Skip ROWS FETCH NEXT @Take ROWS ONLY";
            var table = new DataTable();
            using (var conn = new SqlConnection(_connectionString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@Skip", (pageNumber < 1 ? 0 : pageNumber - 1) * pageSize);
                cmd.Parameters.AddWithValue("@Take", pageSize);
                await conn.OpenAsync().ConfigureAwait(false);
                using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
                    table.Load(reader);
            }
            return table;
        }

        /// <summary> Every invoice the filter selects, newest first. </summary>
        public Task<DataTable> GetInvoicesViewAsync(List<string> columns, string whereClause)
        {
            return LoadAsync(Select(columns) + " FROM dbo.InvoiceOfBranchOffline " + (whereClause ?? "") + " ORDER BY InvoiceDate DESC, InvoiceId DESC", null, 0);
        }

        /// <summary> Page pageNumber (from 1) of pageSize invoice items (each with its invoice's branch, number and date), newest first. </summary>
        public Task<DataTable> GetInvoiceItemsPagedAsync(int pageNumber, int pageSize, List<string> columnsSelected, string whereStr)
        {
            return LoadAsync(Select(columnsSelected) + InvoiceItemsView + (whereStr ?? "") + " ORDER BY InvoiceDate DESC, InvoiceId DESC, InvoiceItemId", pageNumber, pageSize);
        }

        /// <summary> Every invoice item the filter selects. </summary>
        public Task<DataTable> GetInvoiceItemsViewAsync(List<string> columnsSelected, string whereStr)
        {
            return LoadAsync(Select(columnsSelected) + InvoiceItemsView + (whereStr ?? "") + " ORDER BY InvoiceDate DESC, InvoiceId DESC, InvoiceItemId", null, 0);
        }

        /// <summary> Page pageNumber (from 1) of pageSize archived quick-sale invoices (dbo.OldSpeedInvoiceOfBranchOffline), newest first. </summary>
        public Task<DataTable> GetOldSpeedInvoicesPagedAsync(int pageNumber, int pageSize, List<string> columns, string whereClause)
        {
            return LoadAsync(Select(columns) + " FROM dbo.OldSpeedInvoiceOfBranchOffline " + (whereClause ?? "") + " ORDER BY StartDate DESC, OldSpeedInvoiceId DESC", pageNumber, pageSize);
        }

        /// <summary> Every archived quick-sale invoice the filter selects, newest first. </summary>
        public Task<DataTable> GetOldSpeedInvoicesViewAsync(List<string> columns, string whereClause)
        {
            return LoadAsync(Select(columns) + " FROM dbo.OldSpeedInvoiceOfBranchOffline " + (whereClause ?? "") + " ORDER BY StartDate DESC, OldSpeedInvoiceId DESC", null, 0);
        }

        /// <summary> Page pageNumber (from 1) of pageSize archived quick-sale items, newest first. </summary>
        public Task<DataTable> GetOldSpeedInvoiceItemsPagedAsync(int pageNumber, int pageSize, List<string> columnsSelected, string whereStr)
        {
            return LoadAsync(Select(columnsSelected) + OldSpeedInvoiceItemsView + (whereStr ?? "") + " ORDER BY StartDate DESC, OldSpeedInvoiceId DESC, OldSpeedInvoiceItemId", pageNumber, pageSize);
        }

        /// <summary> Every archived quick-sale item the filter selects. </summary>
        public Task<DataTable> GetOldSpeedInvoiceItemsViewAsync(List<string> columnsSelected, string whereStr)
        {
            return LoadAsync(Select(columnsSelected) + OldSpeedInvoiceItemsView + (whereStr ?? "") + " ORDER BY StartDate DESC, OldSpeedInvoiceId DESC, OldSpeedInvoiceItemId", null, 0);
        }

        // items with their invoice's columns, under the names the screen filters and picks them by
        const string InvoiceItemsView = " FROM (SELECT I.InvoiceItemId, I.InvoiceId, I.BranchSerial, H.BranchName, H.InvoiceType, H.InvoiceNumber, H.InvoiceDate, H.TimeUser," +
            " I.AnbarName, M.ProductMainGroupName, G.ProductSubGroupName, I.ProductSubGroupId, I.ProductCode, I.ProductFanniCode, I.ProductName, I.Few, U.UOMName, I.FewInUOM," +
            " B.UOMName AS BaseUOMName, I.Price, I.SubTotalPrice, I.DiscountPercent, I.DiscountValue, I.Maliat, I.Avarez, I.TotalPrice, I.Description, H.GetFromBranchDate," +
            " H.GetFromBranchTime, I.Vazn, I.FewBox, I.Exist, I.RealExist, I.SumFewInSpeedInvoiceItem" +
            " FROM dbo.InvoiceItemOfBranchOffline I INNER JOIN dbo.InvoiceOfBranchOffline H ON H.InvoiceId = I.InvoiceId AND H.BranchSerial = I.BranchSerial" +
            " LEFT JOIN dbo.ProductSubGroup G ON G.ProductSubGroupId = I.ProductSubGroupId LEFT JOIN dbo.ProductMainGroup M ON M.ProductMainGroupId = G.ProductMainGroupId" +
            " LEFT JOIN dbo.UOM U ON U.UOMId = I.UOMId LEFT JOIN dbo.UOM B ON B.UOMId = I.BaseUOMId) AS V ";

        const string OldSpeedInvoiceItemsView = " FROM (SELECT I.OldSpeedInvoiceItemId, I.OldSpeedInvoiceId, I.BranchSerial, H.BranchName, H.InvoiceType, H.SpeedInvoiceId, H.StartDate, H.StartTime," +
            " I.AnbarName, M.ProductMainGroupName, G.ProductSubGroupName, I.ProductSubGroupId, I.ProductCode, I.ProductFanniCode, I.ProductName, I.Few, U.UOMName, I.FewInUOM," +
            " B.UOMName AS BaseUOMName, I.Price, I.SubTotalPrice, I.DiscountPercent, I.DiscountValue, I.Maliat, I.Avarez, I.TotalPrice, I.Description, H.GetFromBranchDate," +
            " H.GetFromBranchTime, I.Vazn, I.FewBox, I.Exist, I.RealExist, I.SumFewInSpeedInvoiceItem" +
            " FROM dbo.OldSpeedInvoiceItemOfBranchOffline I INNER JOIN dbo.OldSpeedInvoiceOfBranchOffline H ON H.OldSpeedInvoiceId = I.OldSpeedInvoiceId AND H.BranchSerial = I.BranchSerial" +
            " LEFT JOIN dbo.ProductSubGroup G ON G.ProductSubGroupId = I.ProductSubGroupId LEFT JOIN dbo.ProductMainGroup M ON M.ProductMainGroupId = G.ProductMainGroupId" +
            " LEFT JOIN dbo.UOM U ON U.UOMId = I.UOMId LEFT JOIN dbo.UOM B ON B.UOMId = I.BaseUOMId) AS V ";

        // the picked columns (all when none), each bracketed
        static string Select(List<string> columns)
        {
            return "SELECT " + (columns == null || columns.Count == 0 ? "*" : string.Join(",", columns.Select(c => "[" + c.Replace("]", "]]") + "]")));
        }

        // runs sql on the central database; with a page number the rows of that page (from 1) only
        async Task<DataTable> LoadAsync(string sql, int? pageNumber, int pageSize)
        {
            if (pageNumber.HasValue)
                sql += " OFFSET @Skip ROWS FETCH NEXT @Take ROWS ONLY";
            var table = new DataTable();
            using (var conn = new SqlConnection(_connectionString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                if (pageNumber.HasValue)
                {
                    cmd.Parameters.AddWithValue("@Skip", (pageNumber < 1 ? 0 : pageNumber.Value - 1) * pageSize);
                    cmd.Parameters.AddWithValue("@Take", pageSize);
                }
                await conn.OpenAsync().ConfigureAwait(false);
                using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
                    table.Load(reader);
            }
            return table;
        }
    }
}
