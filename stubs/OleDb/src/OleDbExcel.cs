// Stand-in for the OLE DB provider of Excel workbooks (Microsoft.ACE.OLEDB.12.0 / Microsoft.Jet.OLEDB.4.0 through
// System.Data.OleDb), which Mono does not implement: the statement the Excel imports send, "select * from [SHEET$]",
// is read from the workbook named by the connection's Data Source through ClosedXML. As the provider does with
// HDR=yes and IMEX=1, the sheet's first used row names the columns (an empty heading is F1, F2, ...), a column whose
// cells are all numbers is read as numbers and any other as text, and an empty cell is DBNull.
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace System.Data.OleDb
{
    /// <summary> A connection to the workbook its connection string's Data Source names. </summary>
    public sealed class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        /// <summary> The workbook's path (the Data Source of the connection string). </summary>
        public string DataSource => new DbConnectionStringBuilder { ConnectionString = ConnectionString }.TryGetValue("Data Source", out object path) ? Convert.ToString(path) : "";

        public void Dispose()
        {
        }
    }

    /// <summary> Fills a table with a worksheet: "select * from [SHEET$]". </summary>
    public sealed class OleDbDataAdapter
    {
        private static readonly Regex SelectSheet = new Regex(@"^\s*select\s+\*\s+from\s+\[(?<sheet>[^\]]*)\$\]\s*$", RegexOptions.IgnoreCase);
        private readonly string selectCommandText;
        private readonly OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        /// <summary> Adds the sheet's columns and rows to the table; returns the number of rows added. </summary>
        public int Fill(DataTable dataTable)
        {
            Match statement = SelectSheet.Match(selectCommandText ?? "");
            if (!statement.Success)
                throw new InvalidOperationException("Syntax error in query: " + selectCommandText);
            string sheetName = statement.Groups["sheet"].Value;

            using (var workbook = new XLWorkbook(selectConnection.DataSource))
            {
                if (!workbook.Worksheets.TryGetWorksheet(sheetName, out IXLWorksheet sheet))
                    throw new InvalidOperationException("The Microsoft Access database engine could not find the object '" + sheetName + "$'.");
                IXLRange used = sheet.RangeUsed();
                if (used == null)
                    return 0;

                List<IXLRangeRow> rows = used.Rows().ToList();
                int columnCount = used.ColumnCount();
                var columns = new DataColumn[columnCount];
                for (int c = 1; c <= columnCount; c++)
                {
                    string heading = rows[0].Cell(c).GetString().Trim();
                    string name = heading == "" ? "F" + c : heading;
                    bool numbers = rows.Skip(1).All(r => r.Cell(c).IsEmpty() || r.Cell(c).Value.IsNumber);
                    columns[c - 1] = dataTable.Columns[name] ?? dataTable.Columns.Add(name, numbers ? typeof(double) : typeof(string));
                }

                int added = 0;
                foreach (IXLRangeRow row in rows.Skip(1))
                {
                    DataRow dataRow = dataTable.NewRow();
                    for (int c = 1; c <= columnCount; c++)
                    {
                        IXLCell cell = row.Cell(c);
                        if (cell.IsEmpty())
                            dataRow[columns[c - 1]] = DBNull.Value;
                        else if (columns[c - 1].DataType == typeof(double))
                            dataRow[columns[c - 1]] = cell.Value.GetNumber();
                        else
                            dataRow[columns[c - 1]] = cell.GetFormattedString();
                    }
                    dataTable.Rows.Add(dataRow);
                    added++;
                }
                return added;
            }
        }
    }
}
